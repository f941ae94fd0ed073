using System;
using System.Collections.Generic;
using TellaLin.Dao.CustomFields;
using TellaLin.Enums.CustomFields;
using TellaLin.Interfaces.Core;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Interfaces.CustomFieldService
{
  /// <summary>
  /// An interface for the CustomFieldService.
  /// </summary>
  public interface ICustomFieldService : ITellaLinService
  {
    /// <summary>Reports the custom fields values and their definitions for multiple sources.</summary>
    /// <param name="connection">Database connection.</param>
    /// <param name="sourceData">The type of source data.</param>
    /// <param name="sourceIds">The ids of the sources.</param>
    /// <param name="customFieldContents">The custom field contents.</param>
    /// <param name="customFields">The custom field definitions.</param>
    void ReportCustomFields(
      ITellaLinConnection connection,
      SourceData sourceData,
      List<Guid> sourceIds, 
      out List<ICustomFieldContent> customFieldContents,
      out List<ICustomField> customFields);

    /// <summary>Loads the custom fields values and their definitions.</summary>
    /// <param name="connection">Database connection.</param>
    /// <param name="sourceData">The type of source data.</param>
    /// <param name="sourceDataId">The id of the source.</param>
    /// <param name="customFieldContents">The custom field contents.</param>
    /// <param name="customFields">The custom field definitions.</param>
    void LoadCustomFields(
      ITellaLinConnection connection,
      SourceData sourceData,
      Guid sourceDataId, 
      out List<ICustomFieldContent> customFieldContents,
      out List<ICustomField> customFields);

    /// <summary>Load all custom field definitions for the specified source data type.</summary>
    /// <param name="connection">Database connection.</param>
    /// <param name="sourceData">The type off source data.</param>
    /// <returns>List of custom field definitions.</returns>
    List<ICustomField> LoadCustomFieldDefinitions(ITellaLinConnection connection, SourceData sourceData);

    /// <summary>Load custom field definitions by their id.</summary>
    /// <param name="connection">Database connection.</param>
    /// <param name="customFieldIds">The custom field ids.</param>
    /// <returns>List of the custom field definitions.</returns>
    List<ICustomField> LoadCustomFieldDefinitions(
      ITellaLinConnection connection,
      Guid[] customFieldIds);

    /// <summary>Saves the custom fields values and definitions.</summary>
    /// <param name="connection">Database connection.</param>
    /// <param name="sourceData">The type of source data.</param>
    /// <param name="sourceDataId">The id of the source.</param>
    /// <param name="toSave">The custom field contents and their definition.</param>
    void SaveCustomFields(
      ITellaLinConnection connection,
      SourceData sourceData,
      Guid sourceDataId, 
      List<ICustomFieldContent> toSave);

    /// <summary>Saves custom fields values for multiple time entries.</summary>
    /// <param name="connection">Database connection.</param>
    /// <param name="sourceData">The type of source data.</param>
    /// <param name="timeEntryIds">The ids of the time entries.</param>
    /// <param name="toSave">The custom field contents and their definition.</param>
    void SaveCustomFieldsForMultipleTimeEntries(
      ITellaLinConnection connection,
      SourceData sourceData,
      List<Guid> timeEntryIds, 
      List<ICustomFieldContent> toSave);

    /// <summary>Saves the custom fields definitions.</summary>
    /// <param name="connection">Database connection.</param>
    /// <param name="sourceData">The type of source data.</param>
    /// <param name="fields">The custom field definitions.</param>
    void SaveCustomFieldDefinitions(
      ITellaLinConnection connection,
      SourceData sourceData,
      List<ICustomField> fields);

    /// <summary>Deletes the custom fields values for a source.</summary>
    /// <param name="connection">Database connection.</param>
    /// <param name="sourceData">The type of source data.</param>
    /// <param name="sourceDataId">The id of the source.</param>
    void DeleteCustomFields(
      ITellaLinConnection connection,
      SourceData sourceData,
      IEnumerable<Guid> sourceDataId);

    /// <summary>Copies the custom fields values from one source to another one.</summary>
    /// <param name="connection">Database connection.</param>
    /// <param name="sourceData">The type of the source data.</param>
    /// <param name="sourceDataId">The id of the source data.</param>
    /// <param name="targetData">The type of the target data.</param>
    /// <param name="targetDataId">The id of the target data.</param>
    void CopyCustomFields(
      ITellaLinConnection connection,
      SourceData sourceData,
      Guid sourceDataId,
      SourceData targetData,
      Guid targetDataId);
  }
}
