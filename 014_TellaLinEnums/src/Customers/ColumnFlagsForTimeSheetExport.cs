using System;
namespace TellaLin.Enums.Customers {
    [Flags]
    public enum ColumnFlagsForTimeSheetExport 
	{ //this flags are for Export Selector
        None = 0x0001,
        Date = 0x0002,
        Weekday = 0x0004, 
        Description = 0x0008,
        Project = 0x0010,
        Task = 0x0020,
        StartTime = 0x0040,
        EndTime = 0x0080,
        WorkingTime = 0x0100,
        BreakTime = 0x0200,
        Leave = 0x0400, //leave as type
        Flexitime = 0x0800,
        Sick = 0x1000,
        Journey = 0x2000, //dienstreise
        /// <summary>
        /// Highest column bit used; the next column would take 0x8000.
        /// </summary>
        HourlyRate = 0x4000 //hourlyrate (money)



    }
}
