namespace TellaLin.Enums.Reports
{
    public enum TimeBase
    {
        Undefined,
        Daily,
        Weekly,
        Monthly,
        Yearly,
        YearToDate
    }
}
