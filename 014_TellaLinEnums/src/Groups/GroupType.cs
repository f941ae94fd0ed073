/*
 * Group kinds from Team (1) to Organization (4), with Undefined at 0; UITypeConverter shows each
 * by its GroupTypeRes key, using the key itself when no resource string is found.
 */
using System.ComponentModel;
using TellaLin.Enums.Core;

namespace TellaLin.Enums.Groups
{
    [TypeConverter(typeof(UITypeConverter))]
    public enum GroupType
    {
        [UIDescription(typeof(GroupTypeRes), "Undefined")]
        Undefined = 0,

        [UIDescription(typeof(GroupTypeRes), "Team")]
        Team = 1,

        [UIDescription(typeof(GroupTypeRes), "Department")]
        Department = 2,

        [UIDescription(typeof(GroupTypeRes), "Branch")]
        Branch = 3,

        [UIDescription(typeof(GroupTypeRes), "Organization")]
        Organization = 4
    }
}
