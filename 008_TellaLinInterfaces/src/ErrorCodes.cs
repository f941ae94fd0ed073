/*
 * Integer error code constants, one for a locked summary and one for exceeding a project's maximum
 * time.
 */
namespace TellaLin.Interfaces 
{
    public class ErrorCodes
    {
        public const int SUMMARY_IS_LOCKED = 1000;
        public const int PROJECT_MAX_TIME_EXCEEDED = 1100;
    }
}
