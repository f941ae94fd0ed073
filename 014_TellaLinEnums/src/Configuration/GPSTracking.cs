/*
 * Three-level GPS setting: Deny (-1), Optional (0) and Mandatory (1).
 */
namespace TellaLin.Enums.Configuration
{
    public enum GPSTracking
    {
        Deny = -1,
        Optional = 0,
        Mandatory = 1
    }
}
