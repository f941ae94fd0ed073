// Stand-in for the product's core server (not in these files): its mapping from the time entry
// service's DTOs to the business layer's time entries (013). Times in hours (BreakTime, CutTime)
// are the entities' decimal hours (BreakTime100, CutTime100).
using System;
using TellaLin.Core.Services.TimeEntryService.Dto;
using TellaLin.Dao.TimeEntries;

namespace TellaLin.Core.Services.TimeEntryService.Mappings
{
    /// <summary>
    /// Builds a business-layer time entry from a save DTO. CopyTo copies the DTO's fields onto a
    /// TimeEntryStub and flattens the logon and logoff locations into separate fields, which are
    /// null when a location is absent. It copies the project, task, customer, factor and approval
    /// fields only when the DTO is actually a TimeEntryDto. ToTimeEntry then sets the given user
    /// id.
    /// </summary>
    public static class TimeEntryMapping
    {
        /// <summary>The entry belongs to the given user; a save DTO names no user of its own.</summary>
        public static ITimeEntry ToTimeEntry(this TimeEntrySaveDto timeEntry, Guid userId)
        {
            var entry = new TimeEntryStub();
            timeEntry.CopyTo(entry);
            entry.UserId = userId;
            return entry;
        }

        internal static void CopyTo(this TimeEntrySaveDto timeEntry, TimeEntryStub entry)
        {
            entry.Id = timeEntry.Id;
            entry.ProjectId = timeEntry.ProjectId;
            entry.TaskId = timeEntry.TaskId;
            entry.CustomerId = timeEntry.CustomerId;
            entry.LogonName = timeEntry.LogonName;
            entry.LogonTime = timeEntry.LogonTime;
            entry.LogoffTime = timeEntry.LogoffTime;
            entry.IsPaid = timeEntry.HasBeenPaid;
            entry.Usage = timeEntry.Usage;
            entry.BreakTime100 = timeEntry.BreakTime;
            entry.CutTime100 = timeEntry.CutTime;
            entry.Description = timeEntry.Description;
            entry.IsImportant = timeEntry.IsImportant;
            entry.IsOnSite = timeEntry.IsOnSite;
            entry.IsNotInvoiced = timeEntry.IsNotInvoiced;
            entry.SiblingId = timeEntry.SiblingId;
            entry.TechnicalTags = timeEntry.TechnicalTags;
            entry.IsDeleted = timeEntry.IsDeleted;
            entry.LogonLatitude = timeEntry.LogonLocation?.Latitude;
            entry.LogonLongitude = timeEntry.LogonLocation?.Longitude;
            entry.LogonGeoAccuracy = timeEntry.LogonLocation?.GeoAccuracy;
            entry.LogonGeoAddress = timeEntry.LogonLocation?.GeoAddress;
            entry.LogoffLatitude = timeEntry.LogoffLocation?.Latitude;
            entry.LogoffLongitude = timeEntry.LogoffLocation?.Longitude;
            entry.LogoffGeoAccuracy = timeEntry.LogoffLocation?.GeoAccuracy;
            entry.LogoffGeoAddress = timeEntry.LogoffLocation?.GeoAddress;
            if (timeEntry is TimeEntryDto full)
            {
                entry.ProjectName = full.ProjectName;
                entry.ProjectDescription = full.ProjectDescription;
                entry.TaskNameId = full.TaskNameId;
                entry.TaskDescription = full.TaskDescription;
                entry.CustomerName = full.CustomerName;
                entry.CustomerRefNr = full.CustomerRefNr;
                entry.IsVirtual = full.IsVirtual;
                entry.DurationAsDay = full.DurationAsDay;
                entry.WorkTime100 = full.WorkTime;
                entry.WorktimeFactor = full.WorktimeFactor;
                entry.BudgetFactor = full.BudgetFactor;
                entry.UnfactoredWorktime100 = full.UnfactoredWorktime;
                entry.BudgetWorktime100 = full.BudgetWorktime;
                entry.BookingDate = full.BookingDate;
                entry.LogonOrigin = full.LogonOrigin;
                entry.LogoffOrigin = full.LogoffOrigin;
                entry.BackgroundColor = full.BackgroundColor;
                entry.TextColor = full.TextColor;
                entry.ProjectTimesApproval = full.ProjectTimesApproval;
                entry.AttendanceTimesApproval = full.AttendanceTimesApproval;
            }
        }
    }
}
