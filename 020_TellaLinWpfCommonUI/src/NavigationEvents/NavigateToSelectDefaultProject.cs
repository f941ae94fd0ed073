/*
 * Navigation request for choosing a default project and task. The mode and the current default ids
 * are held in readonly fields and exposed through read-only properties. UniquePageId is stored
 * beside them behind a private setter, so none of these values change after construction. The ids
 * are nullable and stored as given. No reference date is passed, so the base leaves ReferenceDate
 * null, and null project or task lists become empty collections.
 */
using System;
using System.Collections.Generic;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Enums.Settings;
using TellaLin.Wpf.Common.UI.Entities;

namespace TellaLin.Wpf.Common.UI.NavigationEvents
{
    public class NavigateToSelectDefaultProject
        : NavigateToProjectTaskSelectionBase
    {
        private readonly DefaultProjectMode defaultProjectMode;
        private readonly Guid? defaultProjectId;
        private readonly Guid? defaultTaskId;

        public DefaultProjectMode DefaultProjectMode => defaultProjectMode;
        public Guid? DefaultProjectId => defaultProjectId;
        public Guid? DefaultTaskId => defaultTaskId;
        public Guid UniquePageId { get; private set; }

        public NavigateToSelectDefaultProject(DefaultProjectMode defaultProjectMode, Guid? defaultProjectId, Guid? defaultTaskId, Guid uniquePageId, IEnumerable<ProjectItem> projects, IEnumerable<TaskItem> commonTasks)
            : base(projects, commonTasks)
        {
            this.defaultProjectMode = defaultProjectMode;
            this.defaultProjectId = defaultProjectId;
            this.defaultTaskId = defaultTaskId;
            this.UniquePageId = uniquePageId;
        }
    }
}
