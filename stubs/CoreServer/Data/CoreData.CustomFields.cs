// Stand-in for the product's core server (not in these files): the custom field definitions
// and the values stored for time entries, active entries and other records.
namespace TellaLin.Business.StandIn
{
    using System;
    using System.Collections.Generic;
    using TellaLin.Core.Services.CustomFieldService.Dto;
    using TellaLin.Enums.CustomFields;

    public partial class CoreData
    {
        /// <summary>Definitions; CustomFieldDto.RelatedTo names the kind of record.</summary>
        public List<CustomFieldDto> CustomFields { get; set; } = new List<CustomFieldDto>();

        public List<StoredCustomFieldContent> CustomFieldContents { get; set; } = new List<StoredCustomFieldContent>();
    }

    public class StoredCustomFieldContent
    {
        public SourceData SourceData { get; set; }

        public Guid SourceDataId { get; set; }

        public Guid Id { get; set; }

        public Guid CustomFieldId { get; set; }

        public string TechnicalValue { get; set; }
    }
}
