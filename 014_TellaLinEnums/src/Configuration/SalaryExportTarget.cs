/*
 * Salary export targets numbered 0 to 5, each shown in the UI by UITypeConverter, which reads the
 * member's UIDescription key from SalaryExportTargetRes resources and uses the key itself when no
 * resource string is found.
 */
using System.ComponentModel;
using TellaLin.Enums.Core;

namespace TellaLin.Enums.Configuration
{
    [TypeConverter(typeof(UITypeConverter))]
    public enum SalaryExportTarget
    {
        [UIDescription(typeof(SalaryExportTargetRes), "DatevLODAS")]
        DatevLODAS = 0,
        [UIDescription(typeof(SalaryExportTargetRes), "DatevLohnUndGehalt")]
        DatevLohnUndGehalt = 1,
        [UIDescription(typeof(SalaryExportTargetRes), "LexwareLohnUndGehalt")]
        LexwareLohnUndGehalt = 2,
        [UIDescription(typeof(SalaryExportTargetRes), "SBSLohnPlus")]
        SBSLohnPlus = 3,
        [UIDescription(typeof(SalaryExportTargetRes), "GFPImpulsLohnUndGehalt")]
        GFPImpulsLohnUndGehalt = 4,
        [UIDescription(typeof(SalaryExportTargetRes), "AddisonLohnUndGehalt")]
        AddisonLohnUndGehalt = 5
    }
}
