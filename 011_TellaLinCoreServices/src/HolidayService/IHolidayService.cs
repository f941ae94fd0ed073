/*
 * Declares the WCF contract for countries and their public holidays, kept per country and year,
 * with bulk export and import. Every operation takes an out TpFault first, and all except Sanity
 * require a TpAuthentication.
 */
using System;
using System.ServiceModel;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.HolidayService.Dto;

namespace TellaLin.Core.Services.HolidayService {
    [ServiceContract]
    public interface IHolidayService {
        #region Methods

        [OperationContract]
        CountryDto[] GetCountries(
            out TpFault fault,
            TpAuthentication authentication);

        [OperationContract]
        PublicHolidayDto[] GetPublicHolidays(
            out TpFault fault,
            TpAuthentication authentication,
            Guid countryId,
            int year);

        /// <summary>
        /// The countryId and year are passed beside the holiday array and match the pair
        /// GetPublicHolidays reads by.
        /// </summary>
        [OperationContract]
        void SavePublicHolidays(
            out TpFault fault,
            TpAuthentication authentication,
            Guid countryId,
            int year,
            PublicHolidayDto[] publicHolidayDtos);

        [OperationContract]
        PublicHolidayDto[] ExportPublicHolidays(
            out TpFault fault,
            TpAuthentication authentication);

        /// <summary>
        /// Import takes no country or year, unlike SavePublicHolidays.
        /// </summary>
        [OperationContract]
        void ImportPublicHolidays(
            out TpFault fault,
            TpAuthentication authentication,
            PublicHolidayDto[] publicHolidayDtos);

        [OperationContract]
        DateTime Sanity(out TpFault fault);

        #endregion
    }
}
