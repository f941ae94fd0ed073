/*
 * Four project enums, each displayed through UITypeConverter. It maps a value to its field's
 * UIDescription key and localizes that key from the named resource type. When a field has no
 * attribute, it falls back to the field name.
 */
using System;
using System.ComponentModel;
using TellaLin.Enums.Core;

namespace TellaLin.Enums.Projects
{
    [TypeConverter(typeof(UITypeConverter))]
    public enum ProjectAvailability
    {
        [UIDescription(typeof(ProjectAvailabilityRes), "AvailableForAll")]
        AvailableForAll = 0,
        [UIDescription(typeof(ProjectAvailabilityRes), "AvailableForSelected")]
        AvailableForSelected = 1,
        [UIDescription(typeof(ProjectAvailabilityRes), "AvailableForNone")]
        AvailableForNone = 2,
        /// <summary>
        /// Undefined is -1, so the default 0 of an unset field is AvailableForAll, not Undefined.
        /// </summary>
        [UIDescription(typeof(ProjectAvailabilityRes), "Undefined")]
        Undefined = -1
    }

    [TypeConverter(typeof(UITypeConverter))]
    [Flags]
    public enum ProjectLifeCycle
    {
        [UIDescription(typeof(ProjectLifeCycleRes), "Undefined")]
        Undefined = 0,
        [UIDescription(typeof(ProjectLifeCycleRes), "Planning")]
        Planning = 1,
        [UIDescription(typeof(ProjectLifeCycleRes), "Active")]
        Active = 2,
        [UIDescription(typeof(ProjectLifeCycleRes), "Done")]
        Done = 4,
        [UIDescription(typeof(ProjectLifeCycleRes), "Deleted")]
        Deleted = 8,
        /// <summary>
        /// SystemProject is bit 128, so it can combine with a state. A combination such as Active |
        /// SystemProject (130) has no field, though, and shows as the raw "Active, SystemProject".
        /// </summary>
        [UIDescription(typeof(ProjectLifeCycleRes), "SystemProject")]
        SystemProject = 128
    }

    [TypeConverter(typeof(UITypeConverter))]
    public enum ProjectMemberType
    {
        /// <summary>
        /// This member has no UIDescription, so Undefined displays as its own name.
        /// </summary>
        Undefined = 0,
        [UIDescription(typeof(ProjectMemberTypeRes), "Member")]
        Member = 1,
        [UIDescription(typeof(ProjectMemberTypeRes), "Assistant")]
        Assistant = 2
    }

    [TypeConverter(typeof(UITypeConverter))]
    public enum ProjectSorting
    {
        [UIDescription(typeof(ProjectSortingRes), "SortByName")]
        SortByName = 0,
        [UIDescription(typeof(ProjectSortingRes), "SortByFrequency")]
        SortByFrequency = 1
    }
}
