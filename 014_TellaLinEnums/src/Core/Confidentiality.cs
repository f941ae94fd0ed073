/*
 * Confidentiality level whose display text UITypeConverter looks up in ConfidentialityRes under
 * the member name; 0 means Undefined.
 */
using System.ComponentModel;

namespace TellaLin.Enums.Core
{
    [TypeConverter(typeof(UITypeConverter))]
    public enum Confidentiality
    {
        [UIDescription(typeof(ConfidentialityRes), "Undefined")]
        Undefined = 0,
        [UIDescription(typeof(ConfidentialityRes), "Private")]
        Private = 1,
        [UIDescription(typeof(ConfidentialityRes), "Public")]
        Public = 2
    }
}
