/*
 * Converts a TimeFrameFiltering choice into a start and end calendar date relative to today,
 * returned through two nullable out parameters. Week bounds come from two private helpers that
 * step one day at a time back to a Monday or forward to a Sunday. AllEntries sets both dates to
 * DateTime.MinValue, and four choices leave both null.
 */
using System;
using TellaLin.Enums.Users;

namespace TellaLin.Enums.TimeEntries {

  public static class TimeFrameFilteringHelper {

    public static void CalculateTimeFrame(this TimeFrameFiltering timeFrame, 
      out Nullable<DateTime> logonTime,
      out Nullable<DateTime> logoffTime) {

      // Both values stay null for UserDefined, IncludeTimeFrame, LastLogonData and Past, because
      // those cases set nothing.
      logonTime = null;
      logoffTime = null;

      // DateTime.Today has no time part, so every bound is midnight, and each end date is the last
      // included day rather than the next midnight.
      var currentDate = DateTime.Today;
      var firstDayOfCurrentMonth = new DateTime(currentDate.Year, currentDate.Month, 1);

      switch (timeFrame) {
        case TimeFrameFiltering.AllEntries:
          logonTime = logoffTime = DateTime.MinValue;
          break;
        case TimeFrameFiltering.CurrentWeek:
          // On a Wednesday the 10th, this steps back to Monday the 8th and then forward to Sunday
          // the 14th.
          logonTime = PreviousWeekday(DayOfWeek.Monday, currentDate.Date);
          logoffTime = NextWeekday(DayOfWeek.Sunday, logonTime.Value);
          break;
        case TimeFrameFiltering.CurrentMonth:
          logonTime = new DateTime(currentDate.Year, currentDate.Month, 1);
          // Going to the next month's first day and back one day gives this month's last day, for
          // example Feb 1 to Feb 28 or 29.
          logoffTime = logonTime.Value.AddMonths(1).AddDays(-1);
          break;
        case TimeFrameFiltering.CurrentYear:
          logonTime = new DateTime(currentDate.Year, 1, 1);
          logoffTime = logonTime.Value.AddYears(1).AddDays(-1);
          break;
        case TimeFrameFiltering.PreviousWeek:
          var date = currentDate.Date;
          // Going back seven days first lands inside the prior week, and the search then finds
          // that week's Monday.
          logonTime = PreviousWeekday(DayOfWeek.Monday, date.AddDays(-7));
          logoffTime = NextWeekday(DayOfWeek.Sunday, logonTime.Value);
          break;
        case TimeFrameFiltering.PreviousMonth:
          var previousMonthDateTime = firstDayOfCurrentMonth.AddMonths(-1);
          logonTime = new DateTime(previousMonthDateTime.Year, previousMonthDateTime.Month, 1);
          logoffTime = firstDayOfCurrentMonth.AddDays(-1);
          break;
        case TimeFrameFiltering.PreviousYear:
          var firstDayOfCurrentYear = new DateTime(currentDate.Year, 1, 1);
          logonTime = new DateTime(firstDayOfCurrentYear.AddYears(-1).Year, 1, 1);
          logoffTime = logonTime.Value.AddYears(1).AddDays(-1);
          break;
        case TimeFrameFiltering.Last30Days:
          // This range includes both ends, so it spans 31 calendar days.
          logonTime = currentDate.AddDays(-30);
          logoffTime = currentDate;
          break;
        case TimeFrameFiltering.Last3Month:
          // This covers whole earlier months and leaves out the current one, so on May 20 it gives
          // Feb 1 to Apr 30.
          logonTime = firstDayOfCurrentMonth.AddMonths(-3);
          logoffTime = firstDayOfCurrentMonth.AddDays(-1);
          break;
        case TimeFrameFiltering.Last6Month:
          logonTime = firstDayOfCurrentMonth.AddMonths(-6);
          logoffTime = firstDayOfCurrentMonth.AddDays(-1);
          break;
        case TimeFrameFiltering.Today:
          logonTime = currentDate;
          logoffTime = currentDate;
          break;
        case TimeFrameFiltering.Yesterday:
          logonTime = currentDate.AddDays(-1);
          logoffTime = currentDate.AddDays(-1);
          break;
        case TimeFrameFiltering.UserDefined:
        case TimeFrameFiltering.IncludeTimeFrame:
        case TimeFrameFiltering.LastLogonData:
        case TimeFrameFiltering.Past:
          break;
        default:
          // Thrown for any enum value that no case above lists.
          throw new ArgumentOutOfRangeException();
      }

    }

    /// <summary>
    /// Returns the date unchanged if it already falls on dayOfWeek. Otherwise it takes at most six
    /// steps back.
    /// </summary>
    private static DateTime PreviousWeekday(DayOfWeek dayOfWeek, DateTime date) {
      var resultDate = date;
      while (resultDate.DayOfWeek != dayOfWeek) resultDate = resultDate.AddDays(-1);
      return resultDate;
    }

    private static DateTime NextWeekday(DayOfWeek dayOfWeek, DateTime date) {
      var resultDate = date;
      while (resultDate.DayOfWeek != dayOfWeek) resultDate = resultDate.AddDays(1);
      return resultDate;
    }

  }
}
