using System;
using System.Collections.Generic;
using PrilaVia.Model.PublicHolidays;
using TellaLin.Dao.Holidays;
using TellaLin.Dao.TimeEntries;
using TellaLin.Interfaces.Core;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Interfaces.HolidayService
{
  /// <summary>An interface for the HolidayService.</summary>
  public interface IHolidayService : ITellaLinService
  {
    /// <summary>Gets the holidays with all related countries and districts from the database.</summary>
    /// <param name="connection">Database connection.</param>
    /// <param name="countryId">Id of the country of which the holiday definitions are needed.</param>
    /// <returns>The holidays with related countries and districts from the database.</returns>
    List<ICountry> GetHolidayDefinitionsFromDb(ITellaLinConnection connection, Guid? countryId = null);

    /// <summary>Saves the holidays definitions for a country to the database.</summary>
    /// <param name="connection">Database connection.</param>
    /// <param name="countryVoCollection">Value object collection containing the holidays and its related countries and districts to be saved.</param>
    /// <param name="deleteNoneExisting">True to delete holidays which are not existing in the value object collection.</param>
    void SetHolidayDefinitionsToDb(ITellaLinConnection connection, List<ICountry> countryVoCollection, bool deleteNoneExisting = true);

    /// <summary>Searches for holidays with specified range and optional userid, countryid,districtId and name.</summary>
    /// <param name="connection">Access to database.</param>
    /// <param name="search">The search object.</param>
    /// <returns>A list with the found holidays.</returns>
    List<ITimeEntry> SearchHolidays(
      ITellaLinConnection connection,
      IHolidaySearch search);

    /// <summary>A method which is used to determine if a user has a holiday at the given date.</summary>
    /// <param name="connection">Database connection.</param>
    /// <param name="userId">User's id. If the user is not granted for a publicHoliday, the method returns false.</param>
    /// <param name="date">The date for which the isHoliday-evaluation should be performed.</param>
    /// <param name="isHalfday">The flag is set to true, if the public holiday is only for the first or second half of the day.</param>
    /// <returns>Returns true, if the given user has a holiday at the given date.</returns>
    bool IsBankHoliday(ITellaLinConnection connection, Guid userId, DateTime date, out bool isHalfday);

    /// <summary>Get all bank holiday time entries in a period of time.</summary>
    /// <param name="connection">Database connection.</param>
    /// <param name="userId">The for which the published holidays are queried.</param>
    /// <param name="startDate">The start date.</param>
    /// <param name="endDate">The end date.</param>
    /// <returns>Time entries for all published holidays.</returns>
    List<ITimeEntry> GetBankHolidays(
      ITellaLinConnection connection,
      Guid userId,
      DateTime startDate,
      DateTime endDate);

    /// <summary>Gets the country collection without holiday and district definitions.</summary>
    /// <param name="connection">Database connection.</param>
    /// <returns>List of country value objects.</returns>
    List<ICountry> GetCountryCollection(ITellaLinConnection connection);

    /// <summary>Gets the district collection of the country with the passed countryId without holiday definitions.</summary>
    /// <param name="connection">Database connection.</param>
    /// <param name="countryId">The country id.</param>
    /// <returns>List of district value objects.</returns>
    List<IDistrict> GetDistrictCollection(ITellaLinConnection connection, Guid countryId);

    /// <summary>Loads a district without holiday definitions.</summary>
    /// <param name="connection">Database connection.</param>
    /// <param name="districtId">The district id.</param>
    /// <returns>Value object district.</returns>
    IDistrict LoadDistrict(ITellaLinConnection connection, Guid districtId);

    /// <summary>Loads a country without district and holiday definitions.</summary>
    /// <param name="connection">Database connection.</param>
    /// <param name="countryId">The country id.</param>
    /// <returns>Value object country.</returns>
    ICountry LoadCountry(ITellaLinConnection connection, Guid countryId);



    /// <summary>Saves a publicholiday to the database.</summary>
    /// <param name="connection">Database connection.</param>
    /// <param name="countryId">Id of the country to which the publicholiday relates.</param>
    /// <param name="year">Year of the publicholiday.</param>
    /// <param name="publicHolidayDtos">Publicholidays.</param>
    void SavePublicHolidays(ITellaLinConnection connection, Guid? countryId, int? year, IEnumerable<IPublicHoliday> publicHolidayDtos);
    /// <summary>
    /// Load all public holiday of one country for one year. 
    /// </summary>
    /// <param name="connection">Database connection.</param>
    /// <param name="countryId">Id of the country.</param>
    /// <param name="year">Year, in which to search for public holiday definitions.</param>
    /// <returns>The public holiday definitions.</returns>
    IEnumerable<IPublicHoliday> LoadPublicHolidays(ITellaLinConnection connection, Guid? countryId = null, int? year = null);
  }
}
