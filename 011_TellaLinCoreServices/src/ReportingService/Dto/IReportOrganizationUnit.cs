/*
 * Organization unit record with audit stamps. It holds the name, phone, fax, mobile and email, an
 * address split into postcode, city, country, street, number and addition, plus company number,
 * room number, postal address, and the TaxConsultantNo and TaxClientNo values.
 */
using System;
using TellaLin.Core.Services.CustomFieldService;

namespace TellaLin.Core.Services.ReportingService.Dto
{
    public interface IReportOrganizationUnit : IReportAuditEntity
    {

        string OrgaName { get; }
        string OrgaPhoneNumber { get; }
        string OrgaFaxNumber { get; }
        string OrgaMobileNumber { get; }
        string OrgaEmail { get; }
        String OrgaPostcode { get; }
        String OrgaCity { get; }
        String OrgaCountry { get; }
        String OrgaStreet { get; }
        String OrgaStreetNumber { get; }
        string OrgaAddressAddition { get; }
        string OrgaCompanyNo { get; }
        string OrgaRoomNo { get; }
        string OrgaPostalAddress { get; }
        string OrgaTaxConsultantNo { get; }
        string OrgaTaxClientNo { get; }

    }
}
