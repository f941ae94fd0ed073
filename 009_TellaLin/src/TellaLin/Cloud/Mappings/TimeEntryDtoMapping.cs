/*
 * Converts time entries between the app's TimeEntrySaveDto and the TelteDor wire TimeEntryDto.
 * Reading fills fields in four ApiVersion tiers and turns the flat wire coordinates into
 * GeoLocationDto objects. Writing stamps version 4, the highest tier the reader knows, and
 * flattens the locations back into nullable fields.
 */
using System;
using TellaLin.Core.Services.TimeEntryService.Dto;
using TellaLin.Enums.TimeEntries;

namespace TellaLin.Cloud.Mappings
{
    public static class TimeEntryDtoMapping
    {
        public static void Init()
        {
        }

        /// <summary>
        /// For example, an entry with ApiVersion 3 gets the base fields, the version 2 fields and
        /// CustomerId, but IsDeleted keeps its default because it needs version 4 or higher.
        /// </summary>
        public static TimeEntrySaveDto ToTimeEntrySaveDto(this TelteDor.TimeEntryDto timeEntry)
        {
            var timeEntryDto = new TimeEntrySaveDto();
            if (timeEntry.ApiVersion >= 0)
            {
                timeEntryDto.Id = timeEntry.Id;
                timeEntryDto.ProjectId = timeEntry.ProjectId;
                timeEntryDto.TaskId = timeEntry.TaskId;
                timeEntryDto.Description = timeEntry.Description;
                timeEntryDto.LogonTime = timeEntry.LogonTime;
                timeEntryDto.LogoffTime = timeEntry.LogoffTime;
                timeEntryDto.HasBeenPaid = timeEntry.HasBeenPaid;
                // A Usage name with no match in the local TimeEntryType becomes WorkTime.
                timeEntryDto.Usage = Enum.TryParse<TimeEntryType>(timeEntry.Usage.ToString(), out var timeEntryType) ? timeEntryType : TimeEntryType.WorkTime;
                timeEntryDto.BreakTime = timeEntry.BreakTime;
            }

            // These are version 2 fields, and they include both geolocations.
            if (timeEntry.ApiVersion > 1)
            {
                timeEntryDto.Duration = timeEntry.Duration;
                timeEntryDto.CutTime = timeEntry.CutTime;
                timeEntryDto.IsImportant = timeEntry.IsImportant;
                timeEntryDto.IsOnSite = timeEntry.IsOnSite;
                timeEntryDto.IsNotInvoiced = timeEntry.IsNotInvoiced;

                // A location is built only when latitude, longitude and accuracy are present and
                // the address is non-empty, so an entry with coordinates but an empty address gets
                // no logon location.
                if (timeEntry.LogonLongitude != null && timeEntry.LogonLatitude != null &&
                    timeEntry.LogonGeoAccuracy != null && !string.IsNullOrEmpty(timeEntry.LogonGeoAddress))
                {
                    timeEntryDto.LogonLocation = new GeoLocationDto()
                    {
                        Latitude = timeEntry.LogonLatitude.Value,
                        Longitude = timeEntry.LogonLongitude.Value,
                        GeoAccuracy = timeEntry.LogonGeoAccuracy.Value,
                        GeoAddress = timeEntry.LogonGeoAddress
                    };
                }

                // The same all-or-nothing rule applies to the logoff point and is checked on its
                // own, so an entry can end up with only one of the two locations.
                if (timeEntry.LogoffLongitude != null && timeEntry.LogoffLatitude != null &&
                    timeEntry.LogoffGeoAccuracy != null && !string.IsNullOrEmpty(timeEntry.LogoffGeoAddress))
                {
                    timeEntryDto.LogoffLocation = new GeoLocationDto()
                    {
                        Latitude = timeEntry.LogoffLatitude.Value,
                        Longitude = timeEntry.LogoffLongitude.Value,
                        GeoAccuracy = timeEntry.LogoffGeoAccuracy.Value,
                        GeoAddress = timeEntry.LogoffGeoAddress
                    };
                }
            }

            // CustomerId is taken from version 3 onward.
            if (timeEntry.ApiVersion > 2)
            {
                timeEntryDto.CustomerId = timeEntry.CustomerId;
            }

            // Only version 4 senders carry the deleted flag.
            if (timeEntry.ApiVersion > 3)
            {
                timeEntryDto.IsDeleted = timeEntry.IsDeleted;
            }

            return timeEntryDto;
        }

        /// <summary>
        /// Writes every field in one step, and it sends LogonName even though the reader above
        /// never reads it back.
        /// </summary>
        public static TelteDor.TimeEntryDto ToTimeEntryDto(this TimeEntrySaveDto timeEntry)
        {
            // A null location leaves all four of its wire fields null, which the reader then
            // treats as no location.
            return new TelteDor.TimeEntryDto
            {
                ApiVersion = 4,
                Id = timeEntry.Id,
                ProjectId = timeEntry.ProjectId,
                TaskId = timeEntry.TaskId,
                Description = timeEntry.Description,
                LogonName = timeEntry.LogonName,
                LogonTime = timeEntry.LogonTime,
                LogoffTime = timeEntry.LogoffTime,
                HasBeenPaid = timeEntry.HasBeenPaid,
                Usage = Enum.TryParse<TelteDor.TimeEntryType>(timeEntry.Usage.ToString(), out var timeEntryType) ? timeEntryType : TelteDor.TimeEntryType.WorkTime,
                BreakTime = timeEntry.BreakTime,
                Duration = timeEntry.Duration,
                CutTime = timeEntry.CutTime,
                IsImportant = timeEntry.IsImportant,
                IsOnSite = timeEntry.IsOnSite,
                IsNotInvoiced = timeEntry.IsNotInvoiced,
                LogonLatitude = timeEntry.LogonLocation?.Latitude,
                LogonLongitude = timeEntry.LogonLocation?.Longitude,
                LogonGeoAccuracy = timeEntry.LogonLocation?.GeoAccuracy,
                LogonGeoAddress = timeEntry.LogonLocation?.GeoAddress,
                LogoffLatitude = timeEntry.LogoffLocation?.Latitude,
                LogoffLongitude = timeEntry.LogoffLocation?.Longitude,
                LogoffGeoAccuracy = timeEntry.LogoffLocation?.GeoAccuracy,
                LogoffGeoAddress = timeEntry.LogoffLocation?.GeoAddress,
                CustomerId = timeEntry.CustomerId,

                IsDeleted = timeEntry.IsDeleted
            };
        }
    }
}
