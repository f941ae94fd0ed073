/*
 * Stores one custom field's value as a TechnicalValue string, keyed by ParentId and CustomFieldId.
 */
using System;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.CustomFields
{
    public class CustomFieldContentStub : AuditEntityStub, ICustomFieldContent
    {
        public Guid ParentId { get; set; }

        public Guid CustomFieldId { get; set; }

        public string TechnicalValue { get; set; }
    }
}
