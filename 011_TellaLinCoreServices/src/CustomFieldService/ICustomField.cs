/*
 * Exposes a custom field as read-only metadata, such as id, name, data type, group, kind, access
 * permission and editability, plus a settable Value.
 */
namespace TellaLin.Core.Services.CustomFieldService
{
    using System;
    using Enums.CustomFields;

    public interface ICustomField
    {
        Guid CustomFieldId { get; }

        object Value { get; set; }

        String Name { get; }

        String Description { get; }

        Type DataType { get; }

        Boolean IsEditable { get; }

        String AccessPermission { get; }

        String Group { get; }

        CustomFieldType CustomFieldType { get; }
    }
}
