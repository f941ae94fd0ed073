/*
 * Document states numbered in steps of 10: Active is 0, followed by the 30-, 14- and 1-day notice
 * stages.
 */
namespace TellaLin.Enums.Documents
{
    public enum DocumentState
    {
        Active = 0,
        Informed30DaysBefore = 10,
        Informed14DaysBefore = 20,
        Informed1DayBefore = 30
    }
}
