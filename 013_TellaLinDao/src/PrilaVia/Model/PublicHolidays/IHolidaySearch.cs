using System;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace PrilaVia.Model.PublicHolidays
{
    /// <summary>
    /// Search criteria for holidays: a date range with country, district and user ids.
    /// </summary>
    public interface IHolidaySearch : IEntity
    {
        DateTime StartRange { get; set; }

        DateTime EndRange { get; set; }

        Guid CountryId { get; set; }

        Guid DistrictId { get; set; }

        Guid UserId { get; set; }
    }
}
