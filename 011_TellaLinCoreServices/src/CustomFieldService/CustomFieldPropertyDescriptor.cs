/*
 * Exposes one custom field as a property on an ICustomFields object, so TypeDescriptor-based code
 * can read and write it like an ordinary property. Reads and writes go through the object's string
 * indexer, keyed by the field name. The field's description, access permission and group travel as
 * a UIDescriptionAttribute. CustomFieldsCustomTypeDescriptor creates one of these for each field.
 */
using System;
using System.ComponentModel;
using TellaLin.Enums.Core;

namespace TellaLin.Core.Services.CustomFieldService
{
  public class CustomFieldPropertyDescriptor : PropertyDescriptor
  {
    public ICustomField CustomField { get; private set; }

    /// <summary>
    /// The property name is the field name. The single attribute is built with a null first
    /// argument and UIAttributeUsage.Create.
    /// </summary>
    public CustomFieldPropertyDescriptor(ICustomField customField)
      : base(customField.Name, new Attribute[] { new UIDescriptionAttribute(null, customField.Description, customField.AccessPermission, UIAttributeUsage.Create) { Group = customField.Group } })
    {
      CustomField = customField;
    }

    /// <summary>
    /// Same as the other constructor, but also sets the attribute's ToolTip to the given text.
    /// </summary>
    public CustomFieldPropertyDescriptor(ICustomField customField, string toolTipProperty)
      : base(customField.Name, new Attribute[] { new UIDescriptionAttribute(null, customField.Description, customField.AccessPermission, UIAttributeUsage.Create) { Group = customField.Group, ToolTip = toolTipProperty } })
    {
      CustomField = customField;
    }

    public override bool CanResetValue(object component)
    {
      return false;
    }

    public override Type ComponentType
    {
      get { return typeof(ICustomFields); }
    }

    /// <summary>
    /// The component must be an ICustomFields, or the cast throws. For value types, a stored null
    /// becomes the type's default, so callers never unbox null: an int field reads 0 and a bool
    /// field reads false. Reference-typed fields return null.
    /// </summary>
    public override object GetValue(object component)
    {
      var value = ((ICustomFields)component)[CustomField.Name];
      if (value == null)
      {
        if (CustomField.DataType.IsValueType)
          value = Activator.CreateInstance(CustomField.DataType);
        else
          return null;
      }
      return value;
    }

    public override bool IsReadOnly
    {
      get { return false; }
    }

    public override Type PropertyType
    {
      get { return CustomField.DataType; }
    }

    /// <summary>
    /// Always throws. CanResetValue returns false, so callers that check it first never reach this.
    /// </summary>
    public override void ResetValue(object component)
    {
      throw new NotSupportedException();
    }

    public override void SetValue(object component, object value)
    {
      ((ICustomFields)component)[CustomField.Name] = value;
    }

    /// <summary>
    /// Returning false tells serializers and designers not to persist this value.
    /// </summary>
    public override bool ShouldSerializeValue(object component)
    {
      return false;
    }
  }
}
