using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;

namespace PrilaVia.Utils
{
	public static class TimeHelper
	{
		/// <summary>
		/// Define current DateTime for an application in specified scope (one instance of an application for example).
		/// Does not return time in UTC, but must be used with ConvertToTargetTimeZone or ConvertToLocalTimeZone methods.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public static Func<DateTime> Now
		{
			// Created lazily from DateTime.Now. Assigning null restores that default on the next
			// read, and replacing the clock also moves Today.
			get { return currentDateTime ?? (currentDateTime = () => DateTime.Now); }
			set { currentDateTime = value; }
		}
		private static Func<DateTime> currentDateTime = null;



		/// <summary>
		/// Convert provided UTC time to specific timezone.
		/// </summary>
		/// <param name="time">Date time to convert. Kind = UTC!</param>
		/// <param name="targetTimeZone">To which time zone should we convert.</param>
		/// <returns>Converted date.</returns>
		public static DateTime ConvertToTargetTimeZone(this DateTime time, TimeZoneInfo targetTimeZone)
		{
			// A null or local target zone returns the input unchanged, without any UTC conversion.
			// ToUniversalTime treats an Unspecified Kind as local.
			if (targetTimeZone == null || targetTimeZone.Id == TimeZoneInfo.Local.Id)
				return time;
			return TimeZoneInfo.ConvertTimeFromUtc(time.ToUniversalTime(), targetTimeZone);
		}

		/// <summary>
		/// Convert provided time from specific timezone to local time in this application scope.
		/// </summary>
		/// <param name="time">Local time stored in specific timezone. Kind = UTC!</param>
		/// <param name="sourceTimeZone">From which time zone should we convert.</param>
		/// <returns>Converted date.</returns>
		public static DateTime ConvertToLocalTimeZone(this DateTime time, TimeZoneInfo sourceTimeZone)
		{
			// Kind is dropped so that ConvertTime reads the ticks as wall-clock time in
			// sourceTimeZone. A Local or Utc Kind that disagreed with sourceTimeZone would throw.
			return TimeZoneInfo.ConvertTime(new DateTime(time.Ticks ,DateTimeKind.Unspecified), sourceTimeZone, TimeZoneInfo.Local); 
		}

		/// <summary>
		/// Convert double value of time to DateTime.
		/// </summary>
		/// <param name="time">Time.</param>
		/// <returns>DateTime.</returns>
		public static DateTime ToDateTime(double time)
		{
			// Hours after today's midnight, rounded to the minute. For example, 8.5 gives today at
			// 08:30.
			return Round(Today.AddHours(time), 1);
		}

		/// <summary>
		/// Convert double value to timespan.
		/// </summary>
		/// <param name="time">Time.</param>
		/// <returns>TimeSpan.</returns>
		public static TimeSpan ToTimeSpan(this double time)
		{
			// For example, 1.25 gives 01:15:00.
			return Round(System.TimeSpan.FromHours(time), 1);
		}

		public static double TotalHoursRounded(this TimeSpan timespan)
		{
			return Round(timespan, 1).TotalHours;
		}

		/// <summary>
		/// Fill date by time from another date.
		/// </summary>
		/// <param name="datePart">Date for filling.</param>
		/// <param name="timePart">Date for merge.</param>
		/// <returns>Merged DateTime.</returns>
		public static DateTime MergeDateTime(DateTime datePart, DateTime timePart)
		{
			// The result takes its Kind from datePart.
			return datePart.Date.Add(timePart.TimeOfDay);
		}


		/// <summary>
		/// Returns first date from month.
		/// </summary>
		/// <param name="date">Date.</param>
		/// <returns>First date from month.</returns>
		public static DateTime FirstDateInMonth(DateTime date)
		{
			return new DateTime(date.Year, date.Month, 1);
		}

		/// <summary>
		/// Returns last date in month.
		/// </summary>
		/// <param name="date">Date.</param>
		/// <returns>Last date from month.</returns>
		public static DateTime LastDateInMonth(DateTime date)
		{
			DateTime dt = FirstDateInMonth(date);
			dt = dt.AddMonths(1);
			// One day before the first of the next month, so month lengths and leap years come
			// from the calendar. The time of day is dropped.
			return dt.AddDays(-1);
		}

