/*
 * TakeAsOffset (0) and TakeAsStatic (1) each carry a LeaveSetttingRes UIDescription, and the type
 * uses UITypeConverter.
 */
using System.ComponentModel;
using TellaLin.Enums.Core;

namespace TellaLin.Enums.Users
{
    [TypeConverter(typeof(UITypeConverter))]
    public enum LeaveSettting
    {
        [UIDescription(typeof(LeaveSetttingRes))]
        TakeAsOffset,
        [UIDescription(typeof(LeaveSetttingRes))]
        TakeAsStatic
    }
}
