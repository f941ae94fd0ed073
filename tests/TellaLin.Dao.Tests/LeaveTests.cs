/*
 * Checks the leave arithmetic of YearlySummaryStub. It covers the period start and expiry date
 * from the carry-forward and expiration settings, the remaining leave before and after expiry, and
 * conversion between hours and days through LeavePerDay. Setting a value in one unit changes the
 * other, as the AnnualLeaveAsDays write shows.
 */
using System;
using TellaLin.Dao.Users;
using TellaLin.Enums.Users;
using Xunit;

namespace TellaLin.Dao.Tests
{
    public class LeaveTests
    {
        [Fact]
        public void RemainingLeaveOfAYear()
        {
            // 5 days carried over (expiring end of March), 30 days this year; 3 days taken before
            // expiry, 10 after.
            var summary = new YearlySummaryStub
            {
                Year = 2024, LeaveCarryForward = LeaveCarryForward.BeginOfJanuary, LeaveExpiration = LeaveExpiration.EndOfMarch,
                AnnualLeaveAsDays = 30, AdditionalLeaveAsDays = 5, LeaveAsDaysInYearUntilExpiration = 3, LeaveAsDaysInYearNewPeriod = 10,
            };

            Assert.Equal(new DateTime(2024, 1, 1), summary.StartOfYearlySummary);
            Assert.Equal(new DateTime(2024, 4, 1), summary.LeaveExpirationDate);
            // 30 annual + 5 carried over - 3 taken before expiry - 10 taken after gives 22. The
            // new period alone leaves 30 - 10 = 20.
            Assert.Equal(22, summary.RemainingLeaveAsDaysUntilExpiration);
            Assert.Equal(20, summary.RemainingLeaveAsDaysNewPeriod);
            // Leave counted in days has no hour values.
            Assert.Null(summary.AnnualLeave);
            Assert.Null(summary.RemainingLeaveUntilExpiration);
        }

        [Fact]
        public void LeaveInHoursIsConvertedWithLeavePerDay()
        {
            var summary = new YearlySummaryStub
            {
                Year = 2024, LeaveCarryForward = LeaveCarryForward.BeginOfJanuary, LeaveExpiration = LeaveExpiration.EndOfMarch,
                LeaveCalculation = LeaveCalculation.Hours, LeavePerDay = 8, PreviousLeaveCalculation = LeaveCalculation.Hours, PreviousLeavePerDay = 8,
                AnnualLeave = 240, AdditionalLeave = 40, ConvertedReducedLeaveUntilExpiration = 0,
                LeaveInYearUntilExpiration = 24, LeaveInYearNewPeriod = 80,
            };

            // With LeavePerDay 8, 240 / 8 = 30 days and 40 / 8 = 5 days.
            Assert.Equal(30, summary.AnnualLeaveAsDays);
            Assert.Equal(5, summary.AdditionalLeaveAsDays);
            // 240 + 40 - 24 - 80 = 176 hours, which is 22 days at 8 hours each, matching the days
            // case.
            Assert.Equal(176, summary.RemainingLeaveUntilExpiration);

            // Setting the day value writes the hours back: 25 * 8 = 200.
            summary.AnnualLeaveAsDays = 25;
            Assert.Equal(200, summary.AnnualLeave);
        }

        /// <summary>
        /// An October carry-forward starts the period in the year before the summary year, and its
        /// March expiry falls in the summary year. Expiry is the first day after the named month
        /// ends. Instantly expires on the start day, and Never gives DateTime.MaxValue.
        /// </summary>
        [Theory]
        [InlineData(LeaveCarryForward.BeginOfMarch, LeaveExpiration.EndOfJune, "2020-03-01", "2020-07-01")]
        [InlineData(LeaveCarryForward.BeginOfOctober, LeaveExpiration.EndOfMarch, "2019-10-01", "2020-04-01")]
        [InlineData(LeaveCarryForward.BeginOfJanuary, LeaveExpiration.Instantly, "2020-01-01", "2020-01-01")]
        [InlineData(LeaveCarryForward.BeginOfJanuary, LeaveExpiration.Never, "2020-01-01", "9999-12-31 23:59:59.9999999")]
        public void PeriodAndExpiration(LeaveCarryForward carryForward, LeaveExpiration expiration, string start, string expires)
        {
            var summary = new YearlySummaryStub { Year = 2020, LeaveCarryForward = carryForward, LeaveExpiration = expiration };

            Assert.Equal(DateTime.Parse(start), summary.StartOfYearlySummary);
            Assert.Equal(DateTime.Parse(expires), summary.LeaveExpirationDate);
        }

        [Fact]
        public void InvalidSummariesThrow()
        {
            // Never as a carry-forward has no start date, so StartOfYearlySummary throws
            // NotSupportedException. A null summary passed to CalculateLeaveExpirationDate throws
            // ArgumentNullException.
            Assert.Throws<NotSupportedException>(() => new YearlySummaryStub { Year = 2020, LeaveCarryForward = LeaveCarryForward.Never }.StartOfYearlySummary);
            Assert.Throws<ArgumentNullException>(() => YearlySummaryStub.CalculateLeaveExpirationDate(null));
        }

        [Fact]
        public void ReductionWithoutAdditionalHoursIsCancelledLikeInDays()
        {
            var summary = new YearlySummaryStub
            {
                Year = 2024, LeaveCarryForward = LeaveCarryForward.BeginOfJanuary, LeaveExpiration = LeaveExpiration.EndOfMarch,
                LeaveCalculation = LeaveCalculation.Hours, LeavePerDay = 8, PreviousLeaveCalculation = LeaveCalculation.Hours, PreviousLeavePerDay = 8,
                AnnualLeave = 240, AdditionalLeave = 0, ConvertedReducedLeaveUntilExpiration = -16,
                LeaveInYearUntilExpiration = 24, LeaveInYearNewPeriod = 80,
            };

            // With no additional hours the -16 reduction is dropped, leaving 240 - 24 - 80 = 136
            // hours.
            Assert.Equal(136, summary.RemainingLeaveUntilExpiration);
        }
    }
}