		public static DateTime PreviousWeekday(DayOfWeek dayOfWeek, DateTime date)
		{
			DateTime dt = date;
			// Includes date itself, so a date already on dayOfWeek is returned as is. At most six
			// steps are taken.
			while (dt.DayOfWeek != dayOfWeek)
				dt = dt.AddDays(-1);
			return dt;
		}

		public static DateTime NextWeekday(DayOfWeek dayOfWeek, DateTime date)
		{
			DateTime dt = date;
			// Includes date itself, so a date already on dayOfWeek is returned as is. At most six
			// steps are taken.
			while (dt.DayOfWeek != dayOfWeek)
				dt = dt.AddDays(1);
			return dt;
		}

		/// <summary>
		/// Round time to specific precision.
		/// </summary>
		/// <param name="time">Rounded time.</param>
		/// <param name="minutes">Precision in minutes.</param>
		/// <returns>DateTime with specific precision.</returns>
		public static DateTime Round(this DateTime time, int minutes)
		{
			if (minutes <= 0)
				return time;

			// Halves round up. With minutes 15, 10:07:30 gives 10:15 and 10:07:29 gives 10:00.
			// Sub-second parts are truncated first.
			int prec = minutes * 60; // Precision in seconds.
			int roundedTime = (int)Math.Abs(time.TimeOfDay.TotalSeconds);
			if (roundedTime % prec >= (prec >> 1))
			{
				roundedTime = (roundedTime / prec + 1) * prec;
			}
			else
			{
				roundedTime = (roundedTime / prec) * prec;
			}

			// Round it.
			return new DateTime(time.Year, time.Month, time.Day).AddSeconds(roundedTime);
		}


		/// <summary>
		/// Round timespan to retrieve time with given precision.
		/// </summary>
		/// <param name="time">Rounded timespan.</param>
		/// <param name="minutes">Precision (minutes).</param>
		/// <returns>Rounded timespan.</returns>
		public static TimeSpan Round(this TimeSpan time, int minutes)
		{
			if (minutes <= 0)
				return time;

			// Already a whole minute, so rounding to 1 minute would change nothing.
			if (minutes == 1 && time.Seconds == 0 && time.Milliseconds == 0)
				return time;

			// The magnitude is rounded and the sign is reapplied, so halves go away from zero. For
			// example, -7.5 minutes at 15 gives -15.
			int sign = (time.Ticks < 0 ? -1 : 1);
			int prec = minutes * 60; // Precision in seconds.
			int roundedTime = (int)Math.Abs(time.TotalSeconds);
			int mod = roundedTime % prec;
			if (mod >= (prec >> 1) && mod != 0)
			{
				roundedTime = (roundedTime / prec + 1) * prec;
			}
			else
			{
				roundedTime = (roundedTime / prec) * prec;
			}
			return TimeSpan.FromSeconds(roundedTime * sign);
		}

		public static TimeSpan RoundUp(this TimeSpan time, int minutes)
		{
			if (minutes <= 0)
				return time;

			if (minutes == 1 && time.Seconds == 0 && time.Milliseconds == 0)
				return time;

			int prec = minutes * 60; // Precision in seconds.
			// Works on the absolute value with sub-second parts dropped. At 1 minute, 61 s gives 2
			// minutes and 60.5 s gives 1.
			int roundedTime = (int)Math.Abs(time.TotalSeconds);
			if (roundedTime % prec != 0)
			{
				roundedTime = (roundedTime / prec + 1) * prec;
			}
			else
			{
				roundedTime = (roundedTime / prec) * prec;
			}
			return TimeSpan.FromSeconds(roundedTime);
		}

		public static TimeSpan RoundDown(this TimeSpan time, int minutes)
		{
			if (minutes <= 0)
				return time;

			if (minutes == 1 && time.Seconds == 0 && time.Milliseconds == 0)
				return time;

			int prec = minutes * 60; // Precision in seconds.
			// Truncates the absolute value to a multiple. For example, 29 minutes at 15 gives 15.
			return TimeSpan.FromSeconds((int)Math.Abs(time.TotalSeconds) / prec * prec);
		}

