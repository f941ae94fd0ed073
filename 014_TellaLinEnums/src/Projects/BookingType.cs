/*
 * How time is booked: Timed, Duration, ProjectTime or Presence, with Undefined at 0.
 */
namespace TellaLin.Enums.Projects
{
    public enum BookingType
    {
        Undefined = 0,
        Timed = 1,
        Duration = 2,
        ProjectTime = 3,
        Presence = 4
    }
}
