/*
 * Chooses between exporting times with start and end, or as aggregated times.
 */
namespace TellaLin.Enums.Configuration
{
    public enum INExportType
    {
        ExportWithStartAndEnd = 0,
        ExportAggregatedTimes = 1
    }
}
