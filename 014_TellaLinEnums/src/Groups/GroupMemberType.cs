/*
 * Group membership role, displayed by UITypeConverter from its GroupMemberTypeRes key; an unset
 * field defaults to Undefined (0).
 */
using System.ComponentModel;
using TellaLin.Enums.Core;

namespace TellaLin.Enums.Groups
{
    [TypeConverter(typeof(UITypeConverter))]
    public enum GroupMemberType
    {
        [UIDescription(typeof(GroupMemberTypeRes), "Undefined")]
        Undefined = 0,

        [UIDescription(typeof(GroupMemberTypeRes), "Member")]
        Member = 1,

        [UIDescription(typeof(GroupMemberTypeRes), "Assistant")]
        Assistant = 2,
    }
}
