using System;
using TellaLin.Dao.SqlServer;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using AuditEntityAttribute = TellaLin.Module.Infrastructure.DatabaseProvider.AuditEntityAttribute;

namespace TellaLin.Dao.Users {
  // <BdClass Sql="table" HasDbStore="true">
  /*
  create table YearlySummaryStatics(
      CreationTime datetime NOT NULL,
      CreatedBy uniqueidentifier NOT NULL,
      DeletionTime datetime NULL,
      DeletedBy uniqueidentifier NULL,
      ModificationTime datetime NULL,
      ModifiedBy uniqueidentifier NULL,
      UserId uniqueidentifier NULL,
      Year int NOT NULL,
      LeaveCarryForward int NULL,
      LeaveExpiration int NULL,
      StoredAnnualLeaveAsDays float NULL,
      StoredAnnualLeave float NULL,
      LeavePerDay float NULL,
      LeaveCalculation int NULL
  ) 
  */
  // </BdClass>
  [DbTable(SqlTableName = Tables.YearlySummaryStatics, SqlReadView = Views.YearlySummaryStatics,
  IdPropertyName = PID, PrefixStoreAttributes = "Stored_")]
  [DbAssociation(MappedToType = typeof(YearlySummaryStub))]
  [UseDbStore(typeof(Db.YearlySummaryStaticsDbStore))]
  [EntityDto(CoreDtoTypes = EntityDtoType.Normal | EntityDtoType.Readable,
  ServiceDtoTypes = EntityDtoType.Normal | EntityDtoType.Readable)]
  [AuditEntity()]
  public class YearlySummaryStaticsStub : AuditEntityStub, IYearlySummaryStatics {
    private const string PID = nameof(Id);

    /// <summary>
    /// Per-year settings that feed YearlySummaryStub, which is the mapped type. LeaveCarryForward
    /// and LeaveExpiration are persisted here, whereas the summary marks them NonPersistent.
    /// </summary>
    public System.Guid UserId { get; set; }

    /// <summary>
    /// Sets the year of the yearly summary
    /// </summary>
    public int Year { get; set; }

    /// <summary>
    /// Defines the first month of the carry forward
    /// </summary>
    public Enums.Users.LeaveCarryForward LeaveCarryForward { get; set; }

    /// <summary>
    /// Defines the last month until the leave is expired
    /// </summary>
    public Enums.Users.LeaveExpiration LeaveExpiration { get; set; }

    /// <summary>
    /// Annual leave in days (before the end of year)
    /// </summary>
    [BdColumn(StoreName = nameof(AnnualLeaveAsDays))]
    public double AnnualLeaveAsDays { get; set; }

    /// <summary>
    /// Annual leave in absolute values (at the end of year)
    /// </summary>
    [BdColumn]
    public double? AnnualLeave { get; set; }

    /// <summary>
    /// Sets the number of leave time a user has per day - based on the sum of DailyWorkTimes
    /// </summary>
    [BdColumn]
    public double LeavePerDay { get; set; }

    /// <summary>
    /// Sets the method which is used to calculate the leave based on LeavePerDay or DailyWorkTime
    /// </summary>
    [BdColumn]
    public Enums.Users.LeaveCalculation LeaveCalculation { get; set; }

  }
}
