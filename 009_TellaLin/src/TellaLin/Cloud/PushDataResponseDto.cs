/*
 * Declares an empty response type that has no members to carry data.
 */
namespace TellaLin.Cloud
{
    public class PushDataResponseDto
    {
    }
}
