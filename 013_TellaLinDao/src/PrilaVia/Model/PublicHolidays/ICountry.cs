using System.Collections.Generic;

namespace PrilaVia.Model.PublicHolidays
{
    /// <summary>
    /// A country: a district that also holds its own districts.
    /// </summary>
    public interface ICountry : IDistrict
    {
        List<IDistrict> Districts { get; set; }

        string Culture { get; set; }
    }
}
