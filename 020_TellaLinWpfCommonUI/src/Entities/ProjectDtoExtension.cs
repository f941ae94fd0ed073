/*
 * Adds a text filter to project records: a blank filter or blank SaveAsName accepts the project,
 * otherwise SaveAsName must contain the filter, ignoring case.
 */
using TellaLin.Core.Services.ProjectService.Dto;

namespace TellaLin.Wpf.Common.UI.Entities
{
	public static class ProjectDtoExtension
	{
		public static bool IsValueAccepted(
			this ProjectDto project,
			string filter)
		{
			if (string.IsNullOrWhiteSpace(filter)
				|| string.IsNullOrWhiteSpace(project.SaveAsName))
			{
				return true;
			}

			return project.SaveAsName.IndexOf(
				filter,
				System.StringComparison.CurrentCultureIgnoreCase) >= 0;
		}
	}
}
