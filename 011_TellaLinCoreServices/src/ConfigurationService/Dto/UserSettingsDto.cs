/*
 * Carries user settings over the data contract: permission flags, the availability given to new
 * projects, the full-name format, and an onboarding project and task.
 */
using System;
using System.Runtime.Serialization;
using TellaLin.Enums.Projects;
using TellaLin.Enums.Settings;

namespace TellaLin.Core.Services.ConfigurationService.Dto
{
    [Serializable]
    [DataContract]
    public class UserSettingsDto
    {
        [DataMember]
        public bool IsAllowedToOverwriteBreaks { get; set; }

        [DataMember]
        public bool IsAllowedToManageProjectAccess { get; set; }

        [DataMember]
        public bool DisableCreationOfMasterdataDuringImport { get; set; }

        [DataMember]
        public ProjectAvailability ProjectAvailabilityForNewProjects { get; set; }

        [DataMember]
        public FullNameMode FullNameMode { get; set; }

        /// <summary>
        /// The onboarding project and task ids are strings, unlike the Guid ids elsewhere, so an
        /// unset value is null rather than Guid.Empty.
        /// </summary>
        [DataMember]
        public string OnboardingProjectId { get; set; }

        [DataMember]
        public string OnboardingTaskId { get; set; }
    }
}
