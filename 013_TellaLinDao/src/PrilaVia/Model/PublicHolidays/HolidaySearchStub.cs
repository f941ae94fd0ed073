/*
 * Holds holiday search criteria: a start and end date range plus country, district and user ids;
 * it stores values only and performs no search.
 */
using System;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace PrilaVia.Model.PublicHolidays
{
	#region Using

	#endregion

    [Serializable]
    public class HolidaySearchStub : EntityStub, IHolidaySearch
	{
		public DateTime EndRange { get; set; }

        public DateTime StartRange { get; set; }

		public Guid CountryId { get; set; }

		public Guid DistrictId { get; set; }

		public Guid UserId { get; set; }
	}
}	
