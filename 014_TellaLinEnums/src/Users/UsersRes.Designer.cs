using System.ComponentModel;
using TellaLin.Enums.Core;

namespace TellaLin.Enums.Users
{    
    [TypeConverter(typeof(UITypeConverter))]
    public enum Gender
    {
        [UIDescription(typeof(GenderRes), nameof(GenderRes.Male))]
        Male = 0,
        [UIDescription(typeof(GenderRes), nameof(GenderRes.Female))]
        Female = 1,
        [UIDescription(typeof(GenderRes), nameof(GenderRes.Other))]
        Other = 2,
        [UIDescription(typeof(GenderRes), nameof(GenderRes.Diverse))]
        Diverse = 3
    }

    [TypeConverter(typeof(UITypeConverter))]
    public enum HealthInsuranceType
    {
        [UIDescription(typeof(HealthInsuranceTypeRes), nameof(HealthInsuranceTypeRes.NotSelected))]
        NotSelected = 0,
        [UIDescription(typeof(HealthInsuranceTypeRes), nameof(HealthInsuranceTypeRes.NHI))]
        NHI = 1,
        [UIDescription(typeof(HealthInsuranceTypeRes), nameof(HealthInsuranceTypeRes.Other))]
        Other = 2
    }

    public enum ImageFormat
    {
        Original = 0,
        Thumbnail16 = 1,
        Thumbnail24 = 2,
        Thumbnail32 = 3,
        Thumbnail64 = 4,
        Thumbnail128 = 5,
        Thumbnail256 = 6,
        Thumbnail512 = 7,
        Portrait300X400 = 8,
        Portrait512X682 = 9,
        Portrait600X800 = 10,
        Portrait768X1024 = 11,
        Portrait900X1200 = 12,
        Thumbnail60x80 = 13,
        Thumbnail80x106 = 14,
        Thumbnail100x132 = 15,
        Thumbnail120x159 = 16,
        Thumbnail140x185 = 17,
        Thumbnail160x212 = 18,
        Thumbnail200x265 = 19,
        Portrait50x67 = 20,
        Portrait70x93 = 21,
        Portrait90x120 = 22,
        Portrait110x146 = 23,
        Portrait130x173 = 24,
        Bitmap32 = 25,
        Jpg32 = 26,
        JPG = 27
    }

    [TypeConverter(typeof(UITypeConverter))]
    public enum LeaveCalculation
    {
        [UIDescription(typeof(LeaveCalculationRes), nameof(LeaveCalculationRes.Days))]
        Days = 0,
        [UIDescription(typeof(LeaveCalculationRes), nameof(LeaveCalculationRes.Hours))]
        Hours = 1,
        [UIDescription(typeof(LeaveCalculationRes), nameof(LeaveCalculationRes.Undefined))]
        Undefined = -1
    }

    [TypeConverter(typeof(UITypeConverter))]
    public enum LeaveCarryForward
    {
        [UIDescription(typeof(LeaveCarryForwardRes), nameof(LeaveCarryForwardRes.Never))]
        Never = 0,
        [UIDescription(typeof(LeaveCarryForwardRes), nameof(LeaveCarryForwardRes.BeginOfJanuary))]
        BeginOfJanuary = 1,
        [UIDescription(typeof(LeaveCarryForwardRes), nameof(LeaveCarryForwardRes.BeginOfFebruary))]
        BeginOfFebruary = 2,
        [UIDescription(typeof(LeaveCarryForwardRes), nameof(LeaveCarryForwardRes.BeginOfMarch))]
        BeginOfMarch = 3,
        [UIDescription(typeof(LeaveCarryForwardRes), nameof(LeaveCarryForwardRes.BeginOfApril))]
        BeginOfApril = 4,
        [UIDescription(typeof(LeaveCarryForwardRes), nameof(LeaveCarryForwardRes.BeginOfMay))]
        BeginOfMay = 5,
        [UIDescription(typeof(LeaveCarryForwardRes), nameof(LeaveCarryForwardRes.BeginOfJune))]
        BeginOfJune = 6,
        [UIDescription(typeof(LeaveCarryForwardRes), nameof(LeaveCarryForwardRes.BeginOfJuly))]
        BeginOfJuly = 7,
        [UIDescription(typeof(LeaveCarryForwardRes), nameof(LeaveCarryForwardRes.BeginOfAugust))]
        BeginOfAugust = 8,
        [UIDescription(typeof(LeaveCarryForwardRes), nameof(LeaveCarryForwardRes.BeginOfSeptember))]
        BeginOfSeptember = 9,
        [UIDescription(typeof(LeaveCarryForwardRes), nameof(LeaveCarryForwardRes.BeginOfOctober))]
        BeginOfOctober = 10,
        [UIDescription(typeof(LeaveCarryForwardRes), nameof(LeaveCarryForwardRes.BeginOfNovember))]
        BeginOfNovember = 11,
        [UIDescription(typeof(LeaveCarryForwardRes), nameof(LeaveCarryForwardRes.BeginOfDecember))]
        BeginOfDecember = 12
    }
}
