/*
 * Declares the main time entry contract: creating, validating, saving, loading, searching,
 * deleting, marking, approving and reassigning entries, plus import conversion and workday
 * lookups. Save members return a list of entries together with a TimeEntrySaveResult out value, so
 * one save can yield several stored entries. Validation and restriction checks are separate void
 * members. Every member except CreateBreakTimeDummy takes an ITellaLinConnection.
 */
using System;
using System.Collections.Generic;
using TellaLin.Dao.Groups;
using TellaLin.Dao.TimeEntries;
using TellaLin.Enums.Core;
using TellaLin.Enums.TimeEntries;
using TellaLin.Enums.Users;
using TellaLin.Dao.Users;
using TellaLin.Dao.Projects;
using TellaLin.Dao.Customers;
using TellaLin.Interfaces.Core;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Interfaces.TimeEntryService
{
    public interface ITimeEntryService : ITellaLinService
    {
        ITimeEntry RecalcCompleteTimeentry(ITellaLinConnection connection, ITimeEntry timeEntry);

        /// <summary>
        /// First of two overloads. This one has no calculateSummary flag, while the next one lets
        /// the caller pass it explicitly.
        /// </summary>
        List<ITimeEntry> SaveTimeEntry(ITellaLinConnection connection, ITimeEntry timeEntry, out TimeEntrySaveResult result);

        List<ITimeEntry> SaveTimeEntry(ITellaLinConnection connection, ITimeEntry timeEntry, bool calculateSummary, out TimeEntrySaveResult result);

        /// <summary>
        /// ignoreBookingRestrictions defaults to false and comes after the out parameter, so
        /// callers that rely on the default can simply omit it.
        /// </summary>
        List<ITimeEntry> SaveTimeEntrySeries(ITellaLinConnection connection, ITimeEntrySeries entry, out TimeEntrySaveResult result, bool ignoreBookingRestrictions = false);

        /// <summary>
        /// isDurationEntry and isWholeDayEntry have no defaults and must always be passed.
        /// ignoreBookingRestrictions again defaults to false.
        /// </summary>
        List<ITimeEntry> SaveTimeEntryCopies(ITellaLinConnection connection, ITimeEntry entry, Weekdays weekdays, out TimeEntrySaveResult result, bool isDurationEntry, bool isWholeDayEntry, bool ignoreBookingRestrictions = false);

        ITimeEntry CreateNewTimeEntryWithGivenDate(ITellaLinConnection connection, Guid userId, DateTime date);

        ITimeEntry CreateNewTimeEntry(ITellaLinConnection connection, Guid userId, DateTime baseDate);

        double GetDefaultBreakForIdentity(ITellaLinConnection connection, Guid userId, DateTime date);
                
        ITimeEntry LoadTimeEntry(ITellaLinConnection connection, Guid timeEntryId);

        List<ITimeEntry> LoadTimeEntries(ITellaLinConnection connection, IEnumerable<Guid> timeEntryIds);

        void DeleteTimeEntry(ITellaLinConnection connection, Guid timeEntryId);

        /// <summary>
        /// Shares the ITimeEntryFilter criteria type with the first GetTimeEntryRange overload,
        /// which returns range projections instead of full entries.
        /// </summary>
        List<ITimeEntry> SearchTimeEntries(ITellaLinConnection connection, ITimeEntryFilter filter);

        List<ITimeEntryRangeProjection> GetTimeEntryRange(ITellaLinConnection connection, ITimeEntryFilter filterCriteria);

        /// <summary>
        /// Overloaded: this version deletes by a list of entry ids, while the last member of the
        /// interface deletes by an IUserDelete profile.
        /// </summary>
        void DeleteTimeEntries(ITellaLinConnection connection, List<Guid> items);

        void DeleteInnerEntries(ITellaLinConnection connection, ITimeEntry timeEntry);

        /// <summary>
        /// entrySeries has no default and must always be supplied, whereas isDurationEntry defaults
        /// to false.
        /// </summary>
        void ValidateTimeEntry(ITellaLinConnection connection, ITimeEntryEssentials timeEntryToValidate, bool entrySeries, bool isDurationEntry = false);

        void CheckForBookingRestrictions(ITellaLinConnection connection, string userName, DateTime date);

        void CheckForTimesApprovalRestrictions(ITellaLinConnection connection, ITimeEntry timeEntry);

        /// <summary>
        /// Returns a bool and also hands back underlyingProjectIds through an out parameter, which
        /// the implementation must assign on every return path.
        /// </summary>
        bool CheckTimeEntryOverlapping(ITellaLinConnection connection, ITimeEntry entryToCheckOverlapping, out List<Guid> underlyingProjectIds);

        void DeleteTimeEntryOverlapping(ITellaLinConnection connection, ITimeEntry entryToCheckOverlapping);

        /// <summary>
        /// Overload of GetTimeEntryRange that takes a plain list of user ids instead of a filter.
        /// </summary>
        List<ITimeEntryRangeProjection> GetTimeEntryRange(ITellaLinConnection connection, List<Guid> userIds);

        void MarkTimeEntries(ITellaLinConnection connection, List<Guid> timeEntryIds, TimeEntryMarkAs mark);

        void UnmarkTimeEntries(ITellaLinConnection connection, List<Guid> timeEntryIds, TimeEntryMarkAs unmark);

        /// <summary>
        /// declineReason defaults to an empty string. ProjectTimeApproval below has the same
        /// parameter shape.
        /// </summary>
        void AttendanceTimeApproval(ITellaLinConnection connection, List<Guid> timeEntryIds, TimesApproval state, String declineReason = "");

        void ProjectTimeApproval(ITellaLinConnection connection, List<Guid> timeEntryIds, TimesApproval state, String declineReason = "");

        List<ITimeEntry> AssignTimeEntriesToCustomer(ITellaLinConnection connection, IEnumerable<Guid> timeEntryIds, Guid customerId);

        List<ITimeEntry> AssignTimeEntriesProject(ITellaLinConnection connection, IEnumerable<Guid> timeEntryIds, Guid projectId, Guid taskId);

        List<ITimeEntry> AssignAdditionsToTimeEntries(ITellaLinConnection connection, IEnumerable<Guid> timeEntryIds, String description);

        void CopyEntries(ITellaLinConnection connection, Guid userId, List<ITimeEntry> entriesToCopy, DateTime baseDate);

        List<ITimeEntryRangeProjection> GetFirstLogonTimePerUser(ITellaLinConnection connection, List<Guid> timeEntryIds);

        /// <summary>
        /// The only member without a connection parameter. It builds its result from the two
        /// ITimeEntryBase values alone.
        /// </summary>
        ITimeEntry CreateBreakTimeDummy(ITimeEntryBase nearestEntry, ITimeEntryBase timeEntry);

        /// <summary>
        /// Returns a date and hands back the matching IWorkday through an out parameter.
        /// </summary>
        DateTime GetNextFreeWorkday(ITellaLinConnection connection, Guid userId, DateTime baseDate, out IWorkday workday);

        ITimeEntry AdjustLogonLogoffWithDayTimeInformation(ITellaLinConnection connection, ITimeEntry entry, TimeOfDay logonTime, TimeOfDay logoffTime);

        List<Guid> FilterToUserWithData(ITellaLinConnection connection, List<Guid> userIds, DateTime? startDate, DateTime? endDate);

        /// <summary>
        /// Both Enhance members take the user id, an ImportMode and the import rows, and return
        /// void.
        /// </summary>
        void EnhanceImportWithProjectsAndTasks(ITellaLinConnection connection, Guid userId, ImportMode importMode, List<ImportRow> rows);

        void EnhanceImportWithCustomers(ITellaLinConnection connection, Guid userId, ImportMode importMode, List<ImportRow> rows);

        /// <summary>
        /// Besides the converted entries, fills two out lists with projects and customers, both of
        /// which must be assigned before returning.
        /// </summary>
        List<ITimeEntry> ConvertToTimeEntries(ITellaLinConnection connection, Guid userId, List<ImportRow> rows, out List<IProject> projects, out List<ICustomer> customers);

        void DeleteTimeEntries(ITellaLinConnection connection, IUserDelete userProfile);
    }
}
