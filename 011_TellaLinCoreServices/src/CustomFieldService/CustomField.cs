/*
 * Describes one custom field together with its current value. The constructor copies each argument
 * into a get-only property, so after creation only Value can change. Its parameters run in a
 * different order from the properties, so positional callers must match them exactly.
 */
using System;
using TellaLin.Enums.CustomFields;

namespace TellaLin.Core.Services.CustomFieldService
{
  [Serializable]
  public class CustomField : ICustomField
  {
    public CustomField(Guid customFieldId, string accessPermission, bool isEditable, string groupName, string description, string name, Type dataType, object value, CustomFieldType fieldType)
    {
      Description = description;
      Name = name;
      DataType = dataType;
      Value = value;
      CustomFieldId = customFieldId;
      IsEditable = isEditable;
      AccessPermission = accessPermission;
      Group = groupName;
      CustomFieldType = fieldType;
    }

    public Guid CustomFieldId { get; }

    /// <summary>
    /// Settable, and nothing here checks that the object matches DataType.
    /// </summary>
    public object Value { get; set; }

    public string Name { get; }

    public string Description { get; }

    public Type DataType { get; }

    public bool IsEditable { get; }

    public string AccessPermission { get; }

    public string Group { get; }

    public CustomFieldType CustomFieldType { get; }
  }
}
