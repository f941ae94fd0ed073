/*
 * Holds a user's logging settings: instant logging, recording mode, reminder interval, time
 * precision, inactivity limit, a default project and task with their mode, GPS tracking,
 * retroactive project assignment, default break suppression and project sorting. The first five
 * members and DefaultProjectMode are required when it is deserialized.
 */
using System;
using System.Runtime.Serialization;
using TellaLin.Enums.Settings;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Enums.Configuration;
using TellaLin.Core.Services.ConfigurationService.Dto;
using TellaLin.Enums.Projects;

namespace TellaLin.Core.Services.TimeEntryLoggingService.Dto
{
    [DataContract]
    [Serializable]
    public class LoggingSettingsDto 
    {
        [DataMember(IsRequired = true)]
        public bool InstantLogging { get; set; }
        
        [DataMember(IsRequired = true)]
        public RecordingMode RecordingMode { get; set; }

        [DataMember(IsRequired = true)]
        public int RemaindUserAfterMinutes { get; set; }
        
        [DataMember(IsRequired = true)]
        public int TimeRecordingPrecision { get; set; }
        
        [DataMember(IsRequired = true)]
        public double MaxTimeOfInactivity { get; set; }

        /// <summary>
        /// The default project and the default task each travel as a nullable id plus a name, and
        /// nothing here checks that the two agree.
        /// </summary>
        [DataMember(IsRequired = false)]
        public Guid? DefaultProjectId { get; set; }
        
        [DataMember(IsRequired = false)]
        public string DefaultProjectName { get; set; }
        
        [DataMember(IsRequired = false)]
        public Guid? DefaultTaskId { get; set; }
        
        [DataMember(IsRequired = false)]
        public string DefaultTaskName { get; set; }

        [DataMember(IsRequired = true)]
        public DefaultProjectMode DefaultProjectMode { get; set; }

        [DataMember(IsRequired = false, Order = 2)]
        public UserProfileDto UserProfile { get; set; }

        [DataMember(IsRequired = false, Order = 380)]
        public Enums.Configuration.GPSTracking GPSTracking { get; set; }
     
        [DataMember(IsRequired = false, Order = 510)]
        public RetroactiveProjectAssignmentDto RetroactiveProjectAssignment { get; set; }

        /// <summary>
        /// PreventDefaultBreak and ProjectSorting have no IsRequired setting, so they are optional,
        /// like the other ordered members.
        /// </summary>
        [DataMember(Order = 530)]
        public bool PreventDefaultBreak { get; set; }

        [DataMember(Order = 540)]
        public ProjectSorting ProjectSorting { get; set; }
    }
}
