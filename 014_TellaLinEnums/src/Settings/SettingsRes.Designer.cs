namespace TellaLin.Enums.Settings
{
    public enum ContinuedPayment
    {
        AsWorkTime,
        As13WeeksPayout,
        As6MonthsPayout
    }

    public enum DefaultProjectMode
    {
        LastUsedProject,
        UserDefinedProject,
        Requery,
        Adopt
    }
}
