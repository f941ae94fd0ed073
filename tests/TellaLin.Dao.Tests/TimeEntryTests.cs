/*
 * Checks the surcharge and time-format calculations of TimeEntryHelper and the net worktime of
 * TimeEntryStub. Settings builds a merged salary export with fixed type numbers and night and
 * Saturday times, varying only the surcharge payment and the daily overtime options. Entry builds
 * a work-time entry from a start, a length and a break. The helper splits the entries into night,
 * Saturday, Sunday, public holiday and overtime hours, returned as out values. The remaining tests
 * cover rounding and converting values to and from the System60 and System100 notations.
 */
using System;
using TellaLin.Dao.Settings;
using TellaLin.Dao.TimeEntries;
using TellaLin.Enums.Settings;
using TellaLin.Enums.TimeEntries;
using Xunit;

namespace TellaLin.Dao.Tests
{
    public class TimeEntryTests
    {
        /// <summary>
        /// From this Monday, the Sunday test adds 6 days and the Saturday test uses the day 5 days
        /// later.
        /// </summary>
        private static readonly DateTime Monday = new DateTime(2024, 6, 3);

        // Night 20:00-24:00, core 0:00-4:00, after core 4:00-6:00; Saturday split at 13:00.
        private static IMergedSalaryExport Settings(SurchargePayment payment = default, OvertimeSurcharge overtime = default, double? overtimeStart = null) =>
            new MergedSalaryExportStub(Guid.Empty,
                new SalaryExportStub
                {
                    NightShiftTypeNo = "N", NightShiftCoreTypeNo = "NC", SundayWorkTypeNo = "SO", SaturdayWorkAmTypeNo = "SA",
                    SaturdayWorkPmTypeNo = "SP", OfficialBankHolidayTypeNo = "FT",
                    NightShiftStartTime = TimeSpan.FromHours(20), NightShiftEndTime1 = TimeSpan.FromHours(4),
                    NightShiftEndTime2 = TimeSpan.FromHours(6), SaturdaySplitTime = TimeSpan.FromHours(13),
                },
                new CalculationInternalsStub { SurchargePayment = payment, DailyOvertimeSurcharge = overtime, DailyOvertimeSurchargeStart = overtimeStart });

        /// <summary>
        /// Hours are decimal, and the entry ends that many hours after logon, so 22:00 plus 8
        /// crosses midnight.
        /// </summary>
        private static TimeEntryStub Entry(DateTime logon, double hours, double breakHours) => new TimeEntryStub
        {
            Usage = TimeEntryType.WorkTime, LogonTime = logon, LogoffTime = logon.AddHours(hours), BreakTime100 = breakHours,
        };

        [Fact]
        public void NightShiftEntrySurcharges()
        {
            var entry = Entry(Monday.AddHours(22), 8, 1);

            // 8 hours minus the 1 hour break leaves 7 net.
            Assert.Equal(7, entry.RecalcExactWorktimes());

            // In the mode that surcharges overtime after the working time model, overtime comes
            // out as 1 hour.
            TimeEntryHelper.CalculateSurchargedTimes(Monday, false, false, true, false, new[] { entry },
                Settings(overtime: OvertimeSurcharge.OvertimeGetsSurchargedAfterWorkingTimeModel), 0, 6, 6, 2,
                out var nightCore, out var night, out var saturday, out var saturdayAm, out var saturdayPm,
                out var sunday, out var publicHoliday, out var overtime, out var evening, out var morning);

            // 2 h before midnight, 4 h core, 2 h after core; the 1 h break is spread over them.
            Assert.Equal(3.5, night);
            // Each 4 hour group carries half of the break: 4 - 0.5 = 3.5, for night and core
            // alike.
            Assert.Equal(3.5, nightCore);
            Assert.Equal(1, overtime);
            Assert.Equal(0, saturday + saturdayAm + saturdayPm + sunday + publicHoliday + evening + morning);
        }

        /// <summary>
        /// NightTimesWithoutBreak ignores the break and pays the full 4 and 4. An entry from 23:00
        /// lasting 1.5 hours has 1 hour before midnight and 0.5 hours in the core, and TwoHoursMin
        /// pays nothing for it.
        /// </summary>
        [Theory]
        [InlineData(22, 8, 1, SurchargePayment.None, 3.5, 3.5)]
        [InlineData(22, 8, 1, SurchargePayment.NightTimesWithoutBreak, 4, 4)]
        [InlineData(23, 1.5, 0, SurchargePayment.None, 1, 0.5)]
        [InlineData(23, 1.5, 0, SurchargePayment.TwoHoursMin, 0, 0)]
        public void NightSurcharge(int logonHour, double hours, double breakHours, SurchargePayment payment, double expectedNight, double expectedCore)
        {
            TimeEntryHelper.UpdateNightSurchargedTimes(new[] { Entry(Monday.AddHours(logonHour), hours, breakHours) }, false, false,
                Settings(payment), out var core, out var night);

            Assert.Equal(expectedNight, night);
            Assert.Equal(expectedCore, core);
        }

        [Fact]
        public void SaturdayIsSplitIntoMorningAndAfternoon()
        {
            var saturday = new DateTime(2024, 6, 8);

            // 10:00 to 16:00 minus the 0.5 break is 5.5 hours. The 13:00 split gives 3 hours on
            // each side, and each loses half the break, leaving 2.75.
            TimeEntryHelper.UpdateSurchargedTimes(saturday, new[] { Entry(saturday.AddHours(10), 6, 0.5) }, false, false, Settings(), 0, 5.5,
                out var publicHoliday, out var total, out var am, out var pm, out var sunday);

            Assert.Equal(2.75, am);
            Assert.Equal(2.75, pm);
            Assert.Equal(5.5, total);
            Assert.Equal(0, sunday + publicHoliday);
        }

