/*
 * Read-only customer record for reports, carrying the audit stamps of IReportAuditEntity. It holds
 * the customer's id, name and reference number, website, contact, address and phone strings,
 * notes, VatRegNo, a deletion flag and a code. IReportProject builds on this interface.
 */
using System;

namespace TellaLin.Core.Services.ReportingService.Dto
{
    public interface IReportCustomer : IReportAuditEntity
    {

        Guid CustomerId { get; }
        string CustomerName { get; }
        string CustomerRefNr { get; }
        string Website { get; }
        string ContactPerson { get; }
        string ContactPersonJobPosition { get; }
        string EMailAddress { get; }
        string PostalAddress { get; }
        string PhoneNumber { get; }
        string FaxNumber { get; }
        string MobileNumber { get; }
        string Notes { get; }
        string VatRegNo { get; }
        bool IsCustomerDeleted { get; }
        string CustomerCode { get; }
        
    }

}