		public static TimeSpan Round(this TimeSpan time, int precisionInMinutes, Rounding rounding)
		{
			switch (rounding)
			{
				case Rounding.NotRounded:
					return time;
				case Rounding.Rounded:
					return Round(time, precisionInMinutes);
				case Rounding.RoundUp:
					return RoundUp(time, precisionInMinutes);
				case Rounding.RoundDown:
					return RoundDown(time, precisionInMinutes);
				default:
					// An undefined Rounding value throws.
					throw new ArgumentOutOfRangeException("rounding", rounding, null);
			}
		}

		/// <summary>
		/// Returns the later of the two dates provided as arguments.
		/// </summary>
		public static DateTime Max(DateTime? compare1, DateTime? compare2)
		{
			// A null argument loses to any date; both null throws.
			if (!compare1.HasValue && !compare2.HasValue)
				throw new ArgumentException("None of the dates are filled");
			if (!compare1.HasValue)
				return compare2.Value;
			if (!compare2.HasValue)
				return compare1.Value;

			if (compare1 > compare2)
				return compare1.Value;
			return compare2.Value;
		}

		public static bool EqualsCreated(this DateTime lastUpdate, DateTime created, int variantSeconds = 5)
		{
			// True only when lastUpdate is from created up to variantSeconds later, inclusive.
			// With the default of 5, +5 s is true and +6 s is false.
			return lastUpdate == created || (lastUpdate >= created && lastUpdate <= created.AddSeconds(variantSeconds));
		}

		public static Tuple<DateTime, DateTime> Union(this Tuple<DateTime, DateTime> range, Tuple<DateTime, DateTime> intersection)
		{
			// Returns the overlap of the two ranges, or null when they are disjoint. Touching ends
			// give a zero-length range, and Kind is dropped.
			if (intersection.Item1 > range.Item2 || intersection.Item2 < range.Item1)
				return null;

			DateTime dtStart = new DateTime(Math.Max(intersection.Item1.Ticks, range.Item1.Ticks));
			DateTime dtEnd = new DateTime(Math.Min(intersection.Item2.Ticks, range.Item2.Ticks));

			return new Tuple<DateTime, DateTime>(dtStart, dtEnd);
		}

		public static double TotalHours(this Tuple<DateTime, DateTime> range)
		{
			// A null range, as returned for no overlap, counts as 0 hours.
			if (range == null)
			{
				return 0;
			}
			return (range.Item2 - range.Item1).TotalHours;
		}

		public static Tuple<DateTime, DateTime> Add(this Tuple<DateTime, DateTime> range, TimeSpan time)
		{
			return new Tuple<DateTime, DateTime>(range.Item1.Add(time), range.Item2.Add(time));
		}

		/// <summary>
		/// Get the ISO 8601 week of the year, where the week starts on Monday.
		/// </summary>
		/// <param name="time">Time to get the week number for.</param>
		/// <returns>Number of the week in the year.</returns>
		public static int GetIso8601WeekOfYear(DateTime time)
		{
			DayOfWeek day = CultureInfo.InvariantCulture.Calendar.GetDayOfWeek(time);
			// Monday to Wednesday move forward three days, into the same week's Thursday to
			// Saturday. With FirstFourDayWeek those days get the ISO number; without the shift,
			// days near year end can get 53 instead of 1.
			if (day >= DayOfWeek.Monday && day <= DayOfWeek.Wednesday)
			{
				time = time.AddDays(3);
			}
			return CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(time, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
		}

		[ExcludeFromCodeCoverage]
		public static DateTime Today
		{
			get { return Now().Date; }
		}

		public static TimeSpan Midday
		{
			get { return System.TimeSpan.FromHours(12.0); }
		}

		public static DateTime CutMilliseconds(this DateTime time)
		{
			// Removes only the millisecond part; ticks below a millisecond remain.
			return time.AddMilliseconds(-time.Millisecond);
		}
	}
}
