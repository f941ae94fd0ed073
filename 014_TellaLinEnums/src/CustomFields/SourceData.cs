/*
 * Flags naming source record kinds, each a single bit from 1 to 8192, with Undefined at 0.
 * UITypeConverter shows one member through its SourceDataRes key. Undefined has no attribute and
 * shows as "Undefined". A combination such as Employee | Project (3) has no matching field, so it
 * shows the unlocalized "Employee, Project".
 */
using System;
using System.ComponentModel;
using TellaLin.Enums.Core;

namespace TellaLin.Enums.CustomFields
{
    [TypeConverter(typeof(UITypeConverter))]
    [Flags]
    public enum SourceData
    {
        Undefined = 0,
        [UIDescription(typeof(SourceDataRes), "Employee")]
        Employee = 1,
        [UIDescription(typeof(SourceDataRes), "Project")]
        Project = 2,
        [UIDescription(typeof(SourceDataRes), "Task")]
        Task = 4,
        [UIDescription(typeof(SourceDataRes), "Customer")]
        Customer = 8,
        [UIDescription(typeof(SourceDataRes), "ActiveTimeEntry")]
        ActiveTimeEntry = 16,
        [UIDescription(typeof(SourceDataRes), "TimeEntry")]
        TimeEntry = 32,
        /// <summary>
        /// UserGroup and Team share value 64 and the key "Team", so 64 displays the same whichever
        /// name Enum.ToString returns for it.
        /// </summary>
        [UIDescription(typeof(SourceDataRes), "Team")]
        UserGroup = 64,
        [UIDescription(typeof(SourceDataRes), "Team")]
        Team = 64,
        [UIDescription(typeof(SourceDataRes), "Department")]
        Department = 128,
        [UIDescription(typeof(SourceDataRes), "Branch")]
        Branch = 256,
        [UIDescription(typeof(SourceDataRes), "MonthlySummary")]
        MonthlySummary = 512,
        [UIDescription(typeof(SourceDataRes), "Organization")]
        Organization = 1024,
        [UIDescription(typeof(SourceDataRes), "YearlySummaryStatics")]
        YearlySummaryStatics = 2048,
        [UIDescription(typeof(SourceDataRes), "ChangeRequestTimeEntry")]
        ChangeRequestTimeEntry = 4096,
        [UIDescription(typeof(SourceDataRes), "Template")]
        Template = 8192
    }
}
