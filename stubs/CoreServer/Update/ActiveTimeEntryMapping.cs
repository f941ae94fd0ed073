// Stand-in for the product's core server (not in these files): its mapping from the logging
// service's active time entry DTO to the business layer's active time entry (013). The running
// entry has no logoff time yet; its break time in hours is the entity's BreakTime100.
using TellaLin.Core.Services.TimeEntryLoggingService.Dto;
using TellaLin.Dao.TimeEntries;

namespace TellaLin.Core.Services.TimeEntryLoggingService.Mappings
{
    public static class ActiveTimeEntryMapping
    {
        public static IActiveTimeEntry ToActiveTimeEntry(this ActiveTimeEntryDto activeTimeEntry)
        {
            return new ActiveTimeEntryStub
            {
                Id = activeTimeEntry.Id,
                UserId = activeTimeEntry.UserId,
                LogonName = activeTimeEntry.LogonName,
                ProjectId = activeTimeEntry.ProjectId,
                ProjectName = activeTimeEntry.ProjectName,
                ProjectDescription = activeTimeEntry.ProjectDescription,
                TaskId = activeTimeEntry.TaskId,
                TaskNameId = activeTimeEntry.TaskNameId,
                TaskDescription = activeTimeEntry.TaskDescription,
                CustomerId = activeTimeEntry.CustomerId,
                CustomerName = activeTimeEntry.CustomerName,
                CustomerRefNr = activeTimeEntry.CustomerRefNr,
                Description = activeTimeEntry.Description,
                Usage = activeTimeEntry.Usage,
                LogonTime = activeTimeEntry.LogonTime,
                LogoffTime = default,
                BreakTime100 = activeTimeEntry.BreakTime,
                BreakStartTime = activeTimeEntry.BreakStartTime,
                BreakEndTime = activeTimeEntry.BreakEndTime,
                LockTime = activeTimeEntry.LockTime,
                TimeZone = activeTimeEntry.TimeZone,
                IsImportant = activeTimeEntry.IsImportant,
                IsOnSite = activeTimeEntry.IsOnSite,
                IsNotInvoiced = activeTimeEntry.IsNotInvoiced,
                BackgroundColor = activeTimeEntry.BackgroundColor,
                TextColor = activeTimeEntry.TextColor,
                LogonOrigin = activeTimeEntry.LogonOrigin,
                LogoffOrigin = activeTimeEntry.LogoffOrigin,
                LogonLatitude = activeTimeEntry.LogonLocation?.Latitude,
                LogonLongitude = activeTimeEntry.LogonLocation?.Longitude,
                LogonGeoAccuracy = activeTimeEntry.LogonLocation?.GeoAccuracy,
                LogonGeoAddress = activeTimeEntry.LogonLocation?.GeoAddress,
            };
        }
    }
}
