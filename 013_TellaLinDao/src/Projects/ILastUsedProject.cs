using System;
using TellaLin.Enums.TimeEntries;

namespace TellaLin.Dao.Projects
{
    /// <summary>
    /// Last used project by the user, with additional information about the used task or the projects
    /// </summary>
    public interface ILastUsedProject
    {
        /// <summary>
        /// Refrence to the projects Id
        /// </summary>
        Guid ProjectId { get; set; }

        /// <summary>
        /// readable name of the project
        /// </summary>
        string ProjectName { get; set; }

        /// <summary>
        /// time restriction: Start date
        /// </summary>
        DateTime StartDate { get; set; }

        /// <summary>
        /// time restriction: End date of the project.
        /// </summary>
        DateTime EndDate { get; set; }

        /// <summary>
        /// Refrence to the Task
        /// </summary>
        Guid TaskId { get; set; }

        /// <summary>
        /// is this a worktime or a break on the project?
        /// </summary>
        TimeEntryType Usage { get; set; }

        /// <summary>
        /// readable task name
        /// </summary>
        string TaskNameId { get; set; }

        /// <summary>
        /// additional description of the task and its purpose
        /// </summary>
        string TaskDescription { get; set; }

        /// <summary>
        /// additional description of the the given time addition
        /// </summary>
        string Description { get; set; }

        /// <summary>
        /// temporary field to sort the projects, should contain the last date the given project has been
        /// used by the user
        /// </summary>
        DateTime LastUsed { get; set; }

        /// <summary>
        /// to which customer it belongs
        /// </summary>
        Guid CustomerId { get; set; }
    }
}
