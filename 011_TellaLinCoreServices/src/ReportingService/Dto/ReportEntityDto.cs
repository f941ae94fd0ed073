/*
 * Base report DTO holding a serialized Id and IsNew flag, plus an unserialized list of named
 * custom fields reachable by name through an indexer.
 */
namespace TellaLin.Core.Services.ReportingService.Dto
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using TellaLin.Core.Services.CustomFieldService;

    [Serializable]
    [DataContract(IsReference = true)]
    public class ReportEntityDto : IReportEntity, ICustomFields
    {
        [DataMember] public Guid Id { get; set; }

        [DataMember] public bool IsNew { get; set; }

        [IgnoreDataMember] public object this[string fieldName]
        {
            // Names match with case-sensitive ==; on duplicates the first wins, and an unknown
            // name yields null.
            get { return CustomFields.FirstOrDefault(fn => fn.Name == fieldName)?.Value; }
            set
            {
                ICustomField field = CustomFields.FirstOrDefault(fn => fn.Name == fieldName);

                // Unknown names are ignored rather than added.
                if (field == null)
                    return;

                field.Value = value;
            }
        }

        /// <summary>
        /// Created on first access, so it is never null, even after deserialization.
        /// </summary>
        [IgnoreDataMember] public List<ICustomField> CustomFields => customFields ?? (customFields = new List<ICustomField>());

        private List<ICustomField> customFields;
    }
}
