/*
 * Adds the same filter to task records: a blank filter or blank SaveAsName accepts the task,
 * otherwise a case-insensitive substring match on SaveAsName decides.
 */
using TellaLin.Core.Services.ProjectService.Dto;

namespace TellaLin.Wpf.Common.UI.Entities
{
	public static class TaskDtoExtension
	{
		public static bool IsValueAccepted(
			this TaskDto task,
			string filter)
		{
			if (string.IsNullOrWhiteSpace(filter)
				|| string.IsNullOrWhiteSpace(task.SaveAsName))
			{
				return true;
			}

			return task.SaveAsName.IndexOf(
				filter,
				System.StringComparison.CurrentCultureIgnoreCase) >= 0;
		}
	}
}
