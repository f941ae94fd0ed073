/*
 * Serializable working-day definition: whether work is due, work and paid hours, start time,
 * fraction of the day, core time and a worktime offset. It can also hold the regular day it
 * replaces during short-time work. Static helpers move a day's times onto a given date and derive
 * estimated values, returning zero when no work is due.
 */
using System;
using PrilaVia.Utils;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Users {
	[Serializable]
	public class WorkdayStub : EntityStub, IWorkday {
		/// <summary>
		/// The start defaults to 08:00 on today's date from TimeHelper, with FractionOfDay at 1.
		/// </summary>
		public WorkdayStub(bool hasToWork) {
			BeginOfWork = TimeHelper.Today + new TimeSpan(8, 0, 0);
			HasToWork = hasToWork;
			FractionOfDay = 1;
		}

		/// <summary>
		/// Copies field by field. A regular workday is copied recursively, and its BeginOfWork is
		/// then merged with this day's BeginOfWork through TimeHelper.MergeDateTime, the same call
		/// SetDate uses.
		/// </summary>
		public WorkdayStub(IWorkday workday) {
			HasToWork = workday.HasToWork;
			WorkTime = workday.WorkTime;
			PaidTime = workday.PaidTime;
			BeginOfWork = workday.BeginOfWork;
			FractionOfDay = workday.FractionOfDay;
			WorktimeOffset = workday.WorktimeOffset;
			DynamicWorktime = workday.DynamicWorktime;
			BeginOfCoreTime = workday.BeginOfCoreTime;
			EndOfCoreTime = workday.EndOfCoreTime;

			IsShortTimeWorkToday = workday.IsShortTimeWorkToday;
			RegularWorkday = workday.RegularWorkday != null ? new WorkdayStub(workday.RegularWorkday) : null;
			if (RegularWorkday != null) {
				RegularWorkday.BeginOfWork = TimeHelper.MergeDateTime(BeginOfWork, RegularWorkday.BeginOfWork);
			}
		}

		/// <summary>
		/// The parameterless constructor assumes a day on which work is due.
		/// </summary>
		public WorkdayStub() : this(true) { }

		public bool HasToWork { get; set; }
		public double WorkTime { get; set; }
		public double PaidTime { get; set; }
		public DateTime BeginOfWork { get; set; }
		public double EstimatedWorkTime { get { return GetEstimatedWorkTime(this); } }
		public double EstimatedPaidTime { get { return GetEstimatedPaidTime(this); } }
		public double FractionOfDay { get; set; }
		public double EstimatedFractionOfDay { get { return GetEstimatedFractionOfDay(this); } }

		public bool IsShortTimeWorkToday { get; private set; }
		public IWorkday RegularWorkday { get; private set; }

		/// <summary>
		/// Stores the given regular day by reference, without copying it.
		/// </summary>
		public void SetRegularModel(bool isShortTimeWork, IWorkday regularWorkModel) { IsShortTimeWorkToday = isShortTimeWork; RegularWorkday = regularWorkModel; }

		public double WorktimeOffset { get; set; }

		public bool DynamicWorktime { get; set; }
		public DateTime? BeginOfCoreTime { get; set; }
		public DateTime? EndOfCoreTime { get; set; }

		public void SetDate(DateTime date) { SetDate(this, date); }

		/// <summary>
		/// Core times that are null stay null. Only the values present are merged with the date.
		/// </summary>
		public static void SetDate(IWorkday day, DateTime date) {
			day.BeginOfWork = TimeHelper.MergeDateTime(date, day.BeginOfWork);
			day.BeginOfCoreTime = day.BeginOfCoreTime.HasValue ? TimeHelper.MergeDateTime(date, day.BeginOfCoreTime.Value) : default(DateTime?);
			day.EndOfCoreTime = day.EndOfCoreTime.HasValue ? TimeHelper.MergeDateTime(date, day.EndOfCoreTime.Value) : default(DateTime?);
		}

		public static double GetEstimatedFractionOfDay(IWorkday workday) {
			if (!workday.HasToWork) { return 0; }
			// The negated comparison also returns 0 for NaN, as well as for zero or negative
			// fractions.
			if (!(workday.FractionOfDay > 0)) { return 0; }
			// Returns the inverse of the stored fraction. For example, a FractionOfDay of 2 gives
			// 0.5, and 0.5 gives 2.
			return 1 / workday.FractionOfDay;
		}

		/// <summary>
		/// Returns WorkTime only when work is due, otherwise 0.
		/// </summary>
		public static double GetEstimatedWorkTime(IWorkday workday) {
			if (!workday.HasToWork) { return 0; }
			return workday.WorkTime;
		}
		/// <summary>
		/// Returns PaidTime only when work is due, otherwise 0.
		/// </summary>
		public static double GetEstimatedPaidTime(IWorkday workday) {
			if (!workday.HasToWork) { return 0; }
			return workday.PaidTime;
		}
	}
}
