/*
 * Defines Workdays and Weekend as bitwise-OR combinations of Weekdays values, and converts a
 * DateTime's DayOfWeek into the single matching Weekdays value.
 */
using System;

namespace TellaLin.Enums.TimeEntries
{
    public static class WeekdayConstants
    {
        /// <summary> Monday-Friday </summary>
        public const Weekdays Workdays = Weekdays.Monday | Weekdays.Tuesday | Weekdays.Wednesday | Weekdays.Thursday | Weekdays.Friday;

        /// <summary> Saturday-Sunday (DEU Weekdays.Sunday | Weekdays.Saturday) </summary>
        public const Weekdays Weekend = Weekdays.Sunday | Weekdays.Saturday;

        /// <summary> Extracts the weekday from a given date </summary>
        public static Weekdays Weekday(this DateTime date)
        {
            // Each DayOfWeek member maps to the Weekdays value with the same name, so a Wednesday
            // date yields Weekdays.Wednesday, which is part of Workdays.
            switch (date.DayOfWeek)
            {
                case DayOfWeek.Sunday: return Weekdays.Sunday;
                case DayOfWeek.Monday: return Weekdays.Monday;
                case DayOfWeek.Tuesday: return Weekdays.Tuesday;
                case DayOfWeek.Wednesday: return Weekdays.Wednesday;
                case DayOfWeek.Thursday: return Weekdays.Thursday;
                case DayOfWeek.Friday: return Weekdays.Friday;
                case DayOfWeek.Saturday: return Weekdays.Saturday;
                // This is reached only for a DayOfWeek value outside the seven named days.
                default: throw new ArgumentOutOfRangeException();
            }
        }
    }
}
