/*
 * Leader role. Manager is 0, so an unset value reads as Manager, and it is shown through its
 * LeaderTypeRes key.
 */
using System.ComponentModel;
using TellaLin.Enums.Core;

namespace TellaLin.Enums.Groups
{
    [TypeConverter(typeof(UITypeConverter))]
    public enum LeaderType
    {
        [UIDescription(typeof(LeaderTypeRes), "Manager")]
        Manager = 0,
        [UIDescription(typeof(LeaderTypeRes), "Assistant")]
        Assistant = 1,
        [UIDescription(typeof(LeaderTypeRes), "Global")]
        Global = 2
    }
}
