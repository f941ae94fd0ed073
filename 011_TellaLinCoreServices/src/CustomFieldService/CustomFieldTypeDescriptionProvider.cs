/*
 * Supplies type descriptors that add custom-field properties to an object's normal ones, and
 * delegates everything else to the default provider.
 */
using System.ComponentModel;

namespace TellaLin.Core.Services.CustomFieldService
{
  public class CustomFieldTypeDescriptionProvider : TypeDescriptionProvider
  {
    /// <summary>
    /// Taken once, when the class is first used, from the default provider for ICustomField, and
    /// passed to the base as the parent.
    /// </summary>
    private static readonly TypeDescriptionProvider defaultTypeProvider = TypeDescriptor.GetProvider(typeof(ICustomField));
    public CustomFieldTypeDescriptionProvider()
      : base(defaultTypeProvider)
    {
    }

    public override ICustomTypeDescriptor GetTypeDescriptor(System.Type objectType, object instance)
    {
      ICustomTypeDescriptor baseDescriptor = base.GetTypeDescriptor(objectType, instance);
      // Only a concrete instance has custom fields, so type-level requests get the plain base
      // descriptor. Instances are wrapped and must implement ICustomFields.
      if (instance != null)
      {
        return new CustomFieldsCustomTypeDescriptor(baseDescriptor, instance);
      }
      return baseDescriptor;
    }
  }
}
