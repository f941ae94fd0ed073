/*
 * Settings flags for break overwriting, project access management, master data creation during
 * import, new-project availability, full name mode and onboarding. The onboarding project and task
 * ids are stored as strings, not Guids.
 */
namespace TellaLin.Dao.Settings
{
    using TellaLin.Enums.Projects;
    using TellaLin.Enums.Settings;

    public class UserSettingsStub : IUserSettings
    {
        public bool IsAllowedToOverwriteBreaks { get; set; }

        public bool IsAllowedToManageProjectAccess { get; set; }

        public bool DisableCreationOfMasterdataDuringImport { get; set; }

        public ProjectAvailability ProjectAvailabilityForNewProjects { get; set; }

        public FullNameMode FullNameMode { get; set; }

        public string OnboardingProjectId { get; set; }

        public string OnboardingTaskId { get; set; }
    }
}
