/*
 * Definition of a custom field: names, group, type, sort position, default, list values, unit,
 * access and manage permission strings and a deletion flag.
 */
using TellaLin.Enums.CustomFields;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.CustomFields
{
    public class CustomFieldStub : EntityStub, ICustomField
    {
        public string Group { get; set; }
        public string PropertyName { get; set; }
        public string Name { get; set; }
        public CustomFieldType FieldType { get; set; }
        public int Sorting { get; set; }
        public string DefaultValue { get; set; }
        public bool IsDeleted { get; set; }
        public string ListValues { get; set; }
        public string Unit { get; set; }
        public string AccessPermission { get; set; }
        public string ManagePermission { get; set; }
        /// <summary>
        /// RelatedTo uses the same SourceData enum as FolderStub and FolderSizeStub.
        /// </summary>
        public SourceData RelatedTo { get; set; }
    }
}
