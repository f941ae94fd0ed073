/*
 * Navigation request for creating a time entry on one date. The date goes to the base as its
 * reference date and is also kept in Date. The customers are turned into an observable collection
 * here, while the project and task lists are normalised by the base; every value is set once in
 * the constructor.
 */
using System;
using System.Collections.Generic;
using PrilaVia.Utils;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Wpf.Common.UI.Entities;

namespace TellaLin.Wpf.Common.UI.NavigationEvents
{
    public class NavigateToCreateTimeEntry
        : NavigateToProjectTaskSelectionBase
    {
        public NavigateToCreateTimeEntry(DateTime date, IEnumerable<ProjectItem> projects, IEnumerable<TaskItem> commonTasks, IEnumerable<CustomerItem> customers, TpAuthentication authentication)
            : base(projects, commonTasks, date)
        {
            Authentication = authentication;
            Customers = customers.ToObservableCollection();
            Date = date;
        }

        public DateTime Date { private set; get; }
        public TpAuthentication Authentication { private set;  get; }
        public System.Collections.ObjectModel.ObservableCollection<CustomerItem> Customers { private set; get; }
    }
}
