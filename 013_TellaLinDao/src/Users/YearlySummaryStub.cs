using PrilaVia.Utils;
using System;
using TellaLin.Dao.Core;
using TellaLin.Dao.SqlServer;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Users {
  // <BdClass Sql="table" HasDbStore="true">
  /*
  create table YearlySummary(
   UserId uniqueidentifier NOT NULL,
   Year int NOT NULL,
   YearlySummaryStaticsId uniqueidentifier NULL,
   LeaveCarryForward int NULL,
   LeaveExpiration int NULL,
   StoredAdditionalLeaveAsDays float NULL,
   StoredAdditionalLeave float NULL,
   LeaveAsDaysInYearUntilExpiration float NULL,
   LeaveAsDaysInYearNewPeriod float NULL,
   LeaveInYearUntilExpiration float NULL,
   LeaveInYearNewPeriod float NULL,
   SickAsDaysInYear float NULL,
   SickNotPaidAsDaysInYear float NULL,
   StoredAnnualLeaveAsDays float NULL,
   StoredAnnualLeave float NULL,
   LeavePerDay float NULL,
   LeaveCalculation int NULL,
   PreviousLeaveCalculation int NULL,
   PreviousLeavePerDay float NULL,
   DefaultAnnualLeaveAsDays float NULL,
   DefaultAnnualLeave float NULL,
   ConvertedLeave float NULL,
   ConvertedLeaveAsDays float NULL,
   ConvertedReducedLeaveAsDaysUntilExpiration float NULL,
   ConvertedReducedLeaveUntilExpiration float NULL
  ) 
  */
  // </BdClass>
  [DbTable(SqlTableName = Tables.YearlySummary, SqlReadView = Views.YearlySummary,
  SqlPrimaryKeys = new string[] { "UserId", "Year" },
  NameAssociationMappingStore = nameof(Tables.YearlySummary))]
  [EntityDto(CoreDtoTypes = EntityDtoType.All,
  ServiceDtoTypes = EntityDtoType.Readable | EntityDtoType.Normal)]
  public class YearlySummaryStub : EntityStub, IYearlySummary {
    public System.Guid UserId { get; set; }

    /// <summary>
    /// Sets the year of the yearly summary
    /// </summary>
    public int Year { get; set; }

    /// <summary>
    /// Id of YearlySummaryStatics of this year
    /// </summary>
    [NonPersistent]
    public System.Guid StaticsId { get; set; }

    /// <summary>
    /// Defines the first month of the carry forward
    /// </summary>
    [NonPersistent]
    public Enums.Users.LeaveCarryForward LeaveCarryForward { get; set; }

    /// <summary>
    /// Defines the last month until the leave is expired
    /// </summary>
    [NonPersistent]
    public Enums.Users.LeaveExpiration LeaveExpiration { get; set; }

    private double storedAdditionalLeaveAsDays;
    private double? storedAdditionalLeave;

    /// <summary>
    /// Additional leave in days (before the end of year). In this month additional and annual leave are cummulated 
    /// Note: it is important that the properties AdditionalLeaveAsDays and AdditionalLeave are only used for storage.
    /// The related vales are set whenever a yearly summary is accessed.
    /// </summary>
    [BdColumn]
    public double AdditionalLeaveAsDays {
      get {
        // Additional leave is carried under the previous year's calculation mode and leave per
        // day, while annual leave uses this year's. LeaveHelper picks the stored days or the
        // stored absolute value according to PreviousLeaveCalculation.
        return LeaveHelper.GetLeaveAsDays(PreviousLeaveCalculation, storedAdditionalLeaveAsDays
          , storedAdditionalLeave, PreviousLeavePerDay);
      }
      set {
        // Both backing fields go through SetLeaveAsDays together, so the days value and the
        // absolute value stay consistent with PreviousLeaveCalculation and PreviousLeavePerDay.
        LeaveHelper.SetLeaveAsDays(PreviousLeaveCalculation, out storedAdditionalLeaveAsDays
          , ref storedAdditionalLeave, PreviousLeavePerDay, value);
      }
    }

    /// <summary>
    /// Additional leave in absolute values (at the end of year)
    /// </summary>
    [BdColumn]
    public double? AdditionalLeave {
      get {
        // When the stored absolute value yields null, it falls back to days times the current
        // LeavePerDay, not PreviousLeavePerDay. For example, 3 days at 8.0 per day gives 24.
        return LeaveHelper.GetLeave(PreviousLeaveCalculation, storedAdditionalLeave)
          ?? AdditionalLeaveAsDays * LeavePerDay;
      }
      set {
        LeaveHelper.SetLeave(PreviousLeaveCalculation, out storedAdditionalLeave, value);
      }
    }

    private double storedAnnualLeaveAsDays;
    private double? storedAnnualLeave;
    /// <summary>
    /// Annual leave in days (before the end of year)
    /// </summary>
    [BdColumn]
    public double AnnualLeaveAsDays {
      get {
        // Uses the current LeaveCalculation and LeavePerDay, unlike the additional leave
        // properties, which use the Previous values.
        return LeaveHelper.GetLeaveAsDays(LeaveCalculation, this.storedAnnualLeaveAsDays
          , this.storedAnnualLeave, LeavePerDay);
      }
      set {
        LeaveHelper.SetLeaveAsDays(LeaveCalculation, out this.storedAnnualLeaveAsDays
          , ref this.storedAnnualLeave, LeavePerDay, value);
      }
    }

    /// <summary>
    /// Annual leave in absolute values (at the end of year)
    /// </summary>
    [BdColumn]
    public double? AnnualLeave {
      get {
        // Has no fallback from days, unlike AdditionalLeave, so this can be null, and any null
        // propagates through the nullable remaining-leave sums.
        return LeaveHelper.GetLeave(LeaveCalculation, storedAnnualLeave);
      }
      set {
        LeaveHelper.SetLeave(LeaveCalculation, out storedAnnualLeave, value);
      }
    }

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

    /// <summary>
    /// Sets the leave time for this user until the leave is expired
    /// </summary>
    [BdColumn]
    public double LeaveAsDaysInYearUntilExpiration { get; set; }

    /// <summary>
    /// Sets the leave time of this user for the new period
    /// </summary>
    [BdColumn]
    public double LeaveAsDaysInYearNewPeriod { get; set; }

    /// <summary>
    /// Sets the leave time for this user until the leave is expired
    /// </summary>
    [BdColumn]
    public double LeaveInYearUntilExpiration { get; set; }

    /// <summary>
    /// Sets the leave time of this user for the new period
    /// </summary>
    [BdColumn]
    public double LeaveInYearNewPeriod { get; set; }

    /// <summary>
    /// Gets a summation of SickAsDaysInYear + SickNotPaidAsDaysInYear (in reports this value
    /// is output as the sick value)
    /// </summary>
    public double SickCompleteAsDaysInYear {
      get {
        return SickAsDaysInYear + SickNotPaidAsDaysInYear;
      }
    }

    /// <summary>
    /// Sets the sick in days for this user in the year
    /// </summary>
    [BdColumn]
    public double SickAsDaysInYear { get; set; }

    /// <summary>
    /// Sets the sick in days (which is not paid) for this user in the year
    /// </summary>
    [BdColumn]
    public double SickNotPaidAsDaysInYear { get; set; }

    // Calculation mode from the previous year. It governs how AdditionalLeaveAsDays and
    // AdditionalLeave are read and stored.
    [BdColumn]
    public Enums.Users.LeaveCalculation PreviousLeaveCalculation { get; set; }

    // Leave per day from the previous year. It is used to convert additional leave between days
    // and absolute values.
    [BdColumn]
    public double PreviousLeavePerDay { get; set; }

    /// <summary>
    /// Gets the remaining leave which is available until the carry forward
    /// </summary>
    [NonPersistent]
    public double RemainingLeaveAsDaysUntilExpiration {
      get { return CalculateRemainingLeaveAsDaysUntilExpiration(this); }
    }

    /// <summary>
    /// Gets the remaining leave which is available in the new period
    /// </summary>
    [NonPersistent]
    public double RemainingLeaveAsDaysNewPeriod {
      get { return CalculateRemainingLeaveAsDaysNewPeriod(this); }
    }


    /// <summary>
    /// Gets the remaining leave which is available until the carry forward
    /// </summary>
    [NonPersistent]
    public double? RemainingLeaveUntilExpiration {
      get { return CalculateRemainingLeaveUntilExpiration(this); }
    }

    /// <summary>
    /// Gets the remaining leave which is available in the new period, but not until the carry forward
    /// </summary>
    [NonPersistent]
    public double? RemainingLeaveNewPeriod {
      get { return CalculateRemainingLeaveNewPeriod(this); }
    }

    /// <summary>
    /// Gets the start of the yearly summary according to the setting in LeaveCarryForward
    /// </summary>
    [NonPersistent]
    public DateTime StartOfYearlySummary {
      get { return CalculateStartOfYearlySummary(this); }
    }

    /// <summary>
    /// Gets or sets the end of the yearly summary
    /// </summary>
    [NonPersistent]
    public DateTime EndOfYearlySummary {
      get;
      set;
    }

    /// <summary>
    /// result of: yearlyLeaveUntilExpiration - aggregatedLeave
    /// </summary>
    [BdColumn]
    public double? ConvertedLeave { get; set; }

    /// <summary>
    /// since ConvertedLeave contains the leave which is booked too much, ConvertedLeaveAsDays must get substracted
    /// from AnnualLeaveAsDays
    /// </summary>
    [BdColumn]
    public double? ConvertedLeaveAsDays { get; set; }


    [BdColumn]
    public double DefaultAnnualLeaveAsDays { get; set; }

    [BdColumn]
    public double? DefaultAnnualLeave { get; set; }

    /// <summary>
    /// Gets the leave in days of the previous yearly summary which expired.
    /// </summary>
    [BdColumn]
    public double ConvertedReducedLeaveAsDaysUntilExpiration { get; set; }

    /// <summary>
    /// Gets the leave of the previous yearly summary which expired.
    /// </summary>
    [BdColumn]
    public double? ConvertedReducedLeaveUntilExpiration { get; set; }


    /// <summary>
    /// Gets the date until the leave is available
    /// </summary>
    public DateTime LeaveExpirationDate {
      get { return CalculateLeaveExpirationDate(this); }
    }


    #region Calculate Helpers

    // Month of LeaveCarryForward is cast straight to a month number, so its enum values must lie
    // in 1..12, apart from Never, which throws.
    public static DateTime CalculateStartOfYearlySummary(IYearlySummary summary) {
      if (summary == null) {
        throw new ArgumentNullException("summary");
      }

      if (summary.LeaveCarryForward == Enums.Users.LeaveCarryForward.Never) {
        throw new NotSupportedException(
          "LeaveCarryForward(" + nameof(Enums.Users.LeaveCarryForward.Never) + ") is currently not supported");
      }

      DateTime yearlySummaryStart = new DateTime(summary.Year, (int)summary.LeaveCarryForward, 1);
      // A carry-forward month from July onward starts in the previous calendar year. For example,
      // Year 2020 with September gives 1 Sep 2019, and with March gives 1 Mar 2020.
      if ((int)summary.LeaveCarryForward >= (int)Enums.Users.LeaveCarryForward.BeginOfJuly) {
        yearlySummaryStart = yearlySummaryStart.AddYears(-1);
      }

      return yearlySummaryStart;
    }

    // Returns the exclusive end of the carried-over leave. The first day of the month after
    // LeaveExpiration is taken in the first year at or after the summary start.
    public static DateTime CalculateLeaveExpirationDate(IYearlySummary summary) {
      if (summary == null) {
        throw new ArgumentNullException("summary");
      }

      var yearlySummaryStart = summary.StartOfYearlySummary;
      DateTime result;
      // Instantly yields the start itself, so carried-over leave is never available after the start.
      // Never yields MaxValue, so it never expires.
      if (summary.LeaveExpiration == Enums.Users.LeaveExpiration.Instantly) {
        result = yearlySummaryStart;
      } else if (summary.LeaveExpiration == Enums.Users.LeaveExpiration.Never) {
        result = DateTime.MaxValue;
      } else {
        // The expiration month is cast to a month number. For example, a start of 1 Oct 2019 with
        // expiration March gives 1 Apr 2020, because March is before October.
        if (yearlySummaryStart.Month <= (int)summary.LeaveExpiration) {
          result = new DateTime(yearlySummaryStart.Year,
            (int)summary.LeaveExpiration, 1).AddMonths(1);
        } else {
          result = new DateTime(yearlySummaryStart.Year + 1,
            (int)summary.LeaveExpiration, 1).AddMonths(1);
        }
      }

      return result;
    }

    // Remaining days are additional plus annual leave minus both taken amounts. A negative
    // ConvertedReducedLeaveAsDaysUntilExpiration is included in the first step, and the branches
    // below then subtract an adjusted amount.
    public static double CalculateRemainingLeaveAsDaysUntilExpiration(IYearlySummary summary) {
      var reducedLeave = summary.AdditionalLeaveAsDays + summary.ConvertedReducedLeaveAsDaysUntilExpiration;
      var result = summary.AdditionalLeaveAsDays + summary.AnnualLeaveAsDays +
        (summary.ConvertedReducedLeaveAsDaysUntilExpiration >= 0 ? 0 : summary.ConvertedReducedLeaveAsDaysUntilExpiration)
        - (summary.LeaveAsDaysInYearUntilExpiration + summary.LeaveAsDaysInYearNewPeriod);
      // When additional leave is zero or negative, the converted reduction is taken back out in
      // full, which cancels a negative reduction added above.
      if (summary.AdditionalLeaveAsDays <= 0) {
        result -= summary.ConvertedReducedLeaveAsDaysUntilExpiration;
      } else if (summary.AdditionalLeaveAsDays > 0 && (summary.AdditionalLeaveAsDays + summary.ConvertedReducedLeaveAsDaysUntilExpiration) < 0) {
        result -= reducedLeave;
      }
      return result;
    }

    // Nullable mirror of the days version. Any null AdditionalLeave or AnnualLeave makes the
    // result null. As in the days version, the first branch tests zero or below.
    public static double? CalculateRemainingLeaveUntilExpiration(IYearlySummary summary) {
      double? reducedAggregatedLeaveUntilExpiration = summary.AdditionalLeave + summary.ConvertedReducedLeaveUntilExpiration;

      var aggregatedLeave = summary.AdditionalLeave + summary.AnnualLeave
        + (summary.ConvertedReducedLeaveUntilExpiration >= 0 ? 0 : summary.ConvertedReducedLeaveUntilExpiration);

      double? result = aggregatedLeave - (summary.LeaveInYearUntilExpiration + summary.LeaveInYearNewPeriod);

      if (summary.AdditionalLeave <= 0) {
        result -= summary.ConvertedReducedLeaveUntilExpiration;
      } else if (summary.AdditionalLeave > 0 && (summary.AdditionalLeave + summary.ConvertedReducedLeaveUntilExpiration) < 0) {
        result -= reducedAggregatedLeaveUntilExpiration;
      }

      return result;
    }

    // The first result is the additional leave left after the reduction and after the leave taken
    // until expiration. Its sign chooses how much carried-over leave is deducted from the total.
    public static double CalculateRemainingLeaveAsDaysNewPeriod(IYearlySummary summary) {
      var result = summary.AdditionalLeaveAsDays + summary.ConvertedReducedLeaveAsDaysUntilExpiration - summary.LeaveAsDaysInYearUntilExpiration;

      // When the reduction's magnitude covers all additional leave, only the leave actually taken
      // until expiration is deducted. Otherwise the shortfall magnitude is deducted.
      var leaveUntilExp = Math.Abs(summary.ConvertedReducedLeaveAsDaysUntilExpiration) >= summary.AdditionalLeaveAsDays ?
        summary.LeaveAsDaysInYearUntilExpiration : Math.Abs(result);

      result = summary.AdditionalLeaveAsDays + summary.AnnualLeaveAsDays - (result >= 0 ?
        Math.Max(summary.LeaveAsDaysInYearUntilExpiration, summary.AdditionalLeaveAsDays)
        + summary.LeaveAsDaysInYearNewPeriod
        : leaveUntilExp + summary.AdditionalLeaveAsDays + summary.LeaveAsDaysInYearNewPeriod);

      // Negative additional leave, which is a deficit, is added once more, so it reduces the
      // new-period remainder.
      if (summary.AdditionalLeaveAsDays < 0) {
        result = result + summary.AdditionalLeaveAsDays;
      }

      return result;
    }

    public static double? CalculateRemainingLeaveNewPeriod(IYearlySummary summary) {
      double? remainingLeave = summary.AdditionalLeave + summary.ConvertedReducedLeaveUntilExpiration;
      remainingLeave -= summary.LeaveInYearUntilExpiration;
      // A null reduction counts as 0, and a null remainder counts as 0, for the magnitude.
      double leaveInYearUntilExpiration = Math.Abs(summary.ConvertedReducedLeaveUntilExpiration ?? 0)
        >= summary.AdditionalLeave ?
          summary.LeaveInYearUntilExpiration : Math.Abs(remainingLeave ?? 0);

      double? result = summary.AdditionalLeave + summary.AnnualLeave - (remainingLeave >= 0 ?
        Math.Max(summary.LeaveInYearUntilExpiration, summary.AdditionalLeave ?? 0)
        + summary.LeaveInYearNewPeriod
        : leaveInYearUntilExpiration + summary.AdditionalLeave + summary.LeaveInYearNewPeriod);

      if ((summary.AdditionalLeave ?? 0) < 0) {
        result = result + summary.AdditionalLeave;
      }

      return result;
    }

    // The result depends on TimeHelper.Today. Before the period starts, carried-over leave counts
    // only if it has not already expired at the start. Up to the expiration date, the non-negative
    // reduced amount is used. After that, only a negative carry-over, which is a deficit, still
    // counts.
    public static Nullable<double> CalcLeaveAsDays(TellaLin.Core.Services.ReportingService.Dto.IReportYearlySummary summary
      , Nullable<double> reducedAdditionalLeaveAsDays
    ) {
      if (TimeHelper.Today < summary.StartOfYearlySummary) {
        return (summary.StartOfYearlySummary < summary.LeaveExpirationDate ? summary.AdditionalLeaveAsDays + summary.AnnualLeaveAsDays : summary.AnnualLeaveAsDays);
      } else if (TimeHelper.Today <= summary.LeaveExpirationDate && reducedAdditionalLeaveAsDays >= 0) {
        return reducedAdditionalLeaveAsDays + summary.AnnualLeaveAsDays;
      } else {
        return (summary.AdditionalLeaveAsDays < 0 ? summary.AdditionalLeaveAsDays + summary.AnnualLeaveAsDays : summary.AnnualLeaveAsDays);
      }
    }

    // Absolute-value counterpart of CalcLeaveAsDays. A null additional leave counts as 0 in the
    // final branch.
    public static Nullable<double> CalcLeave(TellaLin.Core.Services.ReportingService.Dto.IReportYearlySummary summary
      , Nullable<double> reducedAdditionalLeave
    ) {
      if (TimeHelper.Today < summary.StartOfYearlySummary) {
        return (summary.StartOfYearlySummary < summary.LeaveExpirationDate ? summary.AdditionalLeave + summary.AnnualLeave : summary.AnnualLeave);
      } else if (TimeHelper.Today <= summary.LeaveExpirationDate && reducedAdditionalLeave >= 0) {
        return reducedAdditionalLeave + summary.AnnualLeave;
      } else {
        return ((summary.AdditionalLeave ?? 0) < 0 ? summary.AdditionalLeave + summary.AnnualLeave : summary.AnnualLeave);
      }
    }

    #endregion

  }

  /// <summary>
  /// Holds values from the preceding period, which are carried into a month mapping. Each value is
  /// kept both as an absolute value and in days.
  /// </summary>
  public class YearlySummaryMonthMappingStub : IYearlySummaryMonthMapping {
    public Nullable<double> PreviousRemainingLeave { get; set; }
    public double PreviousRemainingLeaveAsDays { get; set; }

    /// <summary>
    /// Gets the aggregated sick that is based on the leave time of the users (it's not the sick in reports)
    /// </summary>
    public double PreviousAggregatedSick { get; set; }
    public double PreviousAggregatedSickAsDays { get; set; }

    public double PreviousAggregatedSickNotPaid { get; set; }
    public double PreviousAggregatedSickNotPaidAsDays { get; set; }

  }
}
