using System;

namespace TellaLin.Enums.Reporting
{
    [Flags]
    public enum SalaryType
    {
        WorkingTimes = 1,
        MonthlyTimes = 2,
        SurchargedTimes = 4,
        FixedSalary = 8
    }
}
