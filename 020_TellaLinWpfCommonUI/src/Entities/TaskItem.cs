/*
 * View model for one task: a description, id, lifecycle and usage type, with IsDeleted derived
 * from the lifecycle. The copy constructor copies those four values onto a new instance built with
 * the given client registry. IsValueAccepted supports text filtering of task lists.
 */
namespace TellaLin.Wpf.Common.UI.Entities
{
    #region Using Directives

    using System;

    using TellaLin.Wpf.Common.UI.Configuration;
    using TellaLin.Enums.Projects;
    using TellaLin.Enums.TimeEntries;
    using TellaLin.Wpf.Common.UI.Core;

    #endregion

    public class TaskItem : TpViewModelBase
    {
        public TaskItem(IClientRegistry clientRegistry)
            : base(clientRegistry)
        {}

        public TaskItem(TaskItem taskItem, IClientRegistry clientRegistry)
            : this(clientRegistry)
        {
            Description = taskItem.Description;
            Id = taskItem.Id;
            TaskLifeCycle = taskItem.TaskLifeCycle;
            Usage = taskItem.Usage;
        }

        #region Properties

        public string Description { get; set; }

        public Guid Id { get; set; }

        public bool IsDeleted
        {
            get { return TaskLifeCycle == TaskLifeCycle.Deleted; }
        }

        public TaskLifeCycle TaskLifeCycle { get; set; }

        public TimeEntryType Usage { get; set; }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// This item needs no initialization, so both overrides are empty.
        /// </summary>
        public override void Initialize()
        {
            
        }

        public override void InitializePage(object extraData)
        {
            
        }

        /// <summary>
        /// Determines whether the instance is ok with a given filter.
        /// Case insensitive.
        /// </summary>
        /// <param name="filter"> The filter to apply. </param>
        public bool IsValueAccepted(string filter)
        {
            // A null or empty filter accepts everything, and so does a task with no description.
            // Example: filter "DEV" matches "Development" because both are lowercased before the
            // substring test.
            return string.IsNullOrEmpty(filter) || string.IsNullOrEmpty(Description) || Description.ToLower().Contains(filter.ToLower());
        }

        #endregion
    }
}
