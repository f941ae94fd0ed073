/*
 * The default value is NoLicense (0), not Undefined, which is 5. ServerDatabaseFull is 6.
 */
namespace TellaLin.Module.Infrastructure.LicensingService
{
    public enum LicensingState
    {
        NoLicense,

        TestLicenseFound,

        TestLicenseExpired,

        LicenseFound,

        LicenseExpired,

        Undefined,
        ServerDatabaseFull
    }
}
