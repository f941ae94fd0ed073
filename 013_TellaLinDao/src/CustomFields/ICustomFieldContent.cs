using System;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.CustomFields
{
    /// <summary>
    /// A custom field content is a value of a custom field that the user assigned
    /// For example, here is contact1 and here is +1 234 45
    /// 
    /// However since a custom field is relevant to multiple entities with the same type, the connection to its 
    /// entities is a pivot relation named CustomFieldContent
    /// </summary>
    public interface ICustomFieldContent : IAuditEntity
    {
        /// <summary>
        /// For which Source like User, Task, Project is this value assigned to
        /// </summary>
        Guid ParentId { get; set; }

        /// <summary>
        /// for which CustomField is this value taking place of. for example phone number or email adress
        /// </summary>
        Guid CustomFieldId { get; set; }

        /// <summary>
        /// Normalized value of the user field.
        /// For a simple value it is only the value
        /// for a list value it is the selected item of the value of the predefined list
        /// </summary>
        string TechnicalValue { get; set; }
    }
}
