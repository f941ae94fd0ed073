using System.Collections.Generic;
using System.Globalization;
using TellaLin.Enums.Modules;

namespace TellaLin.Web.Infrastructure
{
    /// <summary>
    /// Metadata describing a portal module (name, icon, menu entries, installer).
    /// </summary>
    public interface IModuleInformation
    {
        /// <summary>
        /// Key identifying the module among the portal's modules.
        /// </summary>
        string ModuleKey { get; }

        bool IsConfigurationRequired { get; }

        /// <summary>
        /// Checks whether the module's configuration is faulty.
        /// </summary>
        /// <param name="errorMessage">Human readable reason if the configuration is faulty.</param>
        /// <returns>True if the configuration is faulty, otherwise false.</returns>
        bool IsFaulty(out string errorMessage);

        /// <summary>
        /// Determines whether the module has been deactivated.
        /// </summary>
        bool IsDeactivated { get; }

        System.Uri ConfigurationUri { get; }

        System.Uri StartupUri { get; }

        System.Uri DirectLoginUri { get; }

        /// <summary>
        /// Location of an installer to use instead of ModuleSetup.
        /// </summary>
        System.Uri AlternativeInstaller { get; }

        System.Uri LicensingUri { get; }

        System.Uri ModuleIcon32X32 { get; }

        System.Uri ModuleIcon64X64 { get; }

        VersionInfo ModuleVersion { get; }

        string GetModuleName(CultureInfo culture);

        /// <summary>
        /// Each entry pairs a display text with its target address; the list may differ for
        /// signed-in and anonymous users.
        /// </summary>
        List<System.Tuple<string, System.Uri>> GetMenuEntries(CultureInfo culture, bool isAuthenticated);

        IModuleSetup ModuleSetup { get; }

        ModuleType ModuleType { get; }
    }

    /// <summary>
    /// Setup operations supported by a module (install/activate/deactivate/uninstall).
    /// </summary>
    public interface IModuleSetup
    {
        /// <summary>
        /// Tells which of the operations below the module permits.
        /// </summary>
        ModuleSetupFlags SetupFlags { get; }

        SetupResult InstallModule();

        SetupResult ActivateModule();

        SetupResult DeactivateModule();

        SetupResult UninstallModule();
    }

    /// <summary>
    /// Key/value storage concept for cookies.
    /// </summary>
    public interface ICookieRepository
    {
        string GetElement(string cookieKey);

        bool HasElement(string cookieKey);

        void UpdateElement(string cookieKey, string content);

        void AddElement(string cookieKey, string content);
    }

    /// <summary>Supported languages.</summary>
    public enum LanguageKey
    {
        De = 1031,
        En = 1033,
        Fr = 1036,
    }

    /// <summary>JSON converter type.</summary>
    public enum JsonConverterType
    {
        MicrosoftJson,
        NewtonsoftJson,
    }

    /// <summary>Bit flags describing whether a module can be activated/deactivated/uninstalled.</summary>
    [System.Flags]
    public enum ModuleSetupFlags
    {
        None = 0,
        Activate = 1,
        Deactivate = 2,
        Uninstall = 4,
    }

    /// <summary>Lifecycle / health state of a module.</summary>
    public enum ModuleState
    {
        /// <summary>
        /// Without explicit values, numbering follows declaration order, so inserting a member
        /// shifts every stored number after it.
        /// </summary>
        Uninstalled,
        NeedConfiguration,
        NeedDatabaseUpdate,
        NeedApplicationUpdate,
        Error,
        Activated,
        Deactivated,
        NeedApplicationUninstall,
    }

    /// <summary>Behaviour for updates.</summary>
    public enum UpdateBehaviour
    {
        Inform,
        Download,
        Install,

        // The names the update provider's timers (016) give the same three settings: server and
        // module checks inform, download, or download and install on the update day.
        CheckForUpdate = Inform,
        Notify = Inform,
        DownloadUpdate = Download,
        Silent = Download,
        DownloadAndPrepare = Install,
        DownloadSilent = Install,
        Automatic = Install,
    }
}
