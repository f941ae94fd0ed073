/*
 * Abstract base for reported organization units: it stores the shared contact, address and tax
 * fields, while each subclass supplies the name.
 */
namespace TellaLin.Core.Services.ReportingService.Dto
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(IsReference = true)]
    public abstract class ReportOrganizationUnitDto : ReportAuditEntityDto, IReportOrganizationUnit
    {
        /// <summary>
        /// Not serialized as part of this class's contract; whether the name is sent depends on how
        /// each subclass declares its override.
        /// </summary>
        [IgnoreDataMember] public abstract string OrgaName { get; set; }

        /// <summary>
        /// All members share Order 520, so DataContractSerializer writes them after members with a
        /// lower or no Order and, within 520, alphabetically by name rather than in declaration
        /// order.
        /// </summary>
        [DataMember(Order = 520)] public string OrgaPhoneNumber { get; set; }

        [DataMember(Order = 520)] public string OrgaFaxNumber { get; set; }

        [DataMember(Order = 520)] public string OrgaMobileNumber { get; set; }

        [DataMember(Order = 520)] public string OrgaEmail { get; set; }

        [DataMember(Order = 520)] public string OrgaPostcode { get; set; }

        [DataMember(Order = 520)] public string OrgaCity { get; set; }

        [DataMember(Order = 520)] public string OrgaCountry { get; set; }

        [DataMember(Order = 520)] public string OrgaStreet { get; set; }

        [DataMember(Order = 520)] public string OrgaStreetNumber { get; set; }

        [DataMember(Order = 520)] public string OrgaAddressAddition { get; set; }

        [DataMember(Order = 520)] public string OrgaCompanyNo { get; set; }

        [DataMember(Order = 520)] public string OrgaRoomNo { get; set; }

        [DataMember(Order = 520)] public string OrgaPostalAddress { get; set; }

        [DataMember(Order = 520)] public string OrgaTaxConsultantNo { get; set; }

        [DataMember(Order = 520)] public string OrgaTaxClientNo { get; set; }

        /// <summary>
        /// Protected, so instances exist only as subclasses.
        /// </summary>
        protected ReportOrganizationUnitDto() { }
    }
}
