/*
 * Checks the public holiday types of PrilaVia.Model.PublicHolidays through their Stub classes. The
 * tests build a CountryStub with one or two holidays of each kind and check the date each computes
 * for a year. They also cover the typed views an IDistrict offers over its OfficialHolidays,
 * copying districts, and validity ranges. The date rules covered are Easter and days offset from
 * it, fixed days, the nth or last weekday of a month, and the next weekday after a fixed date or
 * after Easter. One test replaces TimeHelper.Now, and parallel test runs are turned off for the
 * whole assembly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PrilaVia.Model.PublicHolidays;
using PrilaVia.Utils;
using Xunit;

// TimeHelper.Now is process-wide.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TellaLin.Dao.Tests
{
    public class PublicHolidayTests
    {
        /// <summary>
        /// Twelve holidays in all, so OfficialHolidays can be checked by count and every name maps
        /// to one date.
        /// </summary>
        private static CountryStub Germany() => new CountryStub
        {
            Name = "Deutschland",
            EasterDay = new EasterDayStub { Name = "Ostersonntag" },
            EasterMonday = new EasterMondayStub { Name = "Ostermontag" },
            GoodFriday = new GoodFridayStub { Name = "Karfreitag" },
            Ascension = new AscensionStub { Name = "Christi Himmelfahrt" },
            Pentecost = new PentecostStub { Name = "Pfingstmontag" },
            CorpusChristi = new CorpusChristiStub { Name = "Fronleichnam" },
            ShroveTuesday = new ShroveTuesdayStub { Name = "Faschingsdienstag", IsHalfDay = true },
            FixHolidays = new[] { new FixHolidayStub { Name = "Neujahr", Day = 1, Month = 1 }, new FixHolidayStub { Name = "1. Weihnachtstag", Day = 25, Month = 12 } },
            NumberedWeekdays = new[] { new NumberedWeekdayStub { Name = "Muttertag", Number = 2, WeekDay = DayOfWeek.Sunday, Month = 5 } },
            WeekdayAfterDate = new[] { new WeekdayAfterDateStub { Name = "Buß- und Bettag", Day = 23, Month = 11, WeekDay = DayOfWeek.Wednesday, Reverse = true } },
            WeekdayAfterEastern = new[] { new WeekdayAfterHolidayStub { Name = "Weißer Sonntag", Number = 1, WeekDay = DayOfWeek.Sunday } },
        };

        [Fact]
        public void HolidayDatesOfAYear()
        {
            IDistrict district = Germany();

            // ToDictionary throws on a duplicate name, so the holiday names must stay distinct.
            var dates = district.OfficialHolidays.ToDictionary(h => h.Name, h => h.GetDate(2024));

            Assert.Equal(new DateTime(2024, 3, 31), dates["Ostersonntag"]);
            Assert.Equal(new DateTime(2024, 4, 1), dates["Ostermontag"]);
            // Counted from Easter Sunday: Good Friday is -2 days, Easter Monday +1, Ascension +39,
            // Pfingstmontag +50, Corpus Christi +60 and Shrove Tuesday -47.
            Assert.Equal(new DateTime(2024, 3, 29), dates["Karfreitag"]);
            Assert.Equal(new DateTime(2024, 5, 9), dates["Christi Himmelfahrt"]);
            Assert.Equal(new DateTime(2024, 5, 20), dates["Pfingstmontag"]);
            Assert.Equal(new DateTime(2024, 5, 30), dates["Fronleichnam"]);
            Assert.Equal(new DateTime(2024, 2, 13), dates["Faschingsdienstag"]);
            Assert.Equal(new DateTime(2024, 1, 1), dates["Neujahr"]);
            Assert.Equal(new DateTime(2024, 12, 25), dates["1. Weihnachtstag"]);
            // Muttertag is the second Sunday of May. Buß- und Bettag is the Wednesday before the
            // 23rd, found because Reverse is set. Weißer Sonntag is the first Sunday after Easter.
            Assert.Equal(new DateTime(2024, 5, 12), dates["Muttertag"]);
            Assert.Equal(new DateTime(2024, 11, 20), dates["Buß- und Bettag"]);
            Assert.Equal(new DateTime(2024, 4, 7), dates["Weißer Sonntag"]);
            Assert.Equal(12, dates.Count);
        }

        [Fact]
        public void TypedViewsFindOnlyTheirOwnKind()
        {
            var country = Germany();
            // Only one fixed holiday remains, so the total drops from 12 to 11.
            country.FixHolidays = new[] { new FixHolidayStub { Name = "Neujahr", Day = 1, Month = 1 } };
            IDistrict district = country;

            // Easter Monday, Ascension ... also are IEasterDay, but only Easter Sunday is returned.
            Assert.Equal("Ostersonntag", district.EasterDay.Name);
            Assert.Equal("Faschingsdienstag", district.ShroveTuesday.Name);
            Assert.True(country.ShroveTuesday.IsHalfDay);
            // Replacing the fixed holidays keeps the weekday-after-date entry, itself an IFixHoliday.
            Assert.Equal(new[] { "Neujahr" }, district.FixHolidays.Select(h => h.Name));
            Assert.Single(district.WeekdayAfterDate);
            Assert.Equal(11, district.OfficialHolidays.Count);
        }

        [Fact]
        public void DistrictsAreCopiedThroughTheInterface()
        {
            var country = new CountryStub();

            // A CountryStub given as IDistrict is copied into a DistrictStub.
            ((ICountry)country).Districts = new List<IDistrict> { Germany() };

            var copy = country.Districts.Single();
            Assert.Equal(typeof(DistrictStub), copy.GetType());
            Assert.Equal("Deutschland", copy.Name);
            // The copied Easter Monday still computes Easter Sunday plus one day.
            Assert.Equal(new DateTime(2024, 4, 1), copy.EasterMonday.GetDate(2024));
        }

        [Theory]
        [InlineData(2024, 3, 31)]
        [InlineData(2025, 4, 20)]
        [InlineData(2000, 4, 23)]
        [InlineData(1981, 4, 19)] // 26 April is moved to the 19th
        [InlineData(1954, 4, 18)] // 25 April with d=28, e=6, a>10 is moved to the 18th
        public void EasterSunday(int year, int month, int day)
        {
            // Each row checks the Easter Sunday the stub computes. The 1981 and 1954 rows hit the
            // two cases where the raw result is moved back by a week.
            Assert.Equal(new DateTime(year, month, day), new EasterDayStub().GetDate(year));
        }

        [Theory]
        [InlineData(2, false, 6, 10)]  // 2nd Monday of June
        [InlineData(1, true, 5, 27)]   // last Monday of May
        [InlineData(0, false, 6, 1)]   // Number 0: first of the month
        public void NumberedWeekday(int number, bool reverse, int month, int expectedDay)
        {
            // Number counts occurrences of WeekDay from the start of Month, or from its end when
            // Reverse is set, and Number 0 gives the first of the month. In the test year, June
            // starts on a Saturday, so its second Monday is the 10th.
            var holiday = new NumberedWeekdayStub { Number = number, Reverse = reverse, WeekDay = DayOfWeek.Monday, Month = month };

            Assert.Equal(new DateTime(2024, month, expectedDay), holiday.GetDate(2024));
        }

        [Fact]
        public void WeekdayAfterDateOnThatWeekdayMovesAWeek()
        {
            // 25 December 2024 is a Wednesday.
            var holiday = new WeekdayAfterDateStub { Day = 25, Month = 12, WeekDay = DayOfWeek.Wednesday };

            // The search starts after the given date, so a date already on that weekday moves
            // seven days ahead, here into the next year.
            Assert.Equal(new DateTime(2025, 1, 1), holiday.GetDate(2024));
        }

        [Fact]
        public void InvalidFixDateGivesToday()
        {
            // The process-wide clock is replaced so the result for an impossible date is known,
            // and finally resets it for other tests. Day 29 of month 2 cannot be built in a
            // non-leap year, so GetDate returns the clock's date without its time. In a leap year
            // the same holiday is valid.
            TimeHelper.Now = () => new DateTime(2023, 7, 14, 10, 0, 0);
            try
            {
                Assert.Equal(new DateTime(2023, 7, 14), new FixHolidayStub { Day = 29, Month = 2 }.GetDate(2023));
                Assert.Equal(new DateTime(2024, 2, 29), new FixHolidayStub { Day = 29, Month = 2 }.GetDate(2024));
            }
            finally
            {
                TimeHelper.Now = null;
            }
        }

        [Theory]
        [InlineData(null, null, 1990, true, "")]
        [InlineData(2000, 2010, 2010, true, "2000 - 2010")]
        [InlineData(2000, 2010, 2011, false, "2000 - 2010")]
        [InlineData(2000, null, 1999, false, ">= 2000")]
        [InlineData(null, 2010, 1999, true, "<= 2010")]
        public void ValidYears(int? since, int? until, int year, bool valid, string text)
        {
            // ValidUntilYear is inclusive. An open end shows as ">=" or "<=", and with no limits
            // the text is empty and any year is valid.
            var holiday = new FixHolidayStub { ValidSinceYear = since, ValidUntilYear = until };

            Assert.Equal(valid, holiday.IsValidFor(year));
            Assert.Equal(text, holiday.ValidationInformation);
        }

        [Fact]
        public void WeekdayRightAfterTheReferenceIsFound()
        {
            var easterMondayByWeekday = new WeekdayAfterHolidayStub { Number = 1, WeekDay = DayOfWeek.Monday };

            // Number 1 with Monday gives the same day as Easter Monday, so the search begins on
            // the day after Easter Sunday.
            Assert.Equal(new DateTime(2024, 4, 1), easterMondayByWeekday.GetDate(2024));
        }
    }
}
