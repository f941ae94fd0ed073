/*
 * Static helpers for time entries that recompute an entry's duration and worktimes, convert hour
 * values to and from display strings, map entry types to and from short usage codes, keep a
 * comma-separated list of technical tags, and compute surcharge hours for payroll.
 * CalculateSurchargedTimes is the entry point for surcharges. It runs the night, daily overtime,
 * weekend and holiday, and morning and evening shift calculations, each reading the same
 * IMergedSalaryExport settings. Each of those steps keeps only time-frame entries of type WorkTime
 * or Mobile. Break and cut time are spread over the time buckets in proportion through the
 * DecreaseTimeBySplit overloads. The class holds no state: results come back as return values,
 * through out parameters, or as writes to the entry passed in.
 */
namespace TellaLin.Dao.TimeEntries
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using PrilaVia.Utils;
    using Enums.Settings;
    using Enums.TimeEntries;
    using Settings;

    /// <summary>
    /// TimeEntryHelper class.
    /// </summary>
    public static class TimeEntryHelper
    {
        /// <summary>
        /// The overnight.
        /// </summary>
        public const int OVERNIGHT = 10;

        /// <summary>
        /// Recalcs the exact worktimes.
        /// </summary>
        /// <returns>The exact worktimes.</returns>
        /// <param name="entry">Entry.</param>
        public static double RecalcExactWorktimes(this ITimeEntry entry)
        {
            // Only WorkTime entries are recomputed. For any other usage the entry is left
            // untouched and its existing BudgetWorktime100 is returned.
            if (entry.Usage == TimeEntryType.WorkTime)
            {
                // For a duration entry DurationTimeSpan returns FromHours(Duration100), so this
                // writes back the same value. For a time-frame entry it stores the unrounded
                // logoff-minus-logon hours.
                entry.Duration100 = DurationTimeSpan(entry).TotalHours;
                // Net hours never go below zero. Example: an 8 h span with 0.5 h break and 0 h cut
                // gives 7.5. With 1 h break, 0.5 h cut and a 1 h span the result is clamped to 0,
                // which is the case DontStore detects.
                entry.UnfactoredWorktime100 = Math.Max(0.0, entry.Duration100 - entry.BreakTime100 - entry.CutTime100);
                // Both factored values are derived from the same unfactored base. Example: 7.5 h
                // with WorktimeFactor 1.25 gives WorkTime100 9.375, and with BudgetFactor 1.0
                // gives BudgetWorktime100 7.5.
                entry.WorkTime100 = entry.UnfactoredWorktime100 * entry.WorktimeFactor;
                entry.BudgetWorktime100 = entry.UnfactoredWorktime100 * entry.BudgetFactor;
            }

            // The budget value is the return value, not the factored WorkTime100.
            return entry.BudgetWorktime100;
        }

        /// <summary>
        /// Recalcs the duration.
        /// </summary>
        /// <returns>The duration.</returns>
        /// <param name="entry">Entry.</param>
        public static double RecalcDuration(this ITimeEntry entry)
        {
            // A duration entry's span is itself built from Duration100, so recomputing it would be
            // circular. The stored value is returned unchanged.
            if (entry.IsDurationEntry())
            {
                return entry.Duration100;
            }

            // Unlike RecalcExactWorktimes, the span goes through TimeHelper.TotalHoursRounded
            // before it is stored. Duration100 set here can therefore differ from the unrounded
            // value set there for the same entry.
            entry.Duration100 = TimeHelper.TotalHoursRounded(DurationTimeSpan(entry));
            return entry.Duration100;
        }

        /// <summary>
        /// Whether this entry should be skipped for NetWorktime calculation
        /// </summary>
        /// <param name="entry"></param>
        /// <returns></returns>
        public static bool DontStore(this ITimeEntry entry)
        {
            // True only when the entry reports IsWorkTime and its net unfactored worktime is
            // exactly zero. RecalcExactWorktimes produces that exact 0 through its Math.Max clamp
            // when break and cut use up the whole span.
            return entry.IsWorkTime && entry.UnfactoredWorktime100 == 0;
        }

        /// <summary>
        /// Durations the time span.
        /// </summary>
        /// <returns>The time span.</returns>
        /// <param name="entry">Entry.</param>
        public static TimeSpan DurationTimeSpan(ITimeEntryEssentials entry)
        {
            // Entries without a real logoff date carry their length in Duration100 rather than in
            // logon and logoff times.
            if (entry.IsDurationEntry())
            {
                return TimeSpan.FromHours(entry.Duration100);
            }

            // Example: logon Mon 22:00 and logoff Tue 06:00 give 8 h. Spans across midnight work
            // because full DateTimes are subtracted.
            var result = entry.LogoffTime - entry.LogonTime;
            // A logoff earlier than logon yields a zero span instead of a negative one, so callers
            // never see negative hours.
            if (result.Ticks < 0)
            {
                result = TimeSpan.Zero;
            }

            return result;
        }

        /// <summary>
        /// Calculates the days.
        /// </summary>
        /// <param name="entry">Entry.</param>
        /// <returns>The days.</returns>
        public static int CalculateDays(ITimeEntryEssentials entry, bool isSeries)
        {
            // Only an exact DateTime.MinValue logoff counts as one day here. IsDurationEntry
            // compares only the date part, so a MinValue date with a time of day would not take
            // this branch.
            if (entry.LogoffTime == DateTime.MinValue)
            {
                return 1;
            }

            // Counts calendar dates touched, both ends included. Example: logon Mon 08:00 and
            // logoff Wed 06:00 give (Wed − Mon).Days + 1 = 3.
            var days = (entry.LogoffTime.Date - entry.LogonTime.Date).Days + 1;
            // A logoff at exactly midnight does not count the day it lands on, unless the entry is
            // a series. Example: Mon 08:00 to Tue 00:00:00 gives 2 − 1 = 1 day; as a series it
            // stays 2.
            if (entry.LogoffTime.Hour == 0 && entry.LogoffTime.Minute == 0 && entry.LogoffTime.Second == 0 && !isSeries)
            {
                days--;
            }

            return days;
        }

        /// <summary>
        /// convert double to string in dependence of viewing-system.
        /// </summary>
        /// <param name="time">double value of time</param>
        /// <param name="viewingSystem">The viewing system.</param>
        /// <param name="appendix">append unit</param>
        /// <param name="showEmptyTimes">The flag for show empty times.</param>
        /// <returns>string representation of time</returns>
        public static string ToString(
            double time,
            ViewingSystem viewingSystem,
            string appendix = null,
            bool showEmptyTimes = false)
        {
            // A single space, not an empty string, is what callers get for suppressed zero values
            // and for any viewing system not handled below. A non-empty appendix is still added
            // after that space.
            var result = " ";

            // Zero is blanked before the NaN check. NaN never equals 0, so NaN still reaches its
            // own branch.
            if (time == 0 && !showEmptyTimes)
            {
                return result;
            }

            if (double.IsNaN(time))
            {
                return "NaN";
            }

            // Viewing systems other than the two cases leave result as the single space.
            switch (viewingSystem)
            {
                case ViewingSystem.System60:
                {
                    var span = time.ToTimeSpan();
                    // The sign is taken from the original value and added once. Hours and minutes
                    // are then written as absolute values, so a negative time gets a single
                    // leading minus and no minus on the minutes.
                    result = time < 0 ? "-" : string.Empty;
                    // Hours come from TimeHelper.TotalHoursRounded of the span, truncated to int
                    // and printed without padding. Minutes come from the span's Minutes component,
                    // padded to two digits.
                    result += ((int)Math.Abs(TimeHelper.TotalHoursRounded(span))).ToString("0") + ":" +
                              Math.Abs(span.Minutes).ToString("00");
                }

                    break;

                // Example: 7.5 formats as "7.50", or as "7,50" under a culture that uses a comma
                // decimal separator.
                case ViewingSystem.System100:
                    // Decimal output uses the current culture's separator, matching the
                    // current-culture parse in ToValue.
                    result = time.ToString("0.00");
                    break;
            }

            // The unit is joined with one space. ToValue drops everything from the first space on,
            // so a string produced here parses back without the unit.
            if (!string.IsNullOrEmpty(appendix))
            {
                result += " " + appendix;
            }

            return result;
        }

        /// <summary>
        /// convert string to double value in dependence of viewing-system.
        /// </summary>
        /// <param name="time">string representation of time</param>
        /// <param name="viewingSystem">viewing system</param>
        /// <returns>double value of time</returns>
        public static double ToValue(string time, ViewingSystem viewingSystem)
        {
            // Input that IsNullOrEmpty reports as empty returns 0 without any parsing.
            if (time.IsNullOrEmpty())
            {
                return 0;
            }

            // Only the text before the first space is kept, so "7:30 h" becomes "7:30". The
            // single-space string that ToString writes for zero becomes "", which fails to parse
            // and falls back to 0 below.
            if (time.Contains(" "))
            {
                time = time.Split(new[] { ' ' }, 2)[0];
            }

            var result = 0.0D;
            // Any parse failure is swallowed and 0 is returned. The result variable is assigned
            // only after a successful parse, so a partial parse never leaks out.
            try
            {
                switch (viewingSystem)
                {
                    case ViewingSystem.System60:
                    {
                        // Example: "-0:30" gives parts "-0" and "30". int.Parse("-0") is 0, so the
                        // minus sign would be lost without the StartsWith check, which makes the
                        // minutes −30 and the result −0.5. "-1:30" gives TimeSpan(−1, −30, 0),
                        // which is −1.5 h.
                        var parts = time.Split(new[] { ':' });
                        // "h:mm" and "h" are read; any other number of colons gives 0. Minutes
                        // above 59 carry into hours through the TimeSpan; a leading "-" applies to them too.
                        result = new TimeSpan(
                            parts.Length == 2 ? int.Parse(parts[0]) : parts.Length == 1 ? int.Parse(parts[0]) : 0,
                            parts.Length == 2 ? (parts[0].StartsWith("-") ? -int.Parse(parts[1]) : int.Parse(parts[1])) : parts.Length == 1 ? 0 : 0,
                            0).TotalHours;
                    }

                        break;

                    // This pairs with ToString's System100 branch. Both use the current culture,
                    // so "7,50" parses as 7.5 under a comma culture.
                    case ViewingSystem.System100:
                        result = double.Parse(time, System.Threading.Thread.CurrentThread.CurrentCulture);
                        break;
                }
            }
            catch (Exception)
            {
            }

            // Hours as a double, or 0 for empty, unparsable, or unhandled input.
            return result;
        }

        /// <summary>
        /// Gets the state of the active entry.
        /// </summary>
        /// <returns>
        /// The active entry state.
        /// </returns>
        /// <param name="activeEntry">
        /// Active entry.
        /// </param>
        public static TimeEntryLoggingState GetTimeEntryLoggingState(this IActiveTimeEntry activeEntry)
        {
            // The checks run in order: a missing entry first, then a running break, then the
            // mobile type. A break taken during mobile work therefore reports BreakTimeLogging,
            // not RemoteWorkLogging.
            TimeEntryLoggingState result;

            if (activeEntry == null)
            {
                result = TimeEntryLoggingState.NoActiveEntry;
            }
            else if (activeEntry.BreakStartTime.Ticks > activeEntry.BreakEndTime.Ticks)
            {
                // A break counts as running when its start ticks are later than its end ticks, for
                // example a break started at 12:00 whose end still holds an earlier value.
                result = TimeEntryLoggingState.BreakTimeLogging;
            }
            else if (activeEntry.Usage == TimeEntryType.Mobile)
            {
                // Only the Mobile type maps to RemoteWorkLogging here. Every other usage without a
                // running break falls through to WorkTimeLogging.
                result = TimeEntryLoggingState.RemoteWorkLogging;
            }
            else
            {
                result = TimeEntryLoggingState.WorkTimeLogging;
            }

            return result;
        }

        /// <summary>
        /// Returns whether this time entry is a time frame entry
        /// </summary>
        /// <param name="timeEntry">entry</param>
        /// <returns>true/false</returns>
        public static bool IsDurationEntry(this ITimeEntryEssentials timeEntry)
        {
            // An entry whose logoff date is DateTime.MinValue's date has no real end time and
            // stores its length in Duration100 instead.
            return timeEntry.LogoffTime.Date == DateTime.MinValue;
        }

        /// <summary>
        /// Returns whether this entry is a duration entry
        /// </summary>
        /// <param name="timeEntry">entry</param>
        /// <returns>true/false</returns>
        public static bool IsTimeFrameEntry(this ITimeEntryEssentials timeEntry)
        {
            // Exact negation of IsDurationEntry, so every entry is exactly one of the two kinds.
            return timeEntry.LogoffTime.Date != DateTime.MinValue;
        }

        /// <summary>
        /// Converts time entry type into a usage string
        /// </summary>
        /// <param name="type">The type</param>
        /// <returns>The usage</returns>
        public static string ToTimeEntryUsage(this TimeEntryType type)
        {
            // Types not listed in the switch also return the empty string, which is the same code
            // WorkTime uses.
            string result = "";

            // Each code here is matched by a case in ToTimeEntryType, so converting a listed type
            // to a code and back returns the same type.
            switch (type)
            {
                case TimeEntryType.WorkTime:
                    result = "";
                    break;
                case TimeEntryType.TakeOvertime:
                    result = "F";
                    break;
                case TimeEntryType.Leave:
                    result = "U";
                    break;
                case TimeEntryType.Sickness:
                    result = "K";
                    break;
                case TimeEntryType.Overtime:
                    result = "S";
                    break;
                case TimeEntryType.Business:
                    result = "B";
                    break;
                case TimeEntryType.Timeshift:
                    result = "X";
                    break;
                case TimeEntryType.OnCallService:
                    result = "O";
                    break;
                case TimeEntryType.Compens:
                    result = "C";
                    break;
                case TimeEntryType.RemoteWork:
                    result = "R";
                    break;
                case TimeEntryType.Mobile:
                    result = "M";
                    break;
                case TimeEntryType.SystemOffline:
                    result = "SYSO";
                    break;
                case TimeEntryType.SystemOfflineProcess:
                    result = "SYSOP";
                    break;
                case TimeEntryType.SystemLongTermOffline:
                    result = "SYSLTO";
                    break;
                case TimeEntryType.SystemOfflineToWork:
                    result = "SYSOTL";
                    break;
            }

            return result;
        }

        /// <summary>
        /// Converts usage string into a time entry type
        /// </summary>
        /// <param name="usage">The usage</param>
        /// <returns>time entry type</returns>
        public static TimeEntryType ToTimeEntryType(string usage)
        {
            // A null usage matches no string case label and falls to default, giving WorkTime.
            switch (usage)
            {
                // The empty code is WorkTime, matching ToTimeEntryUsage, which writes "" for
                // WorkTime.
                case "":
                    return TimeEntryType.WorkTime;

                case "F":
                    return TimeEntryType.TakeOvertime;

                case "U":
                    return TimeEntryType.Leave;

                case "K":
                    return TimeEntryType.Sickness;

                case "S":
                    return TimeEntryType.Overtime;

                case "B":
                    return TimeEntryType.Business;

                case "X":
                    return TimeEntryType.Timeshift;

                case "C":
                    return TimeEntryType.Compens;

                case "O":                
                case "�":
                    return TimeEntryType.OnCallService;

                case "R":
                    return TimeEntryType.RemoteWork;

                case "M":
                    return TimeEntryType.Mobile;

                case "SYSO":
                    return TimeEntryType.SystemOffline;

                case "SYSOP":
                    return TimeEntryType.SystemOfflineProcess;

                case "SYSLTO":
                    return TimeEntryType.SystemLongTermOffline;

                case "SYSOTL":
                    return TimeEntryType.SystemOfflineToWork;
                
                // Unknown codes are not rejected. They are read as WorkTime, so a mistyped code
                // silently becomes ordinary work time.
                default:
                    return TimeEntryType.WorkTime;
            }
        }

        /// <summary>
        /// Adds the technical tag.
        /// </summary>
        /// <param name="timeEntry">Time entry.</param>
        /// <param name="tag">Tag.</param>
        public static void AddTechnicalTag(this ITimeEntryBase timeEntry, string tag)
        {
            // The first tag is stored as is. Later tags are appended with a comma separator.
            if (string.IsNullOrEmpty(timeEntry.TechnicalTags))
            {
                timeEntry.TechnicalTags = tag;
            }
            else
            {
                // The duplicate check prevents repeats. Example: "A" plus "B" gives "A,B", and
                // adding "A" again leaves "A,B" unchanged.
                if (!timeEntry.ContainsTechnicalTag(tag))
                {
                    timeEntry.TechnicalTags += "," + tag;
                }
            }
        }

        /// <summary>
        /// Technicals the tag exsists.
        /// </summary>
        /// <returns>The tag exsists.</returns>
        /// <param name="timeEntry">Time entry.</param>
        /// <param name="tag">Tag.</param>
        public static bool ContainsTechnicalTag(this ITimeEntryBase timeEntry, string tag)
        {
            // Without any stored tags the answer is false and no split is attempted.
            if (string.IsNullOrEmpty(timeEntry.TechnicalTags))
            {
                return false;
            }

            // Matches whole comma-separated tokens exactly. "A,BC" contains "BC" but not "B". A
            // tag that itself contains a comma can never match, because the stored string is split
            // on commas.
            return timeEntry.TechnicalTags.Split(',').Any(t => t == tag);
        }

        /// <summary>
        /// Checks whether entries differ as to create a break entry in between them
        /// </summary>
        /// <param name="priorEntry">Prior entry.</param>
        /// <param name="timeEntry">Time entry.</param>
        /// <param name="periodForSeparatingDays">The outer bound of days between break entries.</param>
        /// <returns><c>true</c>, if break is needed, <c>false</c> otherwise.</returns>
        public static bool BreakBetweenIsNeeded(
            this ITimeEntryBase priorEntry,
            ITimeEntryBase timeEntry,
            double periodForSeparatingDays)
        {
            // only time frame entries need a break in-between, but not of the entries logoff time is within the defined period of the time between
            return priorEntry != null && timeEntry.IsTimeFrameEntry() &&
                priorEntry.LogoffTime < timeEntry.LogonTime && TimeHelper.TotalHoursRounded(timeEntry.LogonTime - priorEntry.LogoffTime) < periodForSeparatingDays && priorEntry.LogoffTime != DateTime.MinValue
                // never make breaks between a work time entry and a remote entry.
                && (timeEntry.IsWorkTime || timeEntry.IsRemoteWork) && (priorEntry.IsWorkTime || priorEntry.IsRemoteWork)
                && ((!timeEntry.IsWorkTime || !priorEntry.IsRemoteWork) && (!timeEntry.IsRemoteWork || !priorEntry.IsWorkTime));
        }

        /// <summary>
        /// Calculates the surcharged times.
        /// </summary>
        /// <param name="logonDate">Logon date.</param>
        /// <param name="isPublicHoliday">If set to <c>true</c> is public holiday.</param>
        /// <param name="isNextDayPublicHoliday">If set to <c>true</c> is next day public holiday.</param>
        /// <param name="isWorkday">If set to <c>true</c> is work day.</param>
        /// <param name="isIncrementalCalculation">If set to <c>true</c> is incremental calculation.</param>
        /// <param name="originalEntriesOnDate">Original entries on date.</param>
        /// <param name="calculationInternals">Calculation internals.</param>
        /// <param name="worktimeOffset">Worktime offset.</param>
        /// <param name="estimatedWorktime">Estimated worktime.</param>
        /// <param name="extradayWorkTime">Extraday work time.</param>
        /// <param name="intradayWorkTime">Intraday work time.</param>
        /// <param name="nightSurchargeCoretime">Night surcharge coretime.</param>
        /// <param name="nightSurchargeTime">Night surcharge time.</param>
        /// <param name="saturdayWorktime">Saturday worktime.</param>
        /// <param name="saturdayWorktimeAm">Saturday worktime am.</param>
        /// <param name="saturdayWorktimePm">Saturday worktime pm.</param>
        /// <param name="sundayWorktime">Sunday worktime.</param>
        /// <param name="publicHolidayWorktime">Public holiday worktime.</param>
        /// <param name="surchargedOvertime">Surcharged overtime.</param>
        /// <param name="eveningSurchargeTime">Evening surcharge time.</param>
        /// <param name="morningSurchargeTime">Morning surcharge time.</param>
        public static void CalculateSurchargedTimes(
            DateTime logonDate,
            bool isPublicHoliday,
            bool isNextDayPublicHoliday,
            bool isWorkday,
            bool isIncrementalCalculation,
            IEnumerable<ITimeEntryBase> originalEntriesOnDate,
            IMergedSalaryExport calculationInternals,
            double worktimeOffset,
            double estimatedWorktime,
            double extradayWorkTime,
            double intradayWorkTime,
            out double nightSurchargeCoretime,
            out double nightSurchargeTime,
            out double saturdayWorktime,
            out double saturdayWorktimeAm,
            out double saturdayWorktimePm,
            out double sundayWorktime,
            out double publicHolidayWorktime,
            out double surchargedOvertime,
            out double eveningSurchargeTime,
            out double morningSurchargeTime)
        {
            // When none of the nine surcharge type numbers is configured, nothing can be exported,
            // so every output is set to zero and the entries are not examined.
            if (string.IsNullOrEmpty(calculationInternals.OfficialBankHolidayTypeNo)
                && string.IsNullOrEmpty(calculationInternals.SaturdayWorkAmTypeNo)
                && string.IsNullOrEmpty(calculationInternals.SaturdayWorkPmTypeNo)
                && string.IsNullOrEmpty(calculationInternals.SundayWorkTypeNo)
                && string.IsNullOrEmpty(calculationInternals.NightShiftTypeNo)
                && string.IsNullOrEmpty(calculationInternals.NightShiftCoreTypeNo)
                && string.IsNullOrEmpty(calculationInternals.OvertimeTypeNo)
                && string.IsNullOrEmpty(calculationInternals.EveningShiftTypeNo)
                && string.IsNullOrEmpty(calculationInternals.MorningShiftTypeNo))
            {
                nightSurchargeCoretime = 0;
                nightSurchargeTime = 0;
                saturdayWorktime = 0;
                saturdayWorktimeAm = 0;
                saturdayWorktimePm = 0;
                sundayWorktime = 0;
                publicHolidayWorktime = 0;
                surchargedOvertime = 0;
                eveningSurchargeTime = 0;
                morningSurchargeTime = 0;
                return;
            }

            // worktime entries on this logonDate
            IEnumerable<ITimeEntryBase> worktimeEntriesOnDate = originalEntriesOnDate.ToList();
            // The ToList just above materialises the input once, so the repeated Any, Count, Sum
            // and Take calls below do not re-run the caller's query.
            if (!worktimeEntriesOnDate.Any())
            {
                nightSurchargeCoretime = 0;
                nightSurchargeTime = 0;
                saturdayWorktime = 0;
                saturdayWorktimeAm = 0;
                saturdayWorktimePm = 0;
                sundayWorktime = 0;
                publicHolidayWorktime = 0;
                surchargedOvertime = 0;
                eveningSurchargeTime = 0;
                morningSurchargeTime = 0;
                return;
            }

            // A full calculation, or a date with only one entry, computes night and overtime
            // values over all entries directly. Incremental mode with two or more entries instead
            // computes only the last entry's share, shown in the else branch.
            if (isIncrementalCalculation == false || worktimeEntriesOnDate.Count() < 2)
            {
                UpdateNightSurchargedTimes(
                    worktimeEntriesOnDate,
                    isPublicHoliday,
                    isNextDayPublicHoliday,
                    calculationInternals,
                    out nightSurchargeCoretime,
                    out nightSurchargeTime);

                // Overtime is judged on the day's total factored worktime plus worktimeOffset,
                // compared with estimatedWorktime according to the configured mode.
                CalculateDailySurchargedOvertime(
                    worktimeEntriesOnDate.Sum(t => t.WorkTime100) + worktimeOffset,
                    estimatedWorktime,
                    out surchargedOvertime,
                    calculationInternals);
            }
            else
            {
                // At logoff day to be updated 
                var worktimeEntriesUntilPreviousDay =
                    worktimeEntriesOnDate.Take(worktimeEntriesOnDate.Count() - 1).ToList();

                // Incremental mode gets the last entry's contribution as a difference: the value
                // for all entries minus the value for all but the last. The thresholds in the
                // night and overtime rules are crossed by the day as a whole, not by each entry.
                double nightSurchargeCoretimeUntilPreviousDay,
                       nightSurchargeTimeUntilPreviousDay;

                // Night hours for all entries except the last.
                UpdateNightSurchargedTimes(
                    worktimeEntriesUntilPreviousDay,
                    isPublicHoliday,
                    isNextDayPublicHoliday,
                    calculationInternals,
                    out nightSurchargeCoretimeUntilPreviousDay,
                    out nightSurchargeTimeUntilPreviousDay);

                double nightSurchargeCoretimeComplete,
                       nightSurchargeTimeComplete;

                // Night hours for every entry, including the last.
                UpdateNightSurchargedTimes(
                    worktimeEntriesOnDate,
                    isPublicHoliday,
                    isNextDayPublicHoliday,
                    calculationInternals,
                    out nightSurchargeCoretimeComplete,
                    out nightSurchargeTimeComplete);

                // Example: 3 h of night time before and 5 h after adding the last entry gives 2 h
                // for this update.
                nightSurchargeCoretime = nightSurchargeCoretimeComplete - nightSurchargeCoretimeUntilPreviousDay;

                nightSurchargeTime = nightSurchargeTimeComplete - nightSurchargeTimeUntilPreviousDay;

                // Update daily overtime
                double surchargedOvertimeUntilPreviousDay;
                // Example for the overtime difference: entries of 5 h and 4 h with offset 0 and
                // estimated 8 h. The previous total is max(0, 5 − 8) = 0 and the complete total is
                // max(0, 9 − 8) = 1, so 1 h is reported.
                CalculateDailySurchargedOvertime(
                    worktimeEntriesUntilPreviousDay.Sum(t => t.WorkTime100) + worktimeOffset,
                    estimatedWorktime,
                    out surchargedOvertimeUntilPreviousDay,
                    calculationInternals);

                double surchargedOvertimeComplete;
                CalculateDailySurchargedOvertime(
                    worktimeEntriesOnDate.Sum(t => t.WorkTime100) + worktimeOffset,
                    estimatedWorktime,
                    out surchargedOvertimeComplete,
                    calculationInternals);

                // The difference is surcharged overtime attributable only to the last entry.
                surchargedOvertime = surchargedOvertimeComplete - surchargedOvertimeUntilPreviousDay;

                // Use only entries on target date for further calculation
                worktimeEntriesOnDate = worktimeEntriesOnDate.Reverse().Take(1).ToList();
            }

            // In incremental mode the list now holds only the last entry, so weekend and holiday
            // values are computed for that entry alone. In full mode all entries are used.
            UpdateSurchargedTimes(
                logonDate,
                worktimeEntriesOnDate,
                isPublicHoliday,
                isNextDayPublicHoliday,
                calculationInternals,
                extradayWorkTime,
                intradayWorkTime,
                out publicHolidayWorktime,
                out saturdayWorktime,
                out saturdayWorktimeAm,
                out saturdayWorktimePm,
                out sundayWorktime);

            // Morning and evening surcharges apply only on workdays. On other days both are zero.
            if (isWorkday)
            {
                // The shift start is taken from originalEntriesOnDate, not from the possibly
                // reduced list, so in incremental mode it is the day's earliest logon among all
                // time-frame work or mobile entries.
                var worktimeEntries = originalEntriesOnDate
                                        .Where(e => e.IsTimeFrameEntry() && (e.Usage == TimeEntryType.WorkTime || e.Usage == TimeEntryType.Mobile))
                                        .ToList();

                // Update morning surcharge time
                if (!string.IsNullOrEmpty(calculationInternals.MorningShiftTypeNo) && worktimeEntries.Any())
                {
                    // The earliest logon decides whether the morning shift window is accepted at
                    // all. Hours are then summed over the entries in worktimeEntriesOnDate.
                    UpdateShiftSurchargedTimes(
                        logonDate,
                        worktimeEntries.Min(e => e.LogonTime),
                        worktimeEntriesOnDate,
                        calculationInternals.MorningShiftStartTime,
                        calculationInternals.MorningShiftEndTime,
                        calculationInternals.SurchargePayment,
                        out morningSurchargeTime);
                }
                else
                {
                    morningSurchargeTime = 0;
                }

                // Update evening surcharge time
                if (!string.IsNullOrEmpty(calculationInternals.EveningShiftTypeNo) && worktimeEntries.Any())
                {
                    // Same procedure as the morning surcharge, using the evening shift bounds.
                    UpdateShiftSurchargedTimes(
                        logonDate,
                        worktimeEntries.Min(e => e.LogonTime),
                        worktimeEntriesOnDate,
                        calculationInternals.EveningShiftStartTime,
                        calculationInternals.EveningShiftEndTime,
                        calculationInternals.SurchargePayment,
                        out eveningSurchargeTime);
                }
                else
                {
                    eveningSurchargeTime = 0;
                }
            }
            else
            {
                // A non-workday gives no shift surcharge, whatever the configuration.
                morningSurchargeTime = 0;
                eveningSurchargeTime = 0;
            }
        }

        /// <summary>
        /// Updates the shift surcharged times.
        /// </summary>
        /// <returns>The shift surcharged times.</returns>
        /// <param name="logonDate">Logon date.</param>
        /// <param name="userStartWorkingTime">User start working time.</param>
        /// <param name="allEntriesOnDate">All entries on date.</param>
        /// <param name="shiftStart">Shift start.</param>
        /// <param name="shiftEnd">Shift end.</param>
        /// <param name="surchargePayment">Surcharge payment.</param>
        /// <param name="shiftSurchargeTime">Shift surcharge time.</param>
        public static bool UpdateShiftSurchargedTimes(
            DateTime logonDate,
            DateTime userStartWorkingTime,
            IEnumerable<ITimeEntryBase> allEntriesOnDate,
            TimeSpan shiftStart,
            TimeSpan shiftEnd,
            SurchargePayment surchargePayment,
            out double shiftSurchargeTime)
        {
            // A start is accepted when it falls within [shift start − ShiftTimeStartVariance,
            // shift start + ShiftTimeEndVariance]. Example: shift start 06:00 with 30 min
            // variances accepts 05:30 to 06:30. Only the shift start sets this window.
            bool IsStartTimeValidForShift(DateTime startTime, DateTime localShiftStart, DateTime localShiftEnd)
            {
                // be more than the start variance BEFORE shift start
                if (startTime < localShiftStart - TimeEntryStub.ShiftTimeStartVariance)
                {
                    // Started too early before the shift start.
                    return false;
                }

                // be more than the end variance AFTER shift start
                if (startTime > localShiftStart + TimeEntryStub.ShiftTimeEndVariance)
                {
                    // Started too late after the shift start.
                    return false;
                }

                return true;
            }

            // All entries on this logonDate
            var worktimeEntriesOnDate =
                allEntriesOnDate.Where(e => e.IsTimeFrameEntry() && (e.Usage == TimeEntryType.WorkTime || e.Usage == TimeEntryType.Mobile)).ToList();

            // Without time-frame work or mobile entries there is nothing to overlap, so the result
            // is zero and false.
            if (!worktimeEntriesOnDate.Any())
            {
                shiftSurchargeTime = 0;
                return false;
            }

            // Check if time entries is in shift
            var acceptedShifts = new List<Tuple<DateTime, DateTime>>();

            // A shift that ends later on the same day forms a single window on logonDate.
            if (shiftEnd > shiftStart)
            {
                // Example: 06:00–14:00 on Tue gives the window Tue 06:00–Tue 14:00.
                var localShiftStart = logonDate.Add(shiftStart);
                var localShiftEnd = logonDate.Add(shiftEnd);

                if (IsStartTimeValidForShift(userStartWorkingTime, localShiftStart, localShiftEnd))
                {
                    var shift = new Tuple<DateTime, DateTime>(localShiftStart, localShiftEnd);
                    acceptedShifts.Add(shift);
                }
            }
            else
            {
                // Multiple acceptance ranges count due to shift start or shift end after midnight
                var localShiftStart = logonDate.Add(shiftStart).AddDays(-1);
                // A shift whose end is not after its start crosses midnight, so two windows are
                // tried. Example: 22:00–06:00 with logonDate Tue gives Mon 22:00–Tue 06:00 and Tue
                // 22:00–Wed 06:00. Equal start and end produce 24-hour windows.
                var localShiftEnd = logonDate.Add(shiftEnd);

                if (IsStartTimeValidForShift(userStartWorkingTime, localShiftStart, localShiftEnd))
                {
                    var shift = new Tuple<DateTime, DateTime>(localShiftStart, localShiftEnd);
                    acceptedShifts.Add(shift);
                }

                // The second window starts on logonDate and ends on the following day.
                localShiftStart = logonDate.Add(shiftStart);
                localShiftEnd = logonDate.Add(shiftEnd).AddDays(1);

                // Both windows can be accepted only if one start time is near both shift starts,
                // which needs variances of about a day.
                if (IsStartTimeValidForShift(userStartWorkingTime, localShiftStart, localShiftEnd))
                {
                    var shift = new Tuple<DateTime, DateTime>(localShiftStart, localShiftEnd);
                    acceptedShifts.Add(shift);
                }
            }

            // If the first start lies outside every acceptance window, there is no surcharge for
            // the day.
            if (!acceptedShifts.Any())
            {
                shiftSurchargeTime = 0;
                return false;
            }

            // When NightTimesWithoutBreak is set, the full overlap is paid. Otherwise each entry's
            // break is taken off below.
            var paySurchargeWithoutBreak = surchargePayment.HasFlag(SurchargePayment.NightTimesWithoutBreak);

            shiftSurchargeTime = 0;
            // Every entry is checked against every accepted window, and the hours add up.
            foreach (var entry in worktimeEntriesOnDate)
            {
                var timeEntry = new Tuple<DateTime, DateTime>(entry.LogonTime, entry.LogoffTime);

                foreach (var shift in acceptedShifts)
                {
                    // Hours that TimeHelper.Union yields for the shift window and this entry's
                    // logon-to-logoff span are treated as the overlapped time.
                    var overlappedTime = TimeHelper.Union(shift, timeEntry).TotalHours();

                    // The entry's break is taken off once for each window the entry is checked
                    // against, and each result is clamped at zero. Example: a 4 h overlap with a
                    // 0.5 h break adds 3.5 h.
                    if (!paySurchargeWithoutBreak)
                    {
                        overlappedTime = Math.Max(0, overlappedTime - entry.BreakTime100);
                    }

                    // The accumulated total may still be zero even when a window was accepted.
                    shiftSurchargeTime += overlappedTime;
                }
            }

            // True means a shift window was accepted, not that surcharge hours are above zero.
            return true;
        }

        /// <summary>
        /// Updates the night surcharged times.
        /// </summary>
        /// <returns>The night surcharged times.</returns>
        /// <param name="allEntriesOnDate">All entries on date.</param>
        /// <param name="isPublicHoliday">If set to <c>true</c> is public holiday.</param>
        /// <param name="isNextDayPublicHoliday">If set to <c>true</c> is next day public holiday.</param>
        /// <param name="calculationInternals">Calculation internals.</param>
        /// <param name="nightSurchargeCoretime">Night surcharge coretime.</param>
        /// <param name="nightSurchargeTime">Night surcharge time.</param>
        public static bool UpdateNightSurchargedTimes(
            IEnumerable<ITimeEntryBase> allEntriesOnDate,
            bool isPublicHoliday,
            bool isNextDayPublicHoliday,
            IMergedSalaryExport calculationInternals,
            out double nightSurchargeCoretime,
            out double nightSurchargeTime)
        {
            // Only time-frame WorkTime or Mobile entries count. Duration entries have no clock
            // times to overlap with night windows.
            var worktimeEntriesOnDate =
                allEntriesOnDate.Where(e => e.IsTimeFrameEntry() && (e.Usage == TimeEntryType.WorkTime || e.Usage == TimeEntryType.Mobile)).ToList();

            // No qualifying entries means no night time, and false.
            if (!worktimeEntriesOnDate.Any())
            {
                nightSurchargeTime = 0;
                nightSurchargeCoretime = 0;
                return false;
            }

            // Night shifts are calculated between midnight and dawn
            var worktimeEntry = worktimeEntriesOnDate.First();

            // Part 1 of night shift between night shift start and midnight
            var nightSurchargeTilMidnight = new Tuple<DateTime, DateTime>(
                worktimeEntry.LogonDate.Add(calculationInternals.NightShiftStartTime),
                worktimeEntry.LogonDate.AddDays(1));

            // Core of night shift
            var nightSurchargeCoreTime = new Tuple<DateTime, DateTime>(
                worktimeEntry.LogonDate.AddDays(1),
                worktimeEntry.LogonDate.AddDays(1).Add(calculationInternals.NightShiftEndTime1));

            // Part 2 of night shift between core and dawn
            var nightSurchargeAfterCoreTime = new Tuple<DateTime, DateTime>(
                worktimeEntry.LogonDate.AddDays(1).Add(calculationInternals.NightShiftEndTime1),
                worktimeEntry.LogonDate.AddDays(1).Add(calculationInternals.NightShiftEndTime2));

            // Night surcharge on logonDate - 1
            var previousNightSurcharge = nightSurchargeTilMidnight.Add(TimeSpan.FromDays(-1));
            // Every window is also built one day earlier, covering the night that ends on the
            // morning of the first entry's logon date. Example with start 20:00, end1 04:00, end2
            // 06:00 and a Tue logon date: current windows Tue 20–24, Wed 00–04, Wed 04–06;
            // previous windows Mon 20–24, Tue 00–04, Tue 04–06.
            var previousNightCoreSurcharge = nightSurchargeCoreTime.Add(TimeSpan.FromDays(-1));
            // The windows hang off the first entry's LogonDate, so all entries in the list are
            // measured against that one date's nights.
            var previousNightSurchargeAfterCore = nightSurchargeAfterCoreTime.Add(TimeSpan.FromDays(-1));

            // Weekends and holidays does not get normal nightshifts being billed
            if (calculationInternals.SurchargePayment.HasFlag(SurchargePayment.WeekendSurchargesOverwritesNightShift))
            {
                // && binds tighter than ||, so this reads (Saturday with a Saturday AM or PM type
                // set) or (Sunday with a Sunday type set). A weekend without a configured weekend
                // type keeps normal night surcharge.
                var isWeekend = worktimeEntry.LogonDate.DayOfWeek == DayOfWeek.Saturday
                    && (!string.IsNullOrEmpty(calculationInternals.SaturdayWorkPmTypeNo)
                    || !string.IsNullOrEmpty(calculationInternals.SaturdayWorkAmTypeNo))
                    || worktimeEntry.LogonDate.DayOfWeek == DayOfWeek.Sunday
                    && !string.IsNullOrEmpty(calculationInternals.SundayWorkTypeNo);

                // requesting next day
                var nextDay = worktimeEntry.LogonDate.AddDays(1);

                // The same weekend test applied to the day after the logon date.
                var isNextDayWeekend = nextDay.DayOfWeek == DayOfWeek.Saturday
                    && (!string.IsNullOrEmpty(calculationInternals.SaturdayWorkPmTypeNo)
                    || !string.IsNullOrEmpty(calculationInternals.SaturdayWorkAmTypeNo))
                    || nextDay.DayOfWeek == DayOfWeek.Sunday
                    && !string.IsNullOrEmpty(calculationInternals.SundayWorkTypeNo);

                // Check weekend day TODAY
                if (isWeekend
                    || isPublicHoliday)
                {
                    // Collapsing a window to zero length, with start equal to end, removes its
                    // hours. Here the evening window on a weekend or holiday logon date is
                    // dropped.
                    nightSurchargeTilMidnight = new Tuple<DateTime, DateTime>(
                        nightSurchargeTilMidnight.Item2,
                        nightSurchargeTilMidnight.Item2);

                    // The early-morning core window that falls on the logon date itself is also
                    // dropped, because those hours lie on the weekend or holiday day.
                    previousNightCoreSurcharge = new Tuple<DateTime, DateTime>(
                        previousNightCoreSurcharge.Item1,
                        previousNightCoreSurcharge.Item1);

                    // The early-morning window after the core on the logon date is dropped for the
                    // same reason.
                    previousNightSurchargeAfterCore = new Tuple<DateTime, DateTime>(
                        previousNightSurchargeAfterCore.Item1,
                        previousNightSurchargeAfterCore.Item1);
                }

                // Check weekend day TOMORROW
                if (isNextDayWeekend || isNextDayPublicHoliday)
                {
                    // When the next day is a weekend or holiday, this collapses the previous-night
                    // evening window (the evening before the logon date) along with the core and
                    // after-core windows on the next day's morning.
                    previousNightSurcharge = new Tuple<DateTime, DateTime>(
                        previousNightSurcharge.Item2,
                        previousNightSurcharge.Item2);

                    // The next day's core window is emptied.
                    nightSurchargeCoreTime = new Tuple<DateTime, DateTime>(
                        nightSurchargeCoreTime.Item1,
                        nightSurchargeCoreTime.Item1);

                    // The next day's after-core window is emptied.
                    nightSurchargeAfterCoreTime = new Tuple<DateTime, DateTime>(
                        nightSurchargeAfterCoreTime.Item1,
                        nightSurchargeAfterCoreTime.Item1);
                }
            }

            // The night starting on the logon date and the night ending on its morning are
            // measured separately. The two-hour minimum and the type checks in
            // UpdateNightSurchargedPartTimes therefore apply to each night on its own.
            UpdateNightSurchargedPartTimes(
                worktimeEntriesOnDate,
                calculationInternals,
                nightSurchargeTilMidnight,
                nightSurchargeCoreTime,
                nightSurchargeAfterCoreTime,
                out nightSurchargeTime,
                out nightSurchargeCoretime);

            // Same calculation for the previous-night windows.
            UpdateNightSurchargedPartTimes(
                worktimeEntriesOnDate,
                calculationInternals,
                previousNightSurcharge,
                previousNightCoreSurcharge,
                previousNightSurchargeAfterCore,
                out var previousNightSurchargePart,
                out var previousNightCoreSurchargePart);

            // Both nights' results are added into the outputs.
            nightSurchargeCoretime = nightSurchargeCoretime + previousNightCoreSurchargePart;
            nightSurchargeTime = nightSurchargeTime + previousNightSurchargePart;

            // True when any core or non-core night time remains after the rules.
            return nightSurchargeCoretime + nightSurchargeTime > 0;
        }

        /// <summary>
        /// Updates the night surcharged part times.
        /// </summary>
        /// <returns>The night surcharged part times.</returns>
        /// <param name="worktimeEntriesOnDate">Worktime entries on date.</param>
        /// <param name="calculationInternals">Calculation internals.</param>
        /// <param name="nightSurchargeTilMidnight">Night surcharge til midnight.</param>
        /// <param name="nightSurchargeCoreTime">Night surcharge core time.</param>
        /// <param name="nightSurchargeAfterCoreTime">Night surcharge after core time.</param>
        /// <param name="nightSurchargeTime">Night surcharge time.</param>
        /// <param name="nightSurchargeCoreTimeHours">Night surcharge core time hours.</param>
        public static void UpdateNightSurchargedPartTimes(
            List<ITimeEntryBase> worktimeEntriesOnDate,
            IMergedSalaryExport calculationInternals,
            Tuple<DateTime, DateTime> nightSurchargeTilMidnight,
            Tuple<DateTime, DateTime> nightSurchargeCoreTime,
            Tuple<DateTime, DateTime> nightSurchargeAfterCoreTime,
            out double nightSurchargeTime,
            out double nightSurchargeCoreTimeHours)
        {
            // Evening and after-core hours are accumulated separately. Only their sum with core
            // hours is used at the end.
            var nightTotalTime = 0.0;
            var nightAfterCoreTotalTime = 0.0;
            nightSurchargeCoreTimeHours = 0.0;

            // Each entry is split into evening, core, after-core and remaining hours before its
            // break is deducted proportionally.
            foreach (var entry in worktimeEntriesOnDate)
            {
                // The entry's logon-to-logoff span, used for every overlap below.
                var timeEntry = new Tuple<DateTime, DateTime>(entry.LogonTime, entry.LogoffTime);

                // Hours TimeHelper.Union yields for this night window and the entry. A collapsed
                // window with start equal to end is expected to yield none.
                var nightSurchargeTimeHours = TimeHelper.Union(nightSurchargeTilMidnight, timeEntry).TotalHours();

                var nightSurchargeCoreTimeHoursPart = TimeHelper.Union(nightSurchargeCoreTime, timeEntry).TotalHours();

                var nightSurchargeAfterCoreTimeHoursPart = TimeHelper.Union(nightSurchargeAfterCoreTime, timeEntry).TotalHours();

                // Remaining non-night hours take part in the split, so a break is spread over
                // night and day hours, not charged to night time alone.
                var nightSurchargeRest = timeEntry.TotalHours() - nightSurchargeTimeHours -
                             nightSurchargeCoreTimeHoursPart - nightSurchargeAfterCoreTimeHoursPart;

                // Cut time is always deducted. Break time is deducted too unless the
                // NightTimesWithoutBreak flag is set.
                var breakDecreaseTime = calculationInternals.SurchargePayment.HasFlag(SurchargePayment.NightTimesWithoutBreak)
                            ? entry.CutTime100
                            : entry.CutTime100 + entry.BreakTime100;

                // Example: an entry from 22:00 to 06:00 against windows 20–24, 0–4 and 4–6 gives
                // parts 2, 4, 2 and 0 rest. A 1 h deduction removes 1/8 of each, leaving 1.75, 3.5
                // and 1.75.
                var nightTimes = new Tuple<double, double, double, double>(
                    nightSurchargeTimeHours,
                    nightSurchargeCoreTimeHoursPart,
                    nightSurchargeAfterCoreTimeHoursPart,
                    nightSurchargeRest)
                    .DecreaseTimeBySplit(breakDecreaseTime);

                nightSurchargeTimeHours = nightTimes.Item1;
                nightSurchargeCoreTimeHoursPart = nightTimes.Item2;
                nightSurchargeAfterCoreTimeHoursPart = nightTimes.Item3;
                nightSurchargeRest = nightTimes.Item4;

                // Only the three night parts are accumulated. The rest exists only to share the
                // deduction.
                nightTotalTime += nightSurchargeTimeHours;
                nightSurchargeCoreTimeHours += nightSurchargeCoreTimeHoursPart;
                nightAfterCoreTotalTime += nightSurchargeAfterCoreTimeHoursPart;
            }

            // The total includes core hours at first. In the example it is 1.75 + 3.5 + 1.75 = 7.
            nightSurchargeTime = nightTotalTime + nightSurchargeCoreTimeHours + nightAfterCoreTotalTime;

            // With the TwoHoursMin flag, a night shorter than 2 h in total earns nothing, and core
            // hours are zeroed with it.
            if (nightSurchargeTime < 2
                && calculationInternals.SurchargePayment.HasFlag(SurchargePayment.TwoHoursMin))
            {
                nightSurchargeTime = 0;
                nightSurchargeCoreTimeHours = 0;
            }
            else if (string.IsNullOrEmpty(calculationInternals.NightShiftCoreTypeNo))
            {
                // Without a core type number the core hours are not reported separately and stay
                // inside the total.
                nightSurchargeCoreTimeHours = 0;
            }
            else
            {
                // With a core type number the total becomes non-core hours only. In the example: 7
                // − 3.5 = 3.5 night hours and 3.5 core hours.
                nightSurchargeTime -= nightSurchargeCoreTimeHours;
            }

            // Nightshifts are in hours in total
            if (string.IsNullOrEmpty(calculationInternals.NightShiftTypeNo))
            {
                // Without a night type number the non-core total is zeroed. Core hours, if
                // configured, are kept.
                nightSurchargeTime = 0;
            }
        }

        /// <summary>
        /// Updates the surcharged times.
        /// </summary>
        /// <returns>The surcharged times.</returns>
        /// <param name="logonDate">Logon date.</param>
        /// <param name="entriesOnDate">Entries on date.</param>
        /// <param name="isPublicHoliday">If set to <c>true</c> is public holiday.</param>
        /// <param name="isNextDayPublicHoliday">If set to <c>true</c> is next day public holiday.</param>
        /// <param name="calculationInternals">Calculation internals.</param>
        /// <param name="extradayWorkTime">Extraday work time.</param>
        /// <param name="intradayWorkTime">Intraday work time.</param>
        /// <param name="publicHolidayWorktime">Public holiday worktime.</param>
        /// <param name="saturdayWorktime">Saturday worktime.</param>
        /// <param name="saturdayWorktimeAm">Saturday worktime am.</param>
        /// <param name="saturdayWorktimePm">Saturday worktime pm.</param>
        /// <param name="sundayWorktime">Sunday worktime.</param>
        public static bool UpdateSurchargedTimes(
            DateTime logonDate,
            IEnumerable<ITimeEntryBase> entriesOnDate,
            bool isPublicHoliday,
            bool isNextDayPublicHoliday,
            IMergedSalaryExport calculationInternals,
            double extradayWorkTime,
            double intradayWorkTime,
            out double publicHolidayWorktime,
            out double saturdayWorktime,
            out double saturdayWorktimeAm,
            out double saturdayWorktimePm,
            out double sundayWorktime)
        {
            // When NightShiftOverwritesOtherSurcharges is set and a night type exists, hours in
            // night windows are taken off the weekend and holiday values below so they are paid
            // only as night time.
            var isNightSurchargePayment =
                calculationInternals.SurchargePayment.HasFlag(SurchargePayment.NightShiftOverwritesOtherSurcharges)
                && !string.IsNullOrEmpty(calculationInternals.NightShiftTypeNo);

            // When PublicHolidayOverwritesSaturdaySunday is set and a holiday type exists, a
            // holiday suppresses the Saturday or Sunday value for that day.
            var isPublicHolidayPayment = calculationInternals.SurchargePayment.HasFlag(SurchargePayment.PublicHolidayOverwritesSaturdaySunday)
                                   && !string.IsNullOrEmpty(calculationInternals.OfficialBankHolidayTypeNo);

            // default
            saturdayWorktimeAm = 0;
            // All outputs start at zero, so every early return leaves defined values.
            saturdayWorktimePm = 0;
            saturdayWorktime = 0;
            sundayWorktime = 0;
            publicHolidayWorktime = 0;

            // worktime entries on this logonDate
            var worktimeEntriesOnDate = entriesOnDate.Where(e => e.IsTimeFrameEntry() && (e.Usage == TimeEntryType.WorkTime || e.Usage == TimeEntryType.Mobile)).ToList();
            // Without time-frame work or mobile entries no surcharge is computed and all outputs
            // stay zero.
            if (!worktimeEntriesOnDate.Any())
            {
                return false;
            }

            #region Holidays

            // if today is holiday
            if (isPublicHoliday)
            {
                // add todays worktime, because it's billed extra from beginning
                publicHolidayWorktime = intradayWorkTime;

                // or normal nightshift
                if (isNightSurchargePayment)
                {
                    // Under night overwrite, a holiday's early-morning night window, from midnight
                    // to NightShiftEndTime2, is taken off the holiday hours.
                    var worktimeTilMidnight = new Tuple<DateTime, DateTime>(
                       logonDate,
                       logonDate.Add(calculationInternals.NightShiftEndTime2));

                    // remove normal nightshift overlap
                    var nightSurcharge = new Tuple<DateTime, DateTime>(
                        logonDate.Add(calculationInternals.NightShiftStartTime),
                        logonDate.AddDays(1));

                    // Each entry's overlap with both night windows on the holiday is subtracted.
                    foreach (var entry in worktimeEntriesOnDate)
                    {
                        var timeEntry = new Tuple<DateTime, DateTime>(entry.LogonTime, entry.LogoffTime);

                        // Holiday hours falling in the early-morning night window.
                        publicHolidayWorktime -= TimeHelper.Union(
                                worktimeTilMidnight,
                                timeEntry).TotalHours();

                        // Holiday hours falling in the evening night window, from
                        // NightShiftStartTime to the next midnight.
                        publicHolidayWorktime -= TimeHelper.Union(
                                nightSurcharge,
                                timeEntry).TotalHours();
                    }

                    // Clamped before the next day's extraday hours are added, so a negative
                    // intraday remainder cannot reduce them.
                    publicHolidayWorktime = Math.Max(0.0, publicHolidayWorktime);
                }
            }

            // if tomorow is holiday
            if (isNextDayPublicHoliday)
            {
                // add tomorrows worktime, because it's billed extra from beginning
                publicHolidayWorktime += extradayWorkTime;

                // or normal nightshift
                if (isNightSurchargePayment)
                {
                    // For a holiday tomorrow, only tomorrow's early-morning night window is taken
                    // off. Tomorrow's evening cannot hold hours of entries that log on today in
                    // the usual case.
                    var worktimeUntilMidnight = new Tuple<DateTime, DateTime>(
                        logonDate.AddDays(1),
                        logonDate.AddDays(1).Add(calculationInternals.NightShiftEndTime2));

                    // remove normal nightshift overlap
                    foreach (var entry in worktimeEntriesOnDate)
                    {
                        var timeEntry = new Tuple<DateTime, DateTime>(entry.LogonTime, entry.LogoffTime);

                        // Subtracts hours on the next day that fall in the night window.
                        publicHolidayWorktime -= TimeHelper.Union(
                                worktimeUntilMidnight,
                                timeEntry).TotalHours();
                    }

                    // The holiday value never goes negative.
                    publicHolidayWorktime = Math.Max(0.0, publicHolidayWorktime);
                }
            }

            #endregion

            #region Saturdays and Sundays

            // if today is friday
            if (logonDate.DayOfWeek == DayOfWeek.Friday)
            {
                // tomorow is published holiday 
                if (!isPublicHolidayPayment || !isNextDayPublicHoliday)
                {
                    // On a Friday, hours spilling into Saturday (extradayWorkTime) count as
                    // Saturday time unless holiday overwrite applies and Saturday is a holiday.
                    saturdayWorktime = extradayWorkTime;
                }
            }

            // if today is saturday
            else if (logonDate.DayOfWeek == DayOfWeek.Saturday)
            {
                // A Saturday that is a holiday under holiday overwrite gets no Saturday value. Its
                // hours are already in publicHolidayWorktime.
                if (!isPublicHolidayPayment || !isPublicHoliday)
                {
                    // This is provisional. For a Saturday it is replaced further down by
                    // clock-based AM and PM overlaps.
                    saturdayWorktime = intradayWorkTime;
                }

                // Hours spilling from Saturday into Sunday count as Sunday time unless Sunday is a
                // holiday under holiday overwrite.
                if (!isPublicHolidayPayment || !isNextDayPublicHoliday)
                {
                    // Example: Saturday 20:00 to Sunday 04:00 carries 4 h of extraday time into
                    // Sunday.
                    sundayWorktime = extradayWorkTime;

                    // Under night overwrite, Sunday early-morning hours from midnight to
                    // NightShiftEndTime2 are removed and left to the night surcharge.
                    if (isNightSurchargePayment)
                    {
                        // remove normal night shift overlap
                        var worktimeTilMidnight = new Tuple<DateTime, DateTime>(
                            logonDate.AddDays(1),
                            logonDate.AddDays(1).Add(calculationInternals.NightShiftEndTime2));

                        foreach (var entry in worktimeEntriesOnDate)
                        {
                            var timeEntry = new Tuple<DateTime, DateTime>(entry.LogonTime, entry.LogoffTime);

                            // Sunday hours that fall in the early-morning night window.
                            sundayWorktime -= TimeHelper.Union(
                                    worktimeTilMidnight,
                                    timeEntry).TotalHours();
                        }
                    }

                    // Applied whether or not night overwrite is active, so the spilled Sunday
                    // value is never negative.
                    sundayWorktime = Math.Max(0.0, sundayWorktime);
                }
            }

            // if today is sunday
            else if (logonDate.DayOfWeek == DayOfWeek.Sunday)
            {
                // A Sunday that is a holiday under holiday overwrite leaves sundayWorktime at
                // zero.
                if (!isPublicHolidayPayment || !isPublicHoliday)
                {
                    // Sunday's own hours. Hours spilling into Monday are not weekend time.
                    sundayWorktime = intradayWorkTime;

                    // Under night overwrite, both Sunday night windows, early morning and evening,
                    // are removed from the Sunday value.
                    if (isNightSurchargePayment)
                    {
                        // remove normal night shift overlap
                        var worktimeTilMidnight = new Tuple<DateTime, DateTime>(
                                logonDate,
                                logonDate.Add(calculationInternals.NightShiftEndTime2));

                        var nightSurcharge = new Tuple<DateTime, DateTime>(
                                logonDate.Add(calculationInternals.NightShiftStartTime),
                                logonDate.AddDays(1));

                        foreach (var entry in worktimeEntriesOnDate)
                        {
                            var timeEntry = new Tuple<DateTime, DateTime>(entry.LogonTime, entry.LogoffTime);

                            // Sunday hours in the early-morning night window.
                            sundayWorktime -= TimeHelper.Union(
                                    worktimeTilMidnight,
                                    timeEntry).TotalHours();

                            sundayWorktime -= TimeHelper.Union(
                                    nightSurcharge,
                                    timeEntry).TotalHours();
                        }

                        // The Sunday value never goes negative after the night windows are
                        // removed.
                        sundayWorktime = Math.Max(0.0, sundayWorktime);
                    }
                }
            }

            // does the employee get weekend surcharge
            if (string.IsNullOrEmpty(calculationInternals.SundayWorkTypeNo))
            {
                // Without a Sunday type number no Sunday surcharge is reported, whatever was
                // computed.
                sundayWorktime = 0;
            }

            // Saturday time needs at least one of the AM or PM type numbers.
            if (string.IsNullOrEmpty(calculationInternals.SaturdayWorkAmTypeNo)
                && string.IsNullOrEmpty(calculationInternals.SaturdayWorkPmTypeNo))
            {
                saturdayWorktime = 0;
            }

            // if no saturday bonus wanted
            if (saturdayWorktime == 0.0)
            {
                // Without Saturday time the AM/PM split is skipped. The result reports Sunday or
                // holiday hours.
                return sundayWorktime > 0.0 || publicHolidayWorktime > 0.0;
            }

            // Split before and after weekend split time
            var worktimeBeforeSaturdayBreakTime = 0.0;
            // These collect night-window hours under night overwrite, which are later removed from
            // the AM and PM values.
            var restAmTime = 0.0;
            var restPmTime = 0.0;

            // if today is friday
            if (logonDate.DayOfWeek == DayOfWeek.Friday)
            {
                // ... then we must split from monday to saturday
                if (isNightSurchargePayment)
                {
                    // For a Friday, the whole Saturday value goes to AM. Under night overwrite,
                    // the Saturday early-morning night hours are collected to be taken off it.
                    var nightSurchargeTilMidnightNextDay = new Tuple<DateTime, DateTime>(
                        logonDate.AddDays(1),
                        logonDate.AddDays(1).Add(calculationInternals.NightShiftEndTime2));

                    // -> rest time = clock - daily surcharge who was already caculated in "before" loop
                    foreach (var entry in worktimeEntriesOnDate)
                    {
                        var timeEntry = new Tuple<DateTime, DateTime>(entry.LogonTime, entry.LogoffTime);

                        restAmTime += TimeHelper.Union(
                                    nightSurchargeTilMidnightNextDay,
                                    timeEntry).TotalHours();
                    }
                }

                // Friday leaves PM and the break total at zero, so the split below leaves AM
                // unchanged except for the night-rest deduction.
                saturdayWorktimeAm = saturdayWorktime;
            }

            // if today is saturday
            else if (logonDate.DayOfWeek == DayOfWeek.Saturday)
            {
                // before split time
                var saturdayWorktimeAmUntilMidnight = new Tuple<DateTime, DateTime>(
                    logonDate,
                    logonDate.Add(calculationInternals.SaturdaySplitTime));

                // after split time
                var saturdayWorktimePmAfterMidnight = new Tuple<DateTime, DateTime>(
                    logonDate.Add(calculationInternals.SaturdaySplitTime),
                    logonDate.AddDays(1));

                // night surcharge in the early morning
                var nightSurchargeTilMidnight = new Tuple<DateTime, DateTime>(
                    logonDate,
                    logonDate.Add(calculationInternals.NightShiftEndTime2));

                // night surcharge until midnight
                var nightSurchargeTilMidnightNextDay = new Tuple<DateTime, DateTime>(
                        logonDate.Add(calculationInternals.NightShiftStartTime),
                        logonDate.AddDays(1));

                // For a Saturday, clock overlaps replace the provisional intraday value. Time
                // before SaturdaySplitTime is AM and time after it until midnight is PM.
                foreach (var entry in worktimeEntriesOnDate)
                {
                    var timeEntry = new Tuple<DateTime, DateTime>(entry.LogonTime, entry.LogoffTime);

                    // Cut plus break over all entries forms the deduction shared over AM and PM
                    // below.
                    worktimeBeforeSaturdayBreakTime += entry.CutTime100 + entry.BreakTime100;

                    // calculate weekend worktime before split time
                    saturdayWorktimeAm += TimeHelper.Union(
                            saturdayWorktimeAmUntilMidnight,
                            timeEntry).TotalHours();

                    // calculate weekend worktime after split time
                    saturdayWorktimePm += TimeHelper.Union(
                            saturdayWorktimePmAfterMidnight,
                            timeEntry).TotalHours();

                    // Under night overwrite, hours in the early-morning and evening night windows
                    // are collected separately for AM and PM.
                    if (isNightSurchargePayment)
                    {
                        restAmTime += TimeHelper.Union(
                                        nightSurchargeTilMidnight,
                                        timeEntry).TotalHours();

                        restPmTime += TimeHelper.Union(
                                        nightSurchargeTilMidnightNextDay,
                                        timeEntry).TotalHours();
                    }
                }
            }

            // Cut Saturday Times by breaks
            var weekendSaturdayTimeAmPm = new Tuple<double, double>(
                saturdayWorktimeAm,
                saturdayWorktimePm).DecreaseTimeBySplit(worktimeBeforeSaturdayBreakTime);

            // The night rests are reduced by the same total deduction in proportion, so the
            // following subtraction works on comparable break-reduced values.
            var restTimeAmPm = new Tuple<double, double>(
                restAmTime,
                restPmTime).DecreaseTimeBySplit(worktimeBeforeSaturdayBreakTime);

            // Merge weekend and rest time
            saturdayWorktimeAm = string.IsNullOrEmpty(calculationInternals.SaturdayWorkAmTypeNo) ? 0 : weekendSaturdayTimeAmPm.Item1 - restTimeAmPm.Item1;
            // Example: split time 13:00, entry 08:00–17:00 with a 1 h break gives AM 5 and PM 4.
            // Each loses its share of 1 h, giving about 4.44 and 3.56, with no night rest. An AM
            // or PM part without a type number becomes 0.
            saturdayWorktimePm = string.IsNullOrEmpty(calculationInternals.SaturdayWorkPmTypeNo) ? 0 : weekendSaturdayTimeAmPm.Item2 - restTimeAmPm.Item2;

            // The Saturday total is rebuilt from the parts that have a type number, so it matches
            // what is exported.
            saturdayWorktime = saturdayWorktimeAm + saturdayWorktimePm;

            // This return reports only Saturday or Sunday time. publicHolidayWorktime is still
            // passed out through its out parameter.
            return saturdayWorktime > 0.0 || sundayWorktime > 0.0;
            #endregion
        }

        /// <summary>
        /// Calculates the daily surcharged overtime.
        /// </summary>
        /// <returns>The daily surcharged overtime.</returns>
        /// <param name="worktime">Worktime.</param>
        /// <param name="estimatedWorktime">Estimated worktime.</param>
        /// <param name="surchargedOvertime">Surcharged overtime.</param>
        /// <param name="calculationInternals">Calculation internals.</param>
        public static void CalculateDailySurchargedOvertime(
            double worktime,
            double estimatedWorktime,
            out double surchargedOvertime,
            ICalculationInternals calculationInternals)
        {
            // Negative worktime, for example after a negative offset, counts as zero, so overtime
            // never turns negative.
            if (worktime < 0)
            {
                worktime = 0;
            }

            // The configured mode decides the threshold above which hours are surcharged.
            switch (calculationInternals.DailyOvertimeSurcharge)
            {

                case OvertimeSurcharge.OvertimeGetsNotSurcharged:
                    // No Overtime surcharge
                    surchargedOvertime = 0;
                    break;
                case OvertimeSurcharge.OvertimeGetsSurchargedAfterWorkingTimeModel:
                    // Above the working-time model. Example: 9.5 h worked against an estimated 8 h
                    // gives 1.5 h.
                    surchargedOvertime = Math.Max(0, worktime - estimatedWorktime);
                    break;
                case OvertimeSurcharge.OvertimeGetsSurchargedAfterDefinedTime:
                    // Above a fixed daily start. A missing start counts as 0, so all worktime is
                    // surcharged. Example: start 10 h and 11 h worked gives 1 h.
                    surchargedOvertime = Math.Max(0, worktime - (calculationInternals.DailyOvertimeSurchargeStart ?? 0));
                    break;
                default:
                    // An unlisted mode is treated as an error and throws, not as a zero.
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Decreases the time by split.
        /// </summary>
        /// <returns>The time by split.</returns>
        /// <param name="times">Times.</param>
        /// <param name="toDecrease">To decrease.</param>
        public static Tuple<double, double> DecreaseTimeBySplit(
            this Tuple<double, double> times,
            double toDecrease)
        {
            // The deduction is shared in proportion to each part's size: each part loses
            // toDecrease × part / total.
            var totalTime = times.Item1 + times.Item2;

            // With nothing to share or nothing to deduct, the same tuple instance is returned and
            // no division by zero happens.
            if (totalTime == 0 || toDecrease == 0)
            {
                return times;
            }

            // Example: (5, 4) with 1 to deduct gives (5 − 5/9, 4 − 4/9) ≈ (4.44, 3.56). No
            // clamping is applied: (1, 1) with 4 to deduct gives (−1, −1).
            return new Tuple<double, double>(
                times.Item1 - (toDecrease / totalTime) * times.Item1,
                times.Item2 - (toDecrease / totalTime) * times.Item2);
        }

        /// <summary>
        /// Decreases the time by split.
        /// </summary>
        /// <returns>The time by split.</returns>
        /// <param name="times">Times.</param>
        /// <param name="toDecrease">To decrease.</param>
        public static Tuple<double, double, double> DecreaseTimeBySplit(
            this Tuple<double, double, double> times,
            double toDecrease)
        {
            // Same proportional rule for three parts, each losing toDecrease × part / total.
            var totalTime = times.Item1 + times.Item2 + times.Item3;

            if (totalTime == 0 || toDecrease == 0)
            {
                return times;
            }

            // Example: (2, 4, 2) with 1 to deduct gives (1.75, 3.5, 1.75).
            return new Tuple<double, double, double>(
                times.Item1 - (toDecrease / totalTime) * times.Item1,
                times.Item2 - (toDecrease / totalTime) * times.Item2,
                times.Item3 - (toDecrease / totalTime) * times.Item3);
        }

        /// <summary>
        /// Decreases the time by split.
        /// </summary>
        /// <returns>The time by split.</returns>
        /// <param name="times">Times.</param>
        /// <param name="toDecrease">To decrease.</param>
        public static Tuple<double, double, double, double> DecreaseTimeBySplit(
            this Tuple<double, double, double, double> times,
            double toDecrease)
        {
            // The four-part form used by the night calculation, where the fourth part holds
            // non-night hours so they absorb their share.
            var totalTime = times.Item1 + times.Item2 + times.Item3 + times.Item4;

            if (totalTime == 0 || toDecrease == 0)
            {
                return times;
            }

            // Example: (2, 4, 2, 0) with 1 to deduct gives (1.75, 3.5, 1.75, 0).
            return new Tuple<double, double, double, double>(
                times.Item1 - (toDecrease / totalTime) * times.Item1,
                times.Item2 - (toDecrease / totalTime) * times.Item2,
                times.Item3 - (toDecrease / totalTime) * times.Item3,
                times.Item4 - (toDecrease / totalTime) * times.Item4);
        }

        /// <summary>
        /// Roundse the day part.
        /// </summary>
        /// <returns>The day part.</returns>
        /// <param name="dayPart">Day part.</param>
        public static double? RoundDayPart(double? dayPart)
        {
            // A missing value stays missing. Values are otherwise rounded to the nearest half day
            // like the non-nullable overload.
            if (!dayPart.HasValue)
            {
                return null;
            }

            // The cast truncates toward zero, so the fraction left behind is negative for negative
            // inputs.
            var integralPart = (int)dayPart.Value;

            dayPart -= integralPart;
            // Below a quarter the fraction is dropped. Example: 2.2 gives 2.
            if (dayPart < 0.25)
            {
                return integralPart;
            }
            // From a quarter up to below three quarters the result is a half. Example: 2.3 gives
            // 2.5.
            if (dayPart < 0.75)
            {
                return integralPart + 0.5;
            }

            // From three quarters the value rounds up. Example: 2.8 gives 3.
            return integralPart + 1;
        }

        /// <summary>
        /// Roundse the day part.
        /// </summary>
        /// <returns>The day part.</returns>
        /// <param name="dayPart">Day part.</param>
        public static double RoundDayPart(double dayPart)
        {
            // Same half-day rounding without the null case. The cast truncates toward zero, so
            // −1.7 leaves a fraction of −0.7, which is below 0.25, and returns −1.
            var integralPart = (int)dayPart;

            dayPart -= integralPart;
            if (dayPart < 0.25)
            {
                return integralPart;
            }

            // Example: 4.5 has fraction 0.5 and stays 4.5. 4.74 also gives 4.5.
            if (dayPart < 0.75)
            {
                return integralPart + 0.5;
            }

            // Example: 4.75 gives 5.
            return integralPart + 1;
        }
    }
}
