/*
 * Search request for customers that adds optional criteria to the paging settings of
 * PagingContextDto. Every member here may be left out of a message.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TellaLin.Core.Services.Core.Dto;

namespace TellaLin.Core.Services.CustomerService.Dto
{
  [Serializable]
  [DataContract]
  public class CustomerSearchDto : PagingContextDto
  {
    [DataMember(IsRequired = false)]
    public string CustomerName { get; set; }

    [DataMember(IsRequired = false)]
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
    public string GenericSearch { get; set; }

    /// <summary>
    /// Null when no Id list is sent.
    /// </summary>
    [DataMember(IsRequired = false)]
    public List<Guid> CustomerIds { get; set; }

    /// <summary>
    /// Nullable, unlike the bool on CustomerDto, so a request can leave the deleted state unset.
    /// </summary>
    [DataMember(IsRequired = false)]
    public bool? IsCustomerDeleted { get; set; }

    [DataMember(IsRequired = false)]
    public string CustomerCode { get; set; }
  }
}
