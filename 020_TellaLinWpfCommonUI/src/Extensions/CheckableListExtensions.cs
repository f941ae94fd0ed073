/*
 * Merges one new time entry into a list of time entries and returns a new CheckableList. Existing
 * entries it covers are dropped. One that encloses it with an earlier start is split around it.
 * One whose start it covers is moved to begin at its end, and one whose end it covers is trimmed
 * to stop at its start. Non-time-frame entries match no test and pass through unchanged.
 */
using System.Linq;
using TellaLin.Core.Services.Core.Dto;
using TellaLin.Wpf.Common.UI.CheckedList;
using TellaLin.Wpf.Common.UI.Entities;

namespace TellaLin.Wpf.Common.UI.Extensions
{
    public static class CheckableListExtensions
    {
        /// <summary>
        /// Apart from the foreach over surroundedByCandidates, the steps only compose deferred LINQ
        /// queries; they run when the final sequence is enumerated, and each Select then builds
        /// fresh TimeEntry objects.
        /// </summary>
        public static CheckableList<TimeEntry, AuditEntityDto> MergeTimeEntry(
            this CheckableList<TimeEntry, AuditEntityDto> list,
            TimeEntry timeEntry)
        {
            // Drops entries inside timeEntry or with identical bounds; for example, 10:00–11:00
            // goes when the new entry is 09:00–12:00.
            var intermediary = list.AsEnumerable()
                                   .Where(entry => entry.IsSurroundedBy(timeEntry) is false);

            // Enclosing entries with the same LogonTime are excluded here and handled by the
            // start-overlap step instead; for example, existing 09:00–12:00 with a new 09:00–10:00
            // becomes an entry starting at 10:00.
            var surroundedByCandidates = intermediary.Where(
                                                            entry => timeEntry.IsSurroundedBy(entry) &&
                                                                     (timeEntry.LogonTime > entry.LogonTime));

            // Except also collapses duplicates among the remaining entries, judged by TimeEntry's
            // equality.
            intermediary = intermediary.Except(surroundedByCandidates);

            foreach (var cutTimeEntry in surroundedByCandidates)
            {
                // For example, existing 08:00–17:00 and new 12:00–13:00 give a left piece with
                // LogoffTime 12:00 and a right piece with LogonTime 13:00.
                var cutBackLeft = new TimeEntry(cutTimeEntry.Entity)
                                  {
                                      LogoffTime = timeEntry.LogonTime
                                  };

                var cutBackRight = new TimeEntry(cutTimeEntry.Entity)
                                   {
                                       LogonTime = timeEntry.ActiveLogoffTime
                                   };

                cutBackLeft.UpdateWorkingTime();
                cutBackRight.UpdateWorkingTime();

                // The split pieces then pass through the start-overlap and end-overlap tests below
                // like any other entry.
                intermediary = intermediary.Concat(
                                                   new[]
                                                   {
                                                       cutBackLeft, cutBackRight
                                                   }
                                                  );
            }

            // Example: existing 10:00–12:00 with new 09:00–11:00 is replaced by a piece whose
            // LogonTime is 11:00.
            var logonTimeOverlapping = intermediary.Where(entry => entry.IsLogonTimeOverlapping(timeEntry));

            intermediary = intermediary.Except(logonTimeOverlapping);

            intermediary = intermediary.Concat(logonTimeOverlapping.Select(
                                                                           cut =>
                                                                           {
                                                                               var cutBack = new TimeEntry(cut.Entity)
                                                                                             {
                                                                                                 LogonTime = timeEntry.ActiveLogoffTime
                                                                                             };

                                                                               cutBack.UpdateWorkingTime();
                                                                               return cutBack;
                                                                           }
                                                                          )
                                      );

            // Example: existing 08:00–10:00 with new 09:00–11:00 is replaced by a piece whose
            // LogoffTime is 09:00.
            var logoffTimeOverlapping = intermediary.Where(entry => entry.IsLogoffTimeOverlapping(timeEntry));

            intermediary = intermediary.Except(logoffTimeOverlapping);

            intermediary = intermediary.Concat(logoffTimeOverlapping.Select(
                                                                            cut =>
                                                                            {
                                                                                var cutBack = new TimeEntry(cut.Entity)
                                                                                              {
                                                                                                  LogoffTime = timeEntry.LogonTime
                                                                                              };

                                                                                cutBack.UpdateWorkingTime();
                                                                                return cutBack;
                                                                            }
                                                                           )
                                      );

            // The result is not sorted by time: untouched entries keep list order, changed pieces
            // follow, and timeEntry comes last.
            return new CheckableList<TimeEntry, AuditEntityDto>(
                                                                intermediary.Concat(new[] {timeEntry})
                                                               );
        }
    }
}
