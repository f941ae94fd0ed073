/*
 * Extends the time-entry save contract with a weekday selection and optional start and end times
 * of day.
 */
using TellaLin.Enums.TimeEntries;
using System;
using System.Runtime.Serialization;

namespace TellaLin.Core.Services.TimeEntryService.Dto
{
    [Serializable]
    [DataContract]
    [KnownType(typeof(TimeEntrySaveDto))] //need this, to pass children of TimeEntrySaveDto (e.g. TimeEntryDto) over wcf
    public class TimeEntryCopiesDto : TimeEntrySaveDto
    {
        [DataMember(Order =500)]
        public Weekdays Weekdays { get; set; }

        /// <summary>
        /// Both times share Order 610, so the serializer writes them by name within that order
        /// (LogoffTimeOfDay first); null means no time of day was given.
        /// </summary>
        [DataMember(Order =610)]
        public TimeSpan? LogonTimeOfDay { get; set; }

        [DataMember(Order =610)]
        public TimeSpan? LogoffTimeOfDay { get; set; }
    }
}
