using System;
using PrilaVia.Framework;
using PrilaVia.Utils;
using TellaLin.Dao.Core;
using TellaLin.Dao.SqlServer;
using TellaLin.Dao.Users;
using TellaLin.Enums.TimeEntries;
using TellaLin.Enums.Users;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.TimeEntries {
  // <BdClass Sql="table" HasDbStore="true">
  /*
  create table ActiveTimeEntry(
    Id uniqueidentifier NOT NULL,
    UserId uniqueidentifier NOT NULL,
    LogonName nvarchar(500) NOT NULL,
    ProjectName nvarchar(500) NULL,
    ProjectId uniqueidentifier NULL,
    TaskId uniqueidentifier NULL,
    TaskNameId uniqueidentifier NULL,
    TaskDescription nvarchar(1000) NULL,
    CustomerId uniqueidentifier NULL,
    CustomerName nvarchar(500) NULL,
    CustomerRefNr nvarchar(100) NULL,
    LogonTime datetime NOT NULL,
    LogoffTime datetime NULL,
    Usage int NULL,
    Description nvarchar(1000) NULL,
    BreakTime100 float NULL,
    BreakStartTime datetime NULL,
    BreakEndTime datetime NULL,
    WorkTime100 float NULL,
    IsPaid bit NULL,
    IsVirtual bit NULL,
    IsOnSite bit NULL,
    BackgroundColor char(6) NULL,
    TextColor char(6) NULL,
    CreatedBy uniqueidentifier NOT NULL,
    CreationTime datetime NOT NULL,
    DeletedBy uniqueidentifier NULL,
    DeletionTime datetime NULL,
    ModifiedBy uniqueidentifier NULL,
    ModificationTime datetime NULL
    )
  */
  // </BdClass>
  [Serializable]
  [DbTable(SqlTableName = Tables.ActiveTimeEntry, SqlReadView = Views.ActiveTimeEntry
    , NameAssociationMappingStore = nameof(Tables.ActiveTimeEntry)
    , PrefixStoreAttributes = "Stored_")]
  [AuditEntity()]
  [UseDbStore(typeof(Db.ActiveTimeEntryDbStore))]
  [EntityDto(CoreDtoTypes = EntityDtoType.All,
  ServiceDtoTypes = EntityDtoType.Normal | EntityDtoType.Readable)]
  public class ActiveTimeEntryStub : TimeEntryStub, IActiveTimeEntry {

    private DateTime breakStartTime;
    [DbAssociation]
    public DateTime BreakStartTime {
      get {
        return breakStartTime;
      }
      set {
        breakStartTime = value;
      }
    }

    private DateTime breakEndTime;
    [DbAssociation]
    public DateTime BreakEndTime {
      get {
        return breakEndTime;
      }
      set {
        breakEndTime = value;
      }
    }

    /// <summary>
    /// MinValue stands for "not set". CalcDuration100 relies on LockTime, which is not set here and
    /// so defaults to MinValue, to mean an unlocked, running entry.
    /// </summary>
    public ActiveTimeEntryStub() {
      this.BreakStartTime = DateTime.MinValue;
      this.BreakEndTime = DateTime.MinValue;
      this.LogonTime = DateTime.MinValue;
      this.LogoffTime = DateTime.MinValue;
    }

    /// <summary>
    /// This constructor is used to clone an ActiveTimeEntry
    /// </summary>
    /// <param name="entry"></param>
    public ActiveTimeEntryStub(IActiveTimeEntry entry) {
      // The copy includes BreakStartTime, BreakEndTime, TimeZone and LockTime, so a locked entry
      // stays locked in its clone.
      this.Id = entry.Id;
      this.UserId = entry.UserId;
      this.LogonName = entry.LogonName;
      this.ProjectName = entry.ProjectName;
      this.ProjectId = entry.ProjectId;
      this.TaskId = entry.TaskId;
      this.TaskNameId = entry.TaskNameId;
      this.TaskDescription = entry.TaskDescription;
      this.CustomerId = entry.CustomerId;
      this.CustomerName = entry.CustomerName;
      this.CustomerRefNr = entry.CustomerRefNr;
      this.LogonTime = entry.LogonTime;
      this.LogoffTime = entry.LogoffTime;
      this.Usage = entry.Usage;
      this.Description = entry.Description;
      this.BreakTime100 = entry.BreakTime100;
      this.BreakStartTime = entry.BreakStartTime;
      this.BreakEndTime = entry.BreakEndTime;
      this.TimeZone = entry.TimeZone;
      this.LockTime = entry.LockTime;
      this.WorkTime100 = entry.WorkTime100;
      this.IsPaid = entry.IsPaid;
      this.IsVirtual = entry.IsVirtual;
      this.IsOnSite = entry.IsOnSite;
      this.BackgroundColor = entry.BackgroundColor;
      this.TextColor = entry.TextColor;
    }

    /// <summary>
    /// Gets the Duration100 from (Now - LogonTime)
    /// </summary>
    [NonPersistent]
    public override double Duration100 {
      get { return CalcDuration100(this); }
    }

    /// <summary>
    /// Gets the current work time (Duration100 - BreakTime100)
    /// </summary>
    [NonPersistent]
    public double CurrentWorktime100 {
      get { return CalcWorktime100(this); }
    }

    [BdColumn]
    public string TimeZone { get; set; }

    [BdColumn]
    public DateTime LockTime { get; set; }

    #region Calc

    /// <summary>
    /// Calculates the duration 
    /// </summary>
    /// <param name="activeTimeEntry"></param>
    /// <returns></returns>
    public static double CalcDuration100(IActiveTimeEntry activeTimeEntry) {
      // Now is converted to the entry's time zone, because LogonTime is compared to it as a local
      // time in that zone.
      var timeZoneInfo = UserStub.GetTimeZoneInfo(activeTimeEntry.TimeZone);
      var currentTime = TimeHelper.ConvertToTargetTimeZone(TimeHelper.Now(), timeZoneInfo);

      // A locked entry freezes its duration at LockTime. An unlocked entry grows with the clock.
      // For example, a logon at 08:00 and now at 10:30 gives 2.5 hours.
      if(activeTimeEntry.LockTime == DateTime.MinValue) {
        return (currentTime - activeTimeEntry.LogonTime).TotalHours;
      } else {
        return (activeTimeEntry.LockTime - activeTimeEntry.LogonTime).TotalHours;
      }
    }

    /// <summary>
    /// Calculates the worktime
    /// </summary>
    /// <param name="activeTimeEntry"></param>
    /// <returns></returns>
    public static double CalcWorktime100(IActiveTimeEntry activeTimeEntry) {
      // Clamped at 0, so a break longer than the elapsed time never yields negative work time.
      var workTime100 = CalcDuration100(activeTimeEntry) - activeTimeEntry.BreakTime100;
      if (workTime100 < 0) {
        workTime100 = 0;
      }
      return workTime100;
    }

    #endregion

  }
}
