using System;
using System.ComponentModel;
using TellaLin.Enums.Core;

namespace TellaLin.Enums.Settings
{
    [TypeConverter(typeof(UITypeConverter))]
    public enum FullNameMode
    {
        [UIDescription(typeof(FullNameModeRes), nameof(FullNameModeRes.FirstNameLastName))]
        FirstNameLastName = 0,
        [UIDescription(typeof(FullNameModeRes), nameof(FullNameModeRes.LastNameFirstName))]
        LastNameFirstName = 1,
        [UIDescription(typeof(FullNameModeRes), nameof(FullNameModeRes.PrefixLastNameFirstName))]
        PrefixLastNameFirstName = 2
    }

    public enum OvertimeSurcharge
    {
        OvertimeGetsNotSurcharged,
        OvertimeGetsSurchargedAfterWorkingTimeModel,
        OvertimeGetsSurchargedAfterDefinedTime
    }

    [TypeConverter(typeof(UITypeConverter))]
    public enum Precision
    {
        [UIDescription(typeof(PrecisionRes), nameof(PrecisionRes.Undefined))]
        Undefined = 0,
        [UIDescription(typeof(PrecisionRes), nameof(PrecisionRes.Minute))]
        Minute = 1,
        [UIDescription(typeof(PrecisionRes), nameof(PrecisionRes.Three))]
        Three = 3,
        [UIDescription(typeof(PrecisionRes), nameof(PrecisionRes.Five))]
        Five = 5,
        [UIDescription(typeof(PrecisionRes), nameof(PrecisionRes.Six))]
        Six = 6,
        [UIDescription(typeof(PrecisionRes), nameof(PrecisionRes.Ten))]
        Ten = 10,
        [UIDescription(typeof(PrecisionRes), nameof(PrecisionRes.Twelve))]
        Twelve = 12,
        [UIDescription(typeof(PrecisionRes), nameof(PrecisionRes.Fifteen))]
        Fifteen = 15,
        [UIDescription(typeof(PrecisionRes), nameof(PrecisionRes.Thirty))]
        Thirty = 30
    }

    public enum RecordingMode
    {
        Complex = 0,
        Simple = 1,
        Orwell = 2
    }

    [Flags]
    public enum SurchargePayment
    {
        None = 0,
        PublicHolidayOverwritesSaturdaySunday = 1,
        NightShiftOverwritesOtherSurcharges = 2,
        NightShiftPaymentStart2HoursDelay = 4,
        SurchargeTotalWorkingTime = 8,
        WeekendSurchargesOverwritesNightShift = 16,
        TwoHoursMin = 32,
        NightTimesWithoutBreak = 64
    }

    /// <summary>
    /// Bitkombination
    /// </summary>
    [Flags]
    public enum TimeEntryCheckbox
    {
        Important = 1,
        OnSite = 2,
        NotInvoiced = 4,
        Paid = 8
    }

    public enum TpToolTip
    {
        Undefined = 0,
        DontShow = 1,
        ShowOnClick = 2,
        ShowOnMouseOver = 3,
        ShowAlways = 4
    }

    [TypeConverter(typeof(UITypeConverter))]
    public enum ViewingSystem
    {
        [UIDescription(typeof(ViewingSystemRes), nameof(ViewingSystemRes.Undefined))]
        Undefined = -1,
        [UIDescription(typeof(ViewingSystemRes), nameof(ViewingSystemRes.System60))]
        System60 = 0,
        [UIDescription(typeof(ViewingSystemRes), nameof(ViewingSystemRes.System100))]
        System100 = 1,
        [UIDescription(typeof(ViewingSystemRes), nameof(ViewingSystemRes.Alternative60))]
        Alternative60 = 2
    }
}
