/*
 * Holds a user's weekly work model as seven per-day WorkdayStub objects and derives week-level
 * values such as workdays per week from them. The typed day properties are the storage; the
 * explicit IWorkModel members read them directly and pass incoming IWorkday values through
 * Clone<WorkdayStub, IWorkday> before storing them. SetCoreTime and the static InternalSetCoreTime
 * write the same core-time window into every day of a model. GetWorkDayModel picks the day
 * matching a date from the current model, binds it to that date, and attaches the matching day of
 * the regular model.
 */
using PrilaVia.Utils;
using System;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Users
{
	[Serializable]
	public class WorkModelStub : EntityStub, IWorkModel
	{
		/// <summary>
		/// Monday to Friday are built with true and Saturday and Sunday with false, so a new
		/// instance already has a weekday/weekend split before any stored values are loaded.
		/// </summary>
		public WorkModelStub()
		{
			Sunday = new WorkdayStub(false);
			Monday = new WorkdayStub(true);
			Tuesday = new WorkdayStub(true);
			Wednesday = new WorkdayStub(true);
			Thursday = new WorkdayStub(true);
			Friday = new WorkdayStub(true);
			Saturday = new WorkdayStub(false);
		}

		public Guid UserId { get; set; }

		public string DisplayName
		{
			get { return GetDisplayName(ValidSince); }
		}

		/// <summary>
		/// DateTime.MinValue marks the model with no start date and yields "Default"; any other
		/// value is shown through ToShortDateString, so the text depends on the current culture.
		/// </summary>
		public static string GetDisplayName(DateTime validSince)
		{
			if (validSince != DateTime.MinValue)
				return validSince.ToShortDateString();
			return "Default";
		}

		public DateTime ValidSince { get; set; }

		public double WorkdaysPerWeek
		{
			get
			{
				// Sums the seven EstimatedFractionOfDay values and rounds to two decimals with
				// Math.Round's default midpoint-to-even rule; for example, five days at 1 and two
				// at 0 give 5.
				return Math.Round(Sunday.EstimatedFractionOfDay + Monday.EstimatedFractionOfDay +
				                  Tuesday.EstimatedFractionOfDay + Wednesday.EstimatedFractionOfDay +
				                  Thursday.EstimatedFractionOfDay + Friday.EstimatedFractionOfDay +
				                  Saturday.EstimatedFractionOfDay, 2);
			}
			set { }
		}

		public double HoursPerWeek { get; set; }

		/// <summary>
		/// Each explicit interface setter stores the result of Clone&lt;WorkdayStub, IWorkday&gt;,
		/// so interface callers may pass any IWorkday while the backing property stays typed as
		/// WorkdayStub.
		/// </summary>
		IWorkday IWorkModel.Monday
		{
			get { return Monday; }
			set { Monday = value.Clone<WorkdayStub, IWorkday>(); }
		}

		IWorkday IWorkModel.Tuesday
		{
			get { return Tuesday; }
			set { Tuesday = value.Clone<WorkdayStub, IWorkday>(); }
		}

		IWorkday IWorkModel.Wednesday
		{
			get { return Wednesday; }
			set { Wednesday = value.Clone<WorkdayStub, IWorkday>(); }
		}

		IWorkday IWorkModel.Thursday
		{
			get { return Thursday; }
			set { Thursday = value.Clone<WorkdayStub, IWorkday>(); }
		}

		IWorkday IWorkModel.Friday
		{
			get { return Friday; }
			set { Friday = value.Clone<WorkdayStub, IWorkday>(); }
		}

		IWorkday IWorkModel.Saturday
		{
			get { return Saturday; }
			set { Saturday = value.Clone<WorkdayStub, IWorkday>(); }
		}

		IWorkday IWorkModel.Sunday
		{
			get { return Sunday; }
			set { Sunday = value.Clone<WorkdayStub, IWorkday>(); }
		}

		public bool IsShortTimeWork { get; set; }

		/// <summary>
		/// Delegates to the static helper so the same per-day logic also serves IWorkModel
		/// instances that are not WorkdayStub.
		/// </summary>
		public void SetCoreTime(DateTime? beginOfCoreTime, DateTime? endOfCoreTime)
		{
			InternalSetCoreTime(this, beginOfCoreTime, endOfCoreTime);
		}

		/// <summary>
		/// Each day's BeginOfWork must already be set, because both the begin and the end of core
		/// time are built by TimeHelper.MergeDateTime from that day's BeginOfWork and the given
		/// value. A null begin or end clears only that side, and does so on all seven days.
		/// </summary>
		public static void InternalSetCoreTime(IWorkModel workModel, DateTime? beginOfCoreTime, DateTime? endOfCoreTime)
		{
			workModel.Sunday.BeginOfCoreTime = beginOfCoreTime == null
				                                   ? (DateTime?) null
				                                   : TimeHelper.MergeDateTime(workModel.Sunday.BeginOfWork,
				                                                              beginOfCoreTime.Value);
			workModel.Sunday.EndOfCoreTime = endOfCoreTime == null
				                                 ? (DateTime?) null
				                                 : TimeHelper.MergeDateTime(workModel.Sunday.BeginOfWork,
				                                                            endOfCoreTime.Value);
			workModel.Monday.BeginOfCoreTime = beginOfCoreTime == null
				                                   ? (DateTime?) null
				                                   : TimeHelper.MergeDateTime(workModel.Monday.BeginOfWork,
				                                                              beginOfCoreTime.Value);
			workModel.Monday.EndOfCoreTime = endOfCoreTime == null
				                                 ? (DateTime?) null
				                                 : TimeHelper.MergeDateTime(workModel.Monday.BeginOfWork,
				                                                            endOfCoreTime.Value);
			workModel.Tuesday.BeginOfCoreTime = beginOfCoreTime == null
				                                    ? (DateTime?) null
				                                    : TimeHelper.MergeDateTime(workModel.Tuesday.BeginOfWork,
				                                                               beginOfCoreTime.Value);
			workModel.Tuesday.EndOfCoreTime = endOfCoreTime == null
				                                  ? (DateTime?) null
				                                  : TimeHelper.MergeDateTime(workModel.Tuesday.BeginOfWork,
				                                                             endOfCoreTime.Value);
			workModel.Wednesday.BeginOfCoreTime = beginOfCoreTime == null
				                                      ? (DateTime?) null
				                                      : TimeHelper.MergeDateTime(workModel.Wednesday.BeginOfWork,
				                                                                 beginOfCoreTime.Value);
			workModel.Wednesday.EndOfCoreTime = endOfCoreTime == null
				                                    ? (DateTime?) null
				                                    : TimeHelper.MergeDateTime(workModel.Wednesday.BeginOfWork,
				                                                               endOfCoreTime.Value);
			workModel.Thursday.BeginOfCoreTime = beginOfCoreTime == null
				                                     ? (DateTime?) null
				                                     : TimeHelper.MergeDateTime(workModel.Thursday.BeginOfWork,
				                                                                beginOfCoreTime.Value);
			workModel.Thursday.EndOfCoreTime = endOfCoreTime == null
				                                   ? (DateTime?) null
				                                   : TimeHelper.MergeDateTime(workModel.Thursday.BeginOfWork,
				                                                              endOfCoreTime.Value);
			workModel.Friday.BeginOfCoreTime = beginOfCoreTime == null
				                                   ? (DateTime?) null
				                                   : TimeHelper.MergeDateTime(workModel.Friday.BeginOfWork,
				                                                              beginOfCoreTime.Value);
			workModel.Friday.EndOfCoreTime = endOfCoreTime == null
				                                 ? (DateTime?) null
				                                 : TimeHelper.MergeDateTime(workModel.Friday.BeginOfWork,
				                                                            endOfCoreTime.Value);
			workModel.Saturday.BeginOfCoreTime = beginOfCoreTime == null
				                                     ? (DateTime?) null
				                                     : TimeHelper.MergeDateTime(workModel.Saturday.BeginOfWork,
				                                                                beginOfCoreTime.Value);
			workModel.Saturday.EndOfCoreTime = endOfCoreTime == null
				                                   ? (DateTime?) null
				                                   : TimeHelper.MergeDateTime(workModel.Saturday.BeginOfWork,
				                                                              endOfCoreTime.Value);
		}

		public WorkdayStub Monday { get; set; }
		public WorkdayStub Tuesday { get; set; }
		public WorkdayStub Wednesday { get; set; }
		public WorkdayStub Thursday { get; set; }
		public WorkdayStub Friday { get; set; }
		public WorkdayStub Saturday { get; set; }
		public WorkdayStub Sunday { get; set; }

		/// <summary>
		/// Returns the workday for one date, bound to that date and linked to the regular model's
		/// workday for the same weekday.
		/// </summary>
		public static IWorkday GetWorkDayModel(IWorkModels models, DateTime date)
		{
			// Returns null for a null model, which happens when no regular model exists; the day
			// is then passed through ForceClone before SetDate is applied.
			IWorkday ExtractWorkday(IWorkModel model, DateTime dateTime)
			{
				if (model == null) return null;
				IWorkday retday;
				switch (dateTime.DayOfWeek)
				{
					case DayOfWeek.Monday:
						retday = model.Monday;
						break;
					case DayOfWeek.Tuesday:
						retday = model.Tuesday;
						break;
					case DayOfWeek.Wednesday:
						retday = model.Wednesday;
						break;
					case DayOfWeek.Thursday:
						retday = model.Thursday;
						break;
					case DayOfWeek.Friday:
						retday = model.Friday;
						break;
					case DayOfWeek.Saturday:
						retday = model.Saturday;
						break;
					case DayOfWeek.Sunday:
						retday = model.Sunday;
						break;
					default:
						// Only reachable with a DayOfWeek value outside the seven named members,
						// for example an out-of-range cast.
						throw new NotSupportedException("The weekday " + dateTime.DayOfWeek + " is not supported.");
				}
				retday = retday.ForceClone<WorkdayStub, IWorkday>();
				// Uses the outer, already truncated date; both calls receive that same value, so
				// it equals dateTime.
				retday.SetDate(date);
				return retday;
			}

			// Drops the time of day so the returned workday is keyed to midnight of the requested
			// date.
			date = date.Date;
			var workday = ExtractWorkday(models.CurrentWorkModel, date);
			// CurrentWorkModel must be non-null, since its IsShortTimeWork is read here and its
			// day is dereferenced; the regular day may be null.
			workday.SetRegularModel(models.CurrentWorkModel.IsShortTimeWork, ExtractWorkday(models.RegularWorkModel, date));
			return workday;
		}
	}
}
