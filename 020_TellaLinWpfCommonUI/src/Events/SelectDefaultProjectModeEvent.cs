/*
 * Carries a page Guid plus a DefaultProjectMode that depends on which constructor is used. The
 * one-argument form sets Requery and leaves CurrentProject and CurrentTask null; the
 * three-argument form sets Adopt and stores the given project and task.
 */
using System;
using TellaLin.Enums.Settings;
using TellaLin.Wpf.Common.UI.Entities;

namespace TellaLin.Wpf.Common.UI.Events
{
    public class SelectDefaultProjectModeEvent
    {
        public SelectDefaultProjectModeEvent(Guid uniquePageId)
        {
            DefaultProjectMode = DefaultProjectMode.Requery;
            UniquePageId = uniquePageId;
        }

        public SelectDefaultProjectModeEvent(Guid uniquePageId, ProjectItem currentProject, TaskItem currentTask)
        {
            // Project and task are stored exactly as passed; a null for either one is not
            // rejected.
            DefaultProjectMode = DefaultProjectMode.Adopt;
            UniquePageId = uniquePageId;
            CurrentProject = currentProject;
            CurrentTask = currentTask;
        }

        public ProjectItem CurrentProject { get; private set; }

        public TaskItem CurrentTask { get; private set; }

        public Guid UniquePageId { get; private set; }

        public DefaultProjectMode DefaultProjectMode { get; private set; }
    }
}
