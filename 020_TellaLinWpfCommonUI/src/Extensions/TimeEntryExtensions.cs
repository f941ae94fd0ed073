/*
 * Compares time entries as intervals from LogonTime to ActiveLogoffTime. Every test returns false
 * when a non-time-frame entry is involved. IsOverlapping combines the other three, checking
 * containment in both directions.
 */
using TellaLin.Wpf.Common.UI.Entities;

namespace TellaLin.Wpf.Common.UI.Extensions
{
    public static class TimeEntryExtensions
    {
        public static bool IsOverlapping(this TimeEntry entry, TimeEntry check)
        {
            if (entry.IsTimeFrameEntry is false)
            {
                return false;
            }

            return IsSurroundedBy(entry, check) || IsSurroundedBy(check, entry) ||
                   IsLogonTimeOverlapping(entry, check) || IsLogoffTimeOverlapping(entry, check);
        }

        public static bool IsSurroundedBy(this TimeEntry entry, TimeEntry surroundedBy)
        {
            if (entry.IsTimeFrameEntry is false || surroundedBy.IsTimeFrameEntry is false)
            {
                return false;
            }

            // Identical bounds count as enclosed; otherwise the start may match but the end must
            // be strictly later. For example, 10:00–11:00 lies in 09:00–12:00, while 10:00–12:00
            // does not.
            return ((surroundedBy.LogonTime == entry.LogonTime) &&
                    (surroundedBy.ActiveLogoffTime == entry.ActiveLogoffTime)) ||
                   ((surroundedBy.LogonTime <= entry.LogonTime) &&
                    (surroundedBy.ActiveLogoffTime > entry.ActiveLogoffTime));
        }

        public static bool IsLogonTimeOverlapping(this TimeEntry first, TimeEntry second)
        {
            if ((first.IsTimeFrameEntry is false) || second.IsTimeFrameEntry is false)
            {
                return false;
            }

            // Second starts at or before first, ends after first starts, and ends no later than
            // first; for example, 09:00–11:00 covers the start of 10:00–12:00.
            return (second.LogonTime <= first.LogonTime) &&
                   (second.ActiveLogoffTime > first.LogonTime) &&
                   (second.ActiveLogoffTime <= first.ActiveLogoffTime);
        }

        public static bool IsLogoffTimeOverlapping(this TimeEntry first, TimeEntry second)
        {
            if ((first.IsTimeFrameEntry is false) || (second.IsTimeFrameEntry is false))
            {
                return false;
            }

            // Mirror case: second starts within first and ends at or after it; for example, first
            // 08:00–10:00 and second 09:00–11:00.
            return (second.ActiveLogoffTime >= first.ActiveLogoffTime) &&
                   (second.LogonTime >= first.LogonTime) &&
                   (second.LogonTime < first.ActiveLogoffTime);
        }
    }
}
