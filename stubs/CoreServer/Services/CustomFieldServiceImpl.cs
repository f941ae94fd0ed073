// Stand-in for the product's core server (not in these files): the custom field service behind
// /Api/TpCustomFields.svc. It loads and saves the values of a record's custom fields in
// CoreServer.json; operations no job of this project calls throw NotSupportedException.
namespace TellaLin.Business.Service.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using TellaLin.Business.StandIn;
    using TellaLin.Core.Services.AuthenticationService.Dto;
    using TellaLin.Core.Services.CustomFieldService;
    using TellaLin.Core.Services.CustomFieldService.Dto;
    using TellaLin.Enums.CustomFields;

    public class CustomFieldServiceImpl : ICustomFieldService
    {
        /// <summary>The values stored for a record and the definitions for its kind of record.</summary>
        public void LoadCustomFields(out TpFault fault, TpAuthentication authentication, SourceData sourceData, Guid sourceDataId, out List<CustomFieldContentDto> customFieldContent, out List<CustomFieldDto> customFields)
        {
            List<CustomFieldContentDto> contents = null;
            List<CustomFieldDto> definitions = null;
            ServiceCall.Run(GetType(), authentication, out fault, (data, principal, user) =>
            {
                contents = TimeRecording.Contents(data, sourceData, sourceDataId);
                definitions = data.CustomFields.Where(f => f.RelatedTo == sourceData && !f.IsDeleted).OrderBy(f => f.Sorting).ToList();
                return true;
            });
            customFieldContent = contents;
            customFields = definitions;
        }

        /// <summary>Replaces the values stored for a record by the given ones (one per field).</summary>
        public void SaveCustomFields(out TpFault fault, TpAuthentication authentication, SourceData sourceData, Guid sourceDataId, List<CustomFieldContentDto> customFieldContent) =>
            ServiceCall.Run(GetType(), authentication, out fault, (data, principal, user) =>
            {
                data.CustomFieldContents.RemoveAll(c => c.SourceData == sourceData && c.SourceDataId == sourceDataId);
                foreach (var content in (customFieldContent ?? new List<CustomFieldContentDto>()).GroupBy(c => c.CustomFieldId).Select(g => g.Last()))
                {
                    data.CustomFieldContents.Add(new StoredCustomFieldContent
                    {
                        SourceData = sourceData,
                        SourceDataId = sourceDataId,
                        Id = content.Id == Guid.Empty ? Guid.NewGuid() : content.Id,
                        CustomFieldId = content.CustomFieldId,
                        TechnicalValue = content.TechnicalValue,
                    });
                }
            }, change: true);

        public DateTime Sanity(out TpFault fault) => TimeRecording.Sanity(out fault);

        #region Not called by any job of this project

        public void ReportCustomFields(out TpFault fault, TpAuthentication authentication, SourceData sourceData, List<Guid> sourceDataIds, out List<CustomFieldContentDto> customFieldContent, out List<CustomFieldDto> customFields) => throw new NotSupportedException();
        public List<CustomFieldDto> LoadCustomFieldDefinitions(out TpFault fault, TpAuthentication authentication, SourceData sourceData) => throw new NotSupportedException();
        public void SaveCustomFieldDefinitions(out TpFault fault, TpAuthentication authentication, SourceData sourceData, List<CustomFieldDto> customFields) => throw new NotSupportedException();

        #endregion
    }
}
