/*
 * Customer record with contact data, notes and a deleted flag. Id and timestamps come from
 * AuditEntityDto.
 */
using System;
using System.Runtime.Serialization;
using TellaLin.Core.Services.Core.Dto;

namespace TellaLin.Core.Services.CustomerService.Dto
{
  [Serializable]
  [DataContract]
  public class CustomerDto : AuditEntityDto 
  {
    /// <summary>
    /// CustomerName and CustomerRefNr are required, so deserializing a message that lacks either
    /// one throws.
    /// </summary>
    [DataMember(IsRequired = true)]
    public string CustomerName { get; set; }

    [DataMember(IsRequired = true)]
    public string CustomerRefNr { get; set; }

    [DataMember(IsRequired = false)]
    public string EMailAddress { get; set; }

    [DataMember(IsRequired = false)]
    public string PostalAddress { get; set; }

    [DataMember(IsRequired = false)]
    public string Website { get; set; }

    [DataMember(IsRequired = false)]
    public string ContactPerson { get; set; }

    [DataMember(IsRequired = false)]
    public string ContactPersonJobPosition { get; set; }

    [DataMember(IsRequired = false)]
    public string PhoneNumber { get; set; }

    [DataMember(IsRequired = false)]
    public string FaxNumber { get; set; }

    [DataMember(IsRequired = false)]
    public string MobileNumber { get; set; }

    [DataMember(IsRequired = false)]
    public string Notes { get; set; }

    [DataMember(IsRequired = false)]
    public bool IsCustomerDeleted { get; set; }

    /// <summary>
    /// Orders 2 and 3 place VatRegNo and then CustomerCode after all unordered members.
    /// </summary>
    [DataMember(IsRequired = false, Order = 2)]
    public string VatRegNo { get; set; }

    [DataMember(IsRequired = false, Order = 3)]
    public string CustomerCode { get; set; }

    /// <summary>
    /// Computed and not transferred. It joins the reference number and the name: "K100" and "Acme"
    /// give "K100, Acme". A null part becomes empty text, so a null reference number gives ",
    /// Acme".
    /// </summary>
    [IgnoreDataMember]
    public string SaveAsName 
    {
      get { return CustomerRefNr + ", " + CustomerName; }
    }
  }
}
