/*
 * Flattens a customer record for reporting: its id, name, reference and code strings, contact and
 * address details, VAT number, notes and a deletion flag, on top of the inherited creation and
 * update audit fields. Every member is a plain serialized property with no validation or derived
 * values.
 */
namespace TellaLin.Core.Services.ReportingService.Dto
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(IsReference = true)]
    public class ReportCustomerDto : ReportAuditEntityDto, IReportCustomer
    {
        /// <summary>
        /// Empty constructor; every property keeps its default (Guid.Empty, null strings, false)
        /// until it is set.
        /// </summary>
        public ReportCustomerDto()
        {

        }

        [DataMember]
        public Guid CustomerId { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public string CustomerRefNr { get; set; }

        [DataMember]
        public string Website { get; set; }

        [DataMember]
        public string ContactPerson { get; set; }

        [DataMember]
        public string ContactPersonJobPosition { get; set; }

        [DataMember]
        public string EMailAddress { get; set; }

        [DataMember]
        public string PostalAddress { get; set; }

        [DataMember]
        public string PhoneNumber { get; set; }

        [DataMember]
        public string FaxNumber { get; set; }

        [DataMember]
        public string MobileNumber { get; set; }

        [DataMember]
        public string Notes { get; set; }

        [DataMember]
        public string VatRegNo { get; set; }

        /// <summary>
        /// A plain flag, so a customer marked deleted still travels with all its other details.
        /// </summary>
        [DataMember]
        public bool IsCustomerDeleted { get; set; }

        [DataMember]
        public string CustomerCode { get; set; }
    }
}
