/*
 * Wraps a task record as a checkable list entry that is hidden once deleted and deletable only by
 * users allowed to manage tasks.
 */
using PrilaVia.Utils;
using System.Windows;
using System.Windows.Input;
using TellaLin.Core.Services.ProjectService.Dto;
using TellaLin.Enums.Projects;
using TellaLin.Wpf.Common.UI.CheckedList;

namespace TellaLin.Wpf.Common.UI.Entities
{
    public class CheckableTaskItem : CheckableListItem<TaskDto>
    {
        private bool allowedToManageTasks;

        public CheckableTaskItem(TaskDto task, bool allowedToManageTasks) : base(task)
        {
            Description = task.TaskDescription;
            // Only the Deleted life cycle is tracked; other task states do not affect visibility.
            IsDeleted = task.TaskLifeCycle == TaskLifeCycle.Deleted;
            TaskNameId = task.TaskNameId;
            this.allowedToManageTasks = allowedToManageTasks;

            // now some property changed notifications
            this.AddPropertyChangedNotification(() => IsDeleted, () => ContentVisibility);
            // Both computed properties read IsDeleted, so it is their only linked source.
            this.AddPropertyChangedNotification(() => IsDeleted, () => CanDeleteTasks);
        }

        public bool IsDeleted
        {
            get { return GetPropertyValue(() => IsDeleted); }
            set { SetPropertyValue(() => IsDeleted, value); }
        }

        /// <summary>
        /// Description and TaskNameId are plain auto-properties, so changing them raises no change
        /// notification, unlike IsDeleted.
        /// </summary>
        public string Description { get; set; }

        public string TaskNameId { get; set; }

        public Visibility ContentVisibility => IsDeleted ? Visibility.Collapsed : Visibility.Visible;

        public bool CanDeleteTasks => !IsDeleted && allowedToManageTasks;

        public Cursor Cursor => allowedToManageTasks ? Cursors.Hand : Cursors.Arrow;
    }
}
