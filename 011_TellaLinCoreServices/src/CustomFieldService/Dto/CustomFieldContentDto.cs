/*
 * Transfers one stored custom-field value of a parent entity as text, and tracks whether that text
 * changed after it was first set.
 */
using System;
using System.Runtime.Serialization;
using TellaLin.Core.Services.Core.Dto;

namespace TellaLin.Core.Services.CustomFieldService.Dto
{
  [Serializable]
  [DataContract]
  public class CustomFieldContentDto : EntityDto
  {
    [DataMember]
    public Guid ParentId { get; set; }

    [DataMember]
    public Guid CustomFieldId { get; set; }

    /// <summary>
    /// Three states: null before any assignment, false after the first assignment or ResetChanged,
    /// and true after a later change.
    /// </summary>
    private bool? changed;
    private string technicalValue;

    [DataMember]
    public string TechnicalValue
    {
      get { return technicalValue; }
      set
      {
        // While changed is null, any assignment, including the one made by deserialization, only
        // sets it to false. After that, a different value, or null over null, sets it to true. It
        // stays true even if the old text is set back. Example: loaded with "5", setting "5" again
        // changes nothing, while setting "7" makes HasChanged true.
        if (technicalValue != value || (technicalValue == null && value == null)) changed = changed != null;
        technicalValue = value;
      }
    }

    [IgnoreDataMember]
    public bool HasChanged
    {
      // Null and false both read as unchanged.
      get { return changed == true; }
    }

    /// <summary>
    /// Returns the DTO to the unchanged state, so the next differing assignment counts as a change
    /// again.
    /// </summary>
    public void ResetChanged()
    {
      changed = false;
    }
  }
}
