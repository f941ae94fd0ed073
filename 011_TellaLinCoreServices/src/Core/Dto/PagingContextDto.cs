/*
 * Paging part of search requests such as CustomerSearchDto. UsePaging must be present, while Page
 * and PageSize are optional and arrive as 0 when left out.
 */
using System;
using System.Runtime.Serialization;

namespace TellaLin.Core.Services.Core.Dto
{
  [Serializable]
  [DataContract]
  public class PagingContextDto
  {
    [DataMember(IsRequired = true)]
    public bool UsePaging { get; set; }

    [DataMember(IsRequired = false)]
    public int Page { get; set; }

    [DataMember(IsRequired = false)]
    public int PageSize { get; set; }
  }
}
