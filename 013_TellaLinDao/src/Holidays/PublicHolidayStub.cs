/*
 * Public holiday rule for a country and an optional region. It has a nullable validity year range,
 * a half-day flag, a type, a date and a manually set date, Number, Weekday and Reverse fields, an
 * optional referenced holiday and validation text.
 */
using System;
using Newtonsoft.Json;
using TellaLin.Dao.Core;
using TellaLin.Enums.PublicHolidays;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Holidays
{
    public class PublicHolidayStub : EntityStub, IPublicHoliday
    {
        public Guid CountryId { get; set; }

        public string Country { get; set; }

        public Guid? RegionId { get; set; }

        public string Region { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Both year bounds are nullable, so either one may be left unset.
        /// </summary>
        public int? ValidSinceYear { get; set; }

        public int? ValidUntilYear { get; set; }

        public bool IsHalfDay { get; set; }

        public PublicHolidayType PublicHolidayType { get; set; }

        public DateTime Date { get; set; }

        public DateTime ManuelSetDate { get; set; }

        public bool Reverse { get; set; }

        public int Number { get; set; }

        public DayOfWeek Weekday { get; set; }

        /// <summary>
        /// The property is typed as an interface, so Json.NET gets a converter given
        /// PublicHolidayStub to have a concrete type when it reads JSON.
        /// </summary>
        [JsonConverter(typeof(ConcreteTypeConverter<PublicHolidayStub>))]
        public IPublicHoliday ReferencedHoliday { get; set; }

        public string ValidationInformation { get; set; }
    }
}
