/*
 * Per-customer server settings keyed by customer token: read and write the employee logon method,
 * and read the experimental-features flag.
 */
namespace TellaLin.Module.Infrastructure.Configuration
{
    using TellaLin.Enums.Configuration;
    public interface IMandantenServerSettings
    {
        LogonMethod GetEmployeeLogonMethod(string customerToken);
        void SetEmployeeLogonMethod(string customerToken, LogonMethod logonMethod);
        bool GetExperimentalFeatures(string customerToken);
    }
}
