/*
 * Wraps a project record as a checkable list entry that decides its own visibility from the
 * project's life-cycle state and four show flags. The constructor copies name, description and
 * state from the record and sets defaults that show active and planned projects and hide done and
 * deleted ones. Handle replaces all four show flags at once from a life-cycle mask carried by a
 * ShowProjectsEvent. ContentVisibility and CanDeleteProjects are computed on each read, so the
 * constructor links them to the properties they read.
 */
using PrilaVia.Utils;
using System.Windows;
using System.Windows.Input;
using TellaLin.Core.Services.ProjectService.Dto;
using TellaLin.Enums.Projects;
using TellaLin.MVVM.EventAggregation;
using TellaLin.Wpf.Common.UI.CheckedList;
using TellaLin.Wpf.Common.UI.Events;

namespace TellaLin.Wpf.Common.UI.Entities
{
    public class CheckableProjectItem : CheckableListItem<ProjectDto>, IHandleMessage<ShowProjectsEvent>
    {
        /// <summary>
        /// Fixed for the item's lifetime; it gates both deletion and the hand cursor.
        /// </summary>
        private readonly bool allowedToManageProjects;

        public CheckableProjectItem(ProjectDto project, bool allowedToManageProjects) : base(project)
        {
            ProjectName = project.ProjectName;
            ProjectDescription = project.ProjectDescription;

            // Each state flag is true only when the life cycle equals that exact value.
            IsDeleted = project.ProjectLifeCycle == ProjectLifeCycle.Deleted;
            IsDone = project.ProjectLifeCycle == ProjectLifeCycle.Done;
            IsActive = project.ProjectLifeCycle == ProjectLifeCycle.Active;
            IsPlanning = project.ProjectLifeCycle == ProjectLifeCycle.Planning;
            this.allowedToManageProjects = allowedToManageProjects;

            // These defaults hold until the first ShowProjectsEvent is handled: active and planned
            // projects visible, done and deleted collapsed.
            ShowActiveProjects = true;
            ShowPlannedProjects = true;
            ShowDoneProjects = false;
            ShowDeletedProjects = false;

            // now some property changed notifications
            this.AddPropertyChangedNotification(() => IsDeleted, () => CanDeleteProjects);
            // ContentVisibility reads all four state flags and all four show flags, so each of
            // those eight properties is linked to it; leaving one out would keep a bound row from
            // refreshing when that property changes.
            this.AddPropertyChangedNotification(() => IsDone, () => ContentVisibility);
            this.AddPropertyChangedNotification(() => IsActive, () => ContentVisibility);
            this.AddPropertyChangedNotification(() => IsPlanning, () => ContentVisibility);
            this.AddPropertyChangedNotification(() => IsDeleted, () => ContentVisibility);
            this.AddPropertyChangedNotification(() => ShowDeletedProjects, () => ContentVisibility);
            this.AddPropertyChangedNotification(() => ShowPlannedProjects, () => ContentVisibility);
            this.AddPropertyChangedNotification(() => ShowActiveProjects, () => ContentVisibility);
            this.AddPropertyChangedNotification(() => ShowDoneProjects, () => ContentVisibility);
        }

        public string ProjectDescription
        {
            get { return GetPropertyValue(() => ProjectDescription); }
            set { SetPropertyValue(() => ProjectDescription, value); }
        }

        public bool IsDeleted
        {
            get { return GetPropertyValue(() => IsDeleted); }
            set { SetPropertyValue(() => IsDeleted, value); }
        }

        public bool IsDone
        {
            get { return GetPropertyValue(() => IsDone); }
            set { SetPropertyValue(() => IsDone, value); }
        }

        public bool IsPlanning
        {
            get { return GetPropertyValue(() => IsPlanning); }
            set { SetPropertyValue(() => IsPlanning, value); }
        }

        public bool IsActive
        {
            get { return GetPropertyValue(() => IsActive); }
            set { SetPropertyValue(() => IsActive, value); }
        }

        public string ProjectName
        {
            get { return GetPropertyValue(() => ProjectName); }
            set { SetPropertyValue(() => ProjectName, value); }
        }

        /// <summary>
        /// Collapsed when the item is in a state whose show flag is off, otherwise Visible,
        /// including when no state flag is set. Example: a Done project under the defaults fails
        /// the second check and is Collapsed, while an Active one passes every check and is
        /// Visible.
        /// </summary>
        public Visibility ContentVisibility
        {
            get
            {
                if (IsDeleted && !ShowDeletedProjects)
                {
                    return Visibility.Collapsed;
                }

                if (IsDone && !ShowDoneProjects)
                {
                    return Visibility.Collapsed;
                }

                if (IsActive && !ShowActiveProjects)
                {
                    return Visibility.Collapsed;
                }

                if (IsPlanning && !ShowPlannedProjects)
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }

        public bool ShowDeletedProjects
        {
            get { return GetPropertyValue(() => ShowDeletedProjects); }
            set { SetPropertyValue(() => ShowDeletedProjects, value); }
        }

        public bool ShowDoneProjects
        {
            get { return GetPropertyValue(() => ShowDoneProjects); }
            set { SetPropertyValue(() => ShowDoneProjects, value); }
        }

        public bool ShowActiveProjects
        {
            get { return GetPropertyValue(() => ShowActiveProjects); }
            set { SetPropertyValue(() => ShowActiveProjects, value); }
        }

        public bool ShowPlannedProjects
        {
            get { return GetPropertyValue(() => ShowPlannedProjects); }
            set { SetPropertyValue(() => ShowPlannedProjects, value); }
        }

        /// <summary>
        /// Each show flag is true only when its bit is present in the mask. Example: a mask of
        /// Active | Planning sets ShowActiveProjects and ShowPlannedProjects and clears the other
        /// two, which changes ContentVisibility for done and deleted items.
        /// </summary>
        public void Handle(ShowProjectsEvent message)
        {
            ShowDeletedProjects = (message.ShowProjectLifeCycle & ProjectLifeCycle.Deleted) == ProjectLifeCycle.Deleted;
            ShowDoneProjects = (message.ShowProjectLifeCycle & ProjectLifeCycle.Done) == ProjectLifeCycle.Done;
            ShowActiveProjects = (message.ShowProjectLifeCycle & ProjectLifeCycle.Active) == ProjectLifeCycle.Active;
            ShowPlannedProjects = (message.ShowProjectLifeCycle & ProjectLifeCycle.Planning) == ProjectLifeCycle.Planning;
        }

        /// <summary>
        /// A deleted project cannot be deleted again, and nothing is deletable without the
        /// management right.
        /// </summary>
        public bool CanDeleteProjects => !IsDeleted && allowedToManageProjects;

        /// <summary>
        /// The hand cursor marks the row as actionable only for users who may manage projects.
        /// </summary>
        public Cursor Cursor => allowedToManageProjects ? Cursors.Hand : Cursors.Arrow;
    }
}
