/*
 * Pool sharing: Undefined (0), Shared (1) or Private (2).
 */
namespace TellaLin.Enums.Projects
{
    public enum PoolType
    {
        Undefined = 0,
        Shared = 1,
        Private = 2
    }
}
