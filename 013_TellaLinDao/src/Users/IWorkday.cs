/*
 * Describes one weekday in a work model: whether work is due, work and paid time, begin of work,
 * core time and a fraction of the day. The Estimated values have only getters. SetRegularModel and
 * SetDate are the only methods, and they pass in a regular day, a short-time flag and a date from
 * outside instead of through setters.
 */
using System;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Users
{
	public interface IWorkday : IEntity
	{
		Boolean HasToWork { get; set; }
		Double WorkTime { get; set; }
		Double PaidTime { get; set; }
		DateTime BeginOfWork { get; set; }
		Double EstimatedWorkTime { get; }
		Double EstimatedPaidTime { get; }
		Double FractionOfDay { get; set; }
		Double EstimatedFractionOfDay { get; }
		Boolean IsShortTimeWorkToday { get; }
		IWorkday RegularWorkday { get; }
		void SetRegularModel(Boolean isShortTimeWork, IWorkday regularWorkModel);
		Double WorktimeOffset { get; set; }
		Boolean DynamicWorktime { get; set; }
		DateTime? BeginOfCoreTime { get; set; }
		DateTime? EndOfCoreTime { get; set; }
		void SetDate(DateTime date);
	}
}
