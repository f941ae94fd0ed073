namespace TellaLin.Module.Infrastructure.Properties
{
    using System;
    using System.Configuration;

    /// <summary>
    /// Application settings for Azure AD sign-in and the tenant configuration lock; values come
    /// from the applicationSettings section of the program's config file.
    /// </summary>
    public sealed class AzureADSettings : ApplicationSettingsBase
    {
        public static AzureADSettings Default { get; } = (AzureADSettings)Synchronized(new AzureADSettings());

        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        public string ClientId => (string)this[nameof(ClientId)];

        [ApplicationScopedSetting]
        [DefaultSettingValue("https://login.microsoftonline.com/common/")]
        public string AADInstance => (string)this[nameof(AADInstance)];

        [ApplicationScopedSetting]
        [DefaultSettingValue("https://graph.microsoft.com/")]
        public string GraphApiUrl => (string)this[nameof(GraphApiUrl)];

        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        public string PostRedirectUrl => (string)this[nameof(PostRedirectUrl)];

        [ApplicationScopedSetting]
        [DefaultSettingValue("00:00:30")]
        public TimeSpan MandantenConfigLockTimeout => (TimeSpan)this[nameof(MandantenConfigLockTimeout)];
    }
}
