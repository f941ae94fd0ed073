/*
 * Type descriptor that adds one CustomFieldPropertyDescriptor for each entry in an instance's
 * CustomFields to the properties its parent reports.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace TellaLin.Core.Services.CustomFieldService
{
  public class CustomFieldsCustomTypeDescriptor : CustomTypeDescriptor
  {
    /// <summary>
    /// Filled once in the constructor, so fields added to the instance later do not appear in this
    /// descriptor.
    /// </summary>
    private readonly List<PropertyDescriptor> customFields = new List<PropertyDescriptor>();

    public CustomFieldsCustomTypeDescriptor(ICustomTypeDescriptor parent, object instance)
      : base(parent)
    {
      var customFieldInfo = (ICustomFields)instance;
      customFields.AddRange(
        customFieldInfo.CustomFields
          .Select(f => new CustomFieldPropertyDescriptor(f)));
    }

    /// <summary>
    /// Base properties come first, then the custom ones; Union drops any descriptor equal to one
    /// already taken.
    /// </summary>
    public override PropertyDescriptorCollection GetProperties()
    {
      return new PropertyDescriptorCollection(base.GetProperties().Cast<PropertyDescriptor>().Union(customFields).ToArray());
    }

    /// <summary>
    /// The attribute filter applies only to the base properties; custom-field descriptors are
    /// appended unfiltered.
    /// </summary>
    public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
    {
      return new PropertyDescriptorCollection(base.GetProperties(attributes).Cast<PropertyDescriptor>().Union(customFields).ToArray());
    }
  }
}
