// Stand-in for the product's core server (not in these files): the public holiday service behind
// /Api/TpHolidays.svc. Only its Sanity operation is called by a job of this project (the API
// sanity page); the others throw NotSupportedException.
namespace TellaLin.Business.Service.Implementation
{
    using System;
    using TellaLin.Business.StandIn;
    using TellaLin.Core.Services.AuthenticationService.Dto;
    using TellaLin.Core.Services.HolidayService;
    using TellaLin.Core.Services.HolidayService.Dto;

    public class HolidayServiceImpl : IHolidayService
    {
        public DateTime Sanity(out TpFault fault) => TimeRecording.Sanity(out fault);

        #region Not called by any job of this project

        public CountryDto[] GetCountries(out TpFault fault, TpAuthentication authentication) => throw new NotSupportedException();
        public PublicHolidayDto[] GetPublicHolidays(out TpFault fault, TpAuthentication authentication, Guid countryId, int year) => throw new NotSupportedException();
        public void SavePublicHolidays(out TpFault fault, TpAuthentication authentication, Guid countryId, int year, PublicHolidayDto[] publicHolidayDtos) => throw new NotSupportedException();
        public PublicHolidayDto[] ExportPublicHolidays(out TpFault fault, TpAuthentication authentication) => throw new NotSupportedException();
        public void ImportPublicHolidays(out TpFault fault, TpAuthentication authentication, PublicHolidayDto[] publicHolidayDtos) => throw new NotSupportedException();

        #endregion
    }
}
