/*
 * Base for navigation requests that show project and task lists. Its constructor turns the given
 * sequences into observable collections and substitutes a new empty collection for a null
 * argument. Derived constructors can therefore add to or remove from Projects and CommonTasks
 * straight away. ReferenceDate is optional and stays null when omitted, and all three properties
 * have private setters.
 */
using System;
using System.Collections.Generic;
using PrilaVia.Utils;
using TellaLin.Wpf.Common.UI.Entities;

namespace TellaLin.Wpf.Common.UI.NavigationEvents
{
    public class NavigateToProjectTaskSelectionBase
    {
        protected NavigateToProjectTaskSelectionBase(IEnumerable<ProjectItem> projects, IEnumerable<TaskItem> commonTasks, DateTime? referenceDate = null)
        {
            Projects = projects != null
                ? projects.ToObservableCollection()
                : new System.Collections.ObjectModel.ObservableCollection<ProjectItem>();

            CommonTasks = commonTasks != null
                ? commonTasks.ToObservableCollection()
                : new System.Collections.ObjectModel.ObservableCollection<TaskItem>();

            ReferenceDate = referenceDate;
        }

        public DateTime? ReferenceDate { get; private set; }

        public System.Collections.ObjectModel.ObservableCollection<ProjectItem> Projects { get; private set; }

        public System.Collections.ObjectModel.ObservableCollection<TaskItem> CommonTasks { get; private set; }
    }
}
