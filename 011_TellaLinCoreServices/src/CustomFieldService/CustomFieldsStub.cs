using System;
using System.Collections.Generic;
using System.Linq;

namespace TellaLin.Core.Services.CustomFieldService
{
  /// <summary>
  /// Contains no values but the list of CustomFields
  /// </summary>
  [Serializable]
  public class CustomFieldsStub : ICustomFields
  {
    /// <summary>
    /// Copies the field list so later changes to the source list do not affect the stub.
    /// </summary>
    public CustomFieldsStub(ICustomFields toCopy)
    {
      CustomFields = toCopy.CustomFields.ToList();
    }

    public List<ICustomField> CustomFields { get; }

    /// <summary>
    /// Reads always return null and writes are discarded.
    /// </summary>
    public object this[string fieldName]
    {
      get { return null; }
      set { }
    }
  }
}
