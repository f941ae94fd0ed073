/*
 * Declares the WCF contract for reading and writing custom field values and their definitions,
 * each scoped by a SourceData value. Every operation takes an out TpFault first, and every one
 * except Sanity takes a TpAuthentication next. In WCF, out parameters travel back in the reply
 * together with any return value.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.CustomFieldService.Dto;
using TellaLin.Enums.CustomFields;

namespace TellaLin.Core.Services.CustomFieldService {
    [ServiceContract]
    public interface ICustomFieldService {
        #region Methods

        /// <summary>
        /// Loads the values for one record named by sourceDataId and hands back both the content
        /// and the field definitions through out lists, so one call delivers both.
        /// </summary>
        [OperationContract]
        void LoadCustomFields(
            out TpFault fault,
            TpAuthentication authentication,
            SourceData sourceData,
            System.Guid sourceDataId,
            out List<CustomFieldContentDto> customFieldContent,
            out List<CustomFieldDto> customFields);

        /// <summary>
        /// Gives the same two outputs as LoadCustomFields, but for a list of record ids instead of
        /// a single one.
        /// </summary>
        [OperationContract]
        void ReportCustomFields(
             out TpFault fault,
             TpAuthentication authentication,
             SourceData sourceData,
             List<System.Guid> sourceDataIds,
             out List<CustomFieldContentDto> customFieldContent,
             out List<CustomFieldDto> customFields);

        [OperationContract]
        void SaveCustomFields(
            out TpFault fault,
            TpAuthentication authentication,
            SourceData sourceData,
            System.Guid sourceDataId,
            List<CustomFieldContentDto> customFieldContent);

        [OperationContract]
        List<CustomFieldDto> LoadCustomFieldDefinitions(
            out TpFault fault,
            TpAuthentication authentication,
            SourceData sourceData);

        [OperationContract]
        void SaveCustomFieldDefinitions(
            out TpFault fault,
            TpAuthentication authentication,
            SourceData sourceData, List<CustomFieldDto> customFields);

        [OperationContract]
        System.DateTime Sanity(out TpFault fault);

        #endregion
    }
}
