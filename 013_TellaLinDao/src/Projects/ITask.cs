using System;
using TellaLin.Enums.TimeEntries;
using TellaLin.Enums.Projects;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Projects
{
    /// <summary>
    /// Task for a project, whether it is costmodel, worktimemodel, budget, etc
    /// The activity is always related to the PROJECT given under PROJECT ID. 
    /// it itself represents an atomic model value for its parent in its attributes e.g for example a budget or a maxworking time
    /// 
    /// by default the task inherits all attribute values from its parent as not nullable values. However the task can be
    /// shard between multiple branches and projects as well to be available there
    /// </summary>
    public interface ITask : IAuditEntity, IAuditDisplay
    {
        /// <summary>
        /// Task name Id
        /// </summary>
        string TaskNameId { get; set; }

        /// <summary>
        /// Task code
        /// </summary>
        string TaskCode { get; set; }
        
        /// <summary>
        /// task name in readable form
        /// </summary>
        string Description { get; set; }
        
        /// <summary>
        /// to which project the given task/activity is related to
        /// </summary>
        Guid ProjectId { get; set; }
        
        /// <summary>
        /// Label for the activity; Clockable / Break
        /// </summary>
        TimeEntryType Usage { get; set; }

        /// <summary>
        /// Cost multiplicator for the task e.g 0.5 = the time is shown half the price as the regular time set per project
        /// </summary>
        double CostFactor { get; set; }
        
        /// <summary>
        /// Time multiplicator for the task e.g 2 means that the task worth 2 hours anyway, so 30 minutes on this task are recored as 1 hour
        /// </summary>
        double WorktimeFactor { get; set; }
        
        /// <summary>
        /// Value to scale the budget of the project additional to what has been assigned e.g by a user
        /// </summary>
        double BudgetFactor { get; set; }

        /// <summary>
        /// Work type accounting No
        /// </summary>
        string WorkTypeNo { get; set; }

        /// <summary>
        /// Other time worked accounting No
        /// </summary>
        string OtherTypeNo { get; set; }

        /// <summary>
        /// Work time restrictions
        /// </summary>
        TimeRestriction WorkTimeRestriction {get; set;}
        
        /// <summary>
        /// Max working time per day applied
        /// </summary>
        double? MaxTaskWorkingTimePerDay {get; set;}
        
        /// <summary>
        /// Where the task is in its lifecycle
        /// </summary>
        TaskLifeCycle TaskLifeCycle {get; set;}

        /// <summary>
        /// Highlight colour for a project that is falling behind its schedule
        /// the higher (lighter colours) have priority
        /// 
        /// but be it or the today until tomorrow (24rh before the deadend) or have 75% of the workload done, the colour is switching to yellow
        /// but when the deadly time range is coming to the end (6h before the deadend) the colour should be altered to red
        /// </summary>
        long TaskBackgroundColor { get; set; }
    }
}