        [Theory]
        [InlineData(6, false, 4, 0)] // Sunday
        [InlineData(0, true, 0, 4)]  // Monday, a public holiday
        public void SundayAndPublicHolidayWork(int daysAfterMonday, bool isPublicHoliday, double expectedSunday, double expectedHoliday)
        {
            var day = Monday.AddDays(daysAfterMonday);

            // On a Sunday the 4 hours count as Sunday work, and on a public holiday they count
            // only as holiday work.
            TimeEntryHelper.UpdateSurchargedTimes(day, new[] { Entry(day.AddHours(8), 4, 0) }, isPublicHoliday, false, Settings(), 0, 4,
                out var publicHoliday, out _, out _, out _, out var sunday);

            Assert.Equal(expectedSunday, sunday);
            Assert.Equal(expectedHoliday, publicHoliday);
        }

        /// <summary>
        /// With a target of 8 hours, 9.5 worked gives 1.5 after the model, while negative worktime
        /// gives 0. A defined start of 9 gives 0.5, and a null start surcharges all 9.5 hours.
        /// </summary>
        [Theory]
        [InlineData(OvertimeSurcharge.OvertimeGetsNotSurcharged, 9.5, null, 0)]
        [InlineData(OvertimeSurcharge.OvertimeGetsSurchargedAfterWorkingTimeModel, 9.5, null, 1.5)]
        [InlineData(OvertimeSurcharge.OvertimeGetsSurchargedAfterWorkingTimeModel, -2, null, 0)]
        [InlineData(OvertimeSurcharge.OvertimeGetsSurchargedAfterDefinedTime, 9.5, 9.0, 0.5)]
        [InlineData(OvertimeSurcharge.OvertimeGetsSurchargedAfterDefinedTime, 9.5, null, 9.5)]
        public void DailyOvertimeSurcharge(OvertimeSurcharge mode, double worktime, double? start, double expected)
        {
            TimeEntryHelper.CalculateDailySurchargedOvertime(worktime, 8, out var overtime, Settings(overtime: mode, overtimeStart: start));

            Assert.Equal(expected, overtime);
        }

        [Fact]
        public void UnknownOvertimeModeThrows()
        {
            Assert.Throws<ArgumentOutOfRangeException>(() =>
                TimeEntryHelper.CalculateDailySurchargedOvertime(9, 8, out _, Settings(overtime: (OvertimeSurcharge)99)));
        }

        /// <summary>
        /// 8 hours - 0.5 break - 0.25 cut = 7.25 net, and times factor 1.5 this gives 10.875. A
        /// logoff before logon yields 0 for both.
        /// </summary>
        [Theory]
        [InlineData(8, 0.5, 0.25, 1.5, 7.25, 10.875)]
        [InlineData(-1, 0.5, 0, 1, 0, 0)] // logoff before logon
        public void ExactWorktimes(double hours, double breakHours, double cut, double factor, double expectedNet, double expectedWorktime)
        {
            var entry = Entry(Monday.AddHours(8), hours, breakHours);
            entry.CutTime100 = cut;
            entry.WorktimeFactor = factor;

            Assert.Equal(expectedNet, entry.RecalcExactWorktimes());
            Assert.Equal(expectedNet, entry.UnfactoredWorktime100);
            Assert.Equal(expectedWorktime, entry.WorkTime100);
        }

        [Theory]
        [InlineData(1.5)]
        [InlineData(-1.5)]
        [InlineData(-0.5)]
        public void System60TimesReadBackAsWritten(double hours)
        {
            // Formatting as System60 and parsing back returns the same value, including negative
            // values and values under one hour.
            Assert.Equal(hours, TimeEntryHelper.ToValue(TimeEntryHelper.ToString(hours, ViewingSystem.System60), ViewingSystem.System60));
        }

        /// <summary>
        /// Results land on half days: 2.2 goes to 2, 2.3 to 2.5 and 2.8 to 3, while -1.6 comes out
        /// as -1.
        /// </summary>
        [Theory]
        [InlineData(2.2, 2)]
        [InlineData(2.3, 2.5)]
        [InlineData(2.8, 3)]
        [InlineData(-1.6, -1)]
        public void DayPartsRoundToHalfDays(double days, double expected)
        {
            Assert.Equal(expected, TimeEntryHelper.RoundDayPart(days));
        }

        [Fact]
        public void System100TimesReadBackUnderTheRegionalCulture()
        {
            var thread = System.Threading.Thread.CurrentThread;
            var (culture, uiCulture) = (thread.CurrentCulture, thread.CurrentUICulture);
            try
            {
                // de-DE writes a decimal comma while en-US uses a point, so the round trip holds
                // only if formatting and parsing both follow CurrentCulture. Both cultures are
                // restored in finally.
                thread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                thread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
                Assert.Equal(1.5, TimeEntryHelper.ToValue(TimeEntryHelper.ToString(1.5, ViewingSystem.System100), ViewingSystem.System100));
            }
            finally
            {
                thread.CurrentCulture = culture;
                thread.CurrentUICulture = uiCulture;
            }
        }
    }
}
