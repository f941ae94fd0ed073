using System;
using System.ComponentModel;
using TellaLin.Enums.Core;

namespace TellaLin.Enums.Projects
{

    [TypeConverter(typeof(UITypeConverter))]
    public enum ProjectState
    {
        [UIDescription(typeof(ProjectStateRes), nameof(ProjectStateRes.Calculated))]
        Calculated = 0,
        [UIDescription(typeof(ProjectStateRes), nameof(ProjectStateRes.Green))]
        Green = 1,
        [UIDescription(typeof(ProjectStateRes), nameof(ProjectStateRes.Yellow))]
        Yellow = 2,
        [UIDescription(typeof(ProjectStateRes), nameof(ProjectStateRes.Red))]
        Red = 3
    }

    /// <summary>
    /// Bitkombination
    /// </summary>
    [Flags]
    [TypeConverter(typeof(UITypeConverter))]
    public enum TaskLifeCycle
    {
        [UIDescription(typeof(TaskLifeCycleRes), nameof(TaskLifeCycleRes.Undefined))]
        Undefined = 0,
        [UIDescription(typeof(TaskLifeCycleRes), nameof(TaskLifeCycleRes.Planning))]
        Planning = 1,
        [UIDescription(typeof(TaskLifeCycleRes), nameof(TaskLifeCycleRes.Active))]
        Active = 2,
        [UIDescription(typeof(TaskLifeCycleRes), nameof(TaskLifeCycleRes.Done))]
        Done = 4,
        [UIDescription(typeof(TaskLifeCycleRes), nameof(TaskLifeCycleRes.Deleted))]
        Deleted = 8
    }

    [TypeConverter(typeof(UITypeConverter))]
    public enum TimeRestriction
    {
        [UIDescription(typeof(TimeRestrictionRes), nameof(TimeRestrictionRes.NoRestriction))]
        NoRestriction = 0,
        [UIDescription(typeof(TimeRestrictionRes), nameof(TimeRestrictionRes.TargetTime))]
        TargetTime = 1,
        [UIDescription(typeof(TimeRestrictionRes), nameof(TimeRestrictionRes.SelfDefined))]
        SelfDefined = 2,
        [UIDescription(typeof(TimeRestrictionRes), nameof(TimeRestrictionRes.Daily))]
        Daily = 3,
        [UIDescription(typeof(TimeRestrictionRes), nameof(TimeRestrictionRes.Undefined))]
        Undefined = -1
    }
}
