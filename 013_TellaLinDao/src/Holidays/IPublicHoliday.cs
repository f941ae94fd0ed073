using System;
using TellaLin.Enums.PublicHolidays;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Holidays
{
    /// <summary>
    /// Entry of a public holidays, whether it is located at a country or a region
    /// </summary>
    public interface IPublicHoliday : IEntity
    {
        /// <summary>
        /// By which country the public holiday is fullfilled
        /// </summary>
        Guid CountryId { get; set; }
        
        /// <summary>
        /// Country name as readable form
        /// </summary>
        string Country { get; set; }
        
        /// <summary>
        /// in which region the given public holiday is fullfilled
        /// </summary>
        Guid? RegionId { get; set; }
        
        /// <summary>
        /// Region name as readable form
        /// </summary>
        string Region { get; set; }
        
        /// <summary>
        /// Name of the public holiday
        /// </summary>
        string Name { get; set; }
        
        /// <summary>
        /// Since when the holiday is valid
        /// </summary>
        int? ValidSinceYear { get; set; }
        
        /// <summary>
        /// When the public holiday ends
        /// </summary>
        int? ValidUntilYear { get; set; }
        
        /// <summary>
        /// If it is not a full time public holiday
        /// </summary>
        bool IsHalfDay { get; set; }
        
        /// <summary>
        /// What type of public holiday
        /// </summary>
        PublicHolidayType PublicHolidayType { get; set; }
        
        /// <summary>
        /// Calculated date of the public holiday for the given date
        /// </summary>
        DateTime Date { get; set; }
        
        /// <summary>
        /// A user can change the calculated date to a more convinient date to swap it
        /// </summary>
        DateTime ManuelSetDate { get; set; }
        
        /// <summary>
        /// if the week number is specified reverse
        /// </summary>
        bool Reverse { get; set; }
        
        /// <summary>
        /// What week of a month e.g 1. week
        /// </summary>
        int Number { get; set; }
        
        /// <summary>
        /// What weekday to reveres and take the week for the given month
        /// </summary>
        DayOfWeek Weekday { get; set; }
        
        /// <summary>
        /// When the entry is an altered day off, link to the original public holiday
        /// </summary>
        IPublicHoliday ReferencedHoliday { get; set; }

        /// <summary>
        /// The person validator set a comment of the manuall adjusted day off
        /// </summary>
        string ValidationInformation { get; set; }
    }
}
