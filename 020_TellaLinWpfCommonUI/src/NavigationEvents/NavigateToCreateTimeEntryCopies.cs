/*
 * Navigation request for creating copies of time entries over a date range. Only the start date is
 * passed to the base as its reference date; EndDate exists here alone. Authentication and
 * customers, turned into an observable collection, are stored beside the range, and all setters
 * are private, so nothing changes after construction.
 */
using System;
using System.Collections.Generic;
using PrilaVia.Utils;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Wpf.Common.UI.Entities;

namespace TellaLin.Wpf.Common.UI.NavigationEvents
{
    public class NavigateToCreateTimeEntryCopies
        : NavigateToProjectTaskSelectionBase
    {
        public NavigateToCreateTimeEntryCopies(DateTime startDate, DateTime endDate, IEnumerable<ProjectItem> projects, IEnumerable<TaskItem> commonTasks, IEnumerable<CustomerItem> customers, TpAuthentication authentication)
            : base(projects, commonTasks, startDate)
        {
            Authentication = authentication;
            StartDate = startDate;
            EndDate = endDate;
            Customers = customers.ToObservableCollection();
        }

        public DateTime EndDate { get; private set; }

        public DateTime StartDate { private set; get; }

        public TpAuthentication Authentication { private set; get; }
        public System.Collections.ObjectModel.ObservableCollection<CustomerItem> Customers { private set; get; }
    }
}
