/*
 * Abstract base for organization units. It adds phone, mail, postal and tax reference fields to
 * the audit data of AuditEntityDto.
 */
using System;
using System.Runtime.Serialization;
using TellaLin.Core.Services.Core.Dto;

namespace TellaLin.Core.Services.OrganizationService.Dto
{
  [Serializable]
  [DataContract]
  public abstract class OrganizationUnitDto : AuditEntityDto
  {
    /// <summary>
    /// Has no DataMember attribute in this class, so this declaration alone does not put Name into
    /// the contract.
    /// </summary>
    public abstract string Name { get; set; }

    /// <summary>
    /// All contact fields share Order 520, so they are written after the unordered members and
    /// alphabetically among themselves.
    /// </summary>
    [DataMember(Order = 520)]
    public string PhoneNumber { get; set; }

    [DataMember(Order = 520)]
    public string FaxNumber { get; set; }

    [DataMember(Order = 520)]
    public string MobileNumber { get; set; }

    [DataMember(Order = 520)]
    public string Email { get; set; }

    [DataMember(Order = 520)]
    public string Postcode { get; set; }

    [DataMember(Order = 520)]
    public string City { get; set; }

    [DataMember(Order = 520)]
    public string Country { get; set; }

    [DataMember(Order = 520)]
    public string Street { get; set; }

    [DataMember(Order = 520)]
    public string StreetNumber { get; set; }

    [DataMember(Order = 520)]
    public string AddressAddition { get; set; }

    [DataMember(Order = 520)]
    public string CompanyNo { get; set; }

    [DataMember(Order = 520)]
    public string RoomNo { get; set; }

    [DataMember(Order = 520)]
    public string PostalAddress { get; set; }

    [DataMember(Order = 520)]
    public string TaxConsultantNo { get; set; }

    [DataMember(Order = 520)]
    public string TaxClientNo { get; set; }
  }
}
