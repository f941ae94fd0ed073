/*
 * Definition of a custom field: what it relates to, its group, names, type, sort position, default
 * and list values, unit, and the permissions to read and manage it. No member sets an Order, so
 * all are written alphabetically after the inherited Id.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TellaLin.Core.Services.Core.Dto;
using TellaLin.Enums.CustomFields;

namespace TellaLin.Core.Services.CustomFieldService.Dto
{
  [Serializable]
  [DataContract]
  public class CustomFieldDto : EntityDto
  {
    [DataMember]
    public SourceData RelatedTo { get; set; }

    [DataMember]
    public string Group { get; set; }

    [DataMember]
    public string Name { get; set; }

    [DataMember]
    public string PropertyName { get; set; }

    [DataMember]
    public CustomFieldType FieldType { get; set; }

    [DataMember]
    public int Sorting { get; set; }

    /// <summary>
    /// Held as a string, like CustomFieldContentDto.TechnicalValue.
    /// </summary>
    [DataMember]
    public string DefaultValue { get; set; }

    [DataMember]
    public bool IsDeleted { get; set; }

    /// <summary>
    /// Null when the message carries no list.
    /// </summary>
    [DataMember]
    public Dictionary<string, string> ListValues { get; set; }

    [DataMember]
    public string Unit { get; set; }

    [DataMember]
    public string AccessPermission { get; set; }

    [DataMember]
    public string ManagePermission { get; set; }
  }
}
