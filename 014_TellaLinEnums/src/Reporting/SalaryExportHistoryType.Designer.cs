namespace TellaLin.Enums.Reporting
{
    public enum SalaryExportHistoryType
    {
        Undefined = 0,
        Complete = 10,
        Forecast = 20,
        Correction = 30
    }
}
