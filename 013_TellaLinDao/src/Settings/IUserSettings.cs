/*
 * Declares user-related switches for breaks, project access and import, plus defaults for new
 * project availability, full name display and the onboarding project and task.
 */
using TellaLin.Enums.Projects;

namespace TellaLin.Dao.Settings
{
    using Enums.Settings;

    public interface IUserSettings
    {
        bool IsAllowedToOverwriteBreaks { get; set; }

        bool IsAllowedToManageProjectAccess { get; set; }

        bool DisableCreationOfMasterdataDuringImport { get; set; }

        ProjectAvailability ProjectAvailabilityForNewProjects { get; set; }

        FullNameMode FullNameMode { get; set; }

        /// <summary>
        /// Held as strings, unlike the Guid ids used elsewhere in these settings.
        /// </summary>
        string OnboardingProjectId { get; set; }

        string OnboardingTaskId { get; set; }
    }
}
