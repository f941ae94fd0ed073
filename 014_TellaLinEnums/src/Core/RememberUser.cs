/*
 * What a login remembers: nothing (0), a password, an Azure AD sign-in or the current account.
 */
namespace TellaLin.Enums.Core {
    public enum RememberUser {
        None = 0,
        Password = 1,
        MicrosoftAzureAd = 2,
        CurrentAccount = 3

    }
}
