using System;
using PrilaVia.Framework;
using TellaLin.Dao.SqlServer;
using TellaLin.Enums.TimeEntries;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.TimeEntries {

  // <BdClass Sql="table" HasDbStore="true">
  /*
  create table ChangeRequestTimeEntry(
    Id uniqueidentifier NOT NULL,
    StoredUserId uniqueidentifier NULL,
    StoredLogonName nvarchar(500) NULL,
    StoredProjectName nvarchar(500) NULL,
    StoredProjectId uniqueidentifier NULL,
    StoredTaskId uniqueidentifier NULL,
    StoredTaskNameId uniqueidentifier NULL,
    StoredTaskDescription nvarchar(1000) NULL,
    StoredCustomerName nvarchar(500) NULL,
    StoredCustomerRefNr nvarchar(100) NULL,
    StoredLogonTime datetime NULL,
    StoredLogoffTime datetime NULL,
    StoredUsage int NULL,
    StoredDescription nvarchar(1000) NULL,
    StoredBreakTime100 float NULL,
    StoredWorkTime100 float NULL,
    StoredIsPaid bit NULL,
    ChangeReason nvarchar(500) NULL,
    DeclineReason nvarchar(1000) NULL,
    TimeEntryToChangeId uniqueidentifier NULL,
    StoredIsVirtual bit NULL,
    StoredIsOnSite bit NULL,
    StoredCustomerId uniqueidentifier NULL,
    StoredBackgroundColor char(6) NULL,
    StoredTextColor char(6) NULL,
    ChangeRequestType int NOT NULL
  ) 
  */
  // </BdClass>
  [Serializable]
  [DbTable(SqlTableName = Tables.ChangeRequestTimeEntry, SqlReadView = Views.ChangeRequestTimeEntry,
    NameAssociationMappingStore = nameof(Tables.ChangeRequestTimeEntry),
    PrefixStoreAttributes = "Stored_"
  )]
  [UseDbStore(typeof(Db.ChangeRequestTimeEntryDbStore))]
  [EntityDto(CoreDtoTypes = EntityDtoType.All, TakeDtoBasePropertiesFrom = typeof(ITimeEntry),
  ServiceDtoTypes = EntityDtoType.Normal | EntityDtoType.Readable)]
  public class ChangeRequestTimeEntryStub: TimeEntryStub, IChangeRequestTimeEntry {
    /// <summary>
    /// Reason given by the requester for the change.
    /// </summary>
    [BdColumn]
    public string ChangeReason { get; set; }

    /// <summary>
    /// Reason recorded when the change request is declined.
    /// </summary>
    [BdColumn]
    public string DeclineReason { get; set; }

    /// <summary>
    /// Kind of change requested. This is the only non-nullable extra column in the table.
    /// </summary>
    [BdColumn]
    public ChangeRequestType ChangeRequestType { get; set; }
  }
}
