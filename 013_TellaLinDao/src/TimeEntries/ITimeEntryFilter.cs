using System;
using System.Collections.Generic;
using TellaLin.Dao.Core;
using TellaLin.Dao.Customers;
using TellaLin.Dao.Projects;
using TellaLin.Enums.Core;
using TellaLin.Enums.Projects;
using TellaLin.Enums.TimeEntries;
using TellaLin.Enums.Users;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.TimeEntries
{
    /// <summary>
    /// Paged search over time entries. It combines time range, modification range, chosen objects
    /// and display switches.
    /// </summary>
    public interface ITimeEntryFilter : IPagingContext, ISearchCriteria, IEntity
    {

        /// <summary>
        /// Non-nullable bounds, so every search carries a time range, and TimeFrame decides how it
        /// is applied.
        /// </summary>
        DateTime LogoffTime { get; set; }

        DateTime LogonTime { get; set; }

        /// <summary>
        /// Separate range on modification time, independent of logon and logoff.
        /// </summary>
        DateTime FirstModificationTime { get; set; }

        DateTime LastModificationTime { get; set; }

        Confidentiality Confidentiality { get; set; }

        string ReportTitle { get; set; }

        TimeEntrySearchPayment Payment { get; set; }

        TimeFrameFiltering TimeFrame { get; set; }

        List<IProject> FilteredProjects { get; set; }

        List<ITask> FilteredTasks { get; set; }

        /// <summary>
        /// Uses ICoreUser, while IActiveTimeEntryFilter uses IUser.
        /// </summary>
        List<ICoreUser> FilteredUsers { get; set; }

        List<ICustomer> FilteredCustomers { get; set; }

        /// <summary>
        /// Array of entry types to include.
        /// </summary>
        TimeEntryType[] TimeEntryTypes { get; set; }

        /// <summary>
        /// True if the customers are specified by the user. FilteredCustomers only matters when
        /// this is set.
        /// </summary>
        bool FilterCustomers { get; set; }

        /// <summary>
        /// True if the projects are specified by the user
        /// </summary>
        bool FilterProjects { get; set; }

        /// <summary>
        /// True if the tasks are specified by the user
        /// </summary>
        bool FilterTasks { get; set; }

        /// <summary>
        /// True if the users are specified by the user
        /// </summary>
        bool FilterUsers { get; set; }

        /// <summary>
        /// True if the public holidays are displayed
        /// </summary>
        bool ShowPublicHolidays { get; set; }

        /// <summary>
        /// True if the weekend shall be displayed
        /// </summary>
        bool ShowWeekends { get; set; }

        /// <summary>
        /// True if the weekdays shall be displayed
        /// </summary>
        bool ShowWeekdays { get; set; }

        /// <summary>
        /// True if the working time shall be displayed
        /// </summary>
        bool ShowWorkingTime { get; set; }

        /// <summary>
        /// True if the breaks shall be displayed
        /// </summary>
        bool ShowBreaks { get; set; }

        /// <summary>
        /// True if the missing days shall be displayed
        /// </summary>
        bool ShowMissingdays { get; set; }

        /// <summary>
        /// Non-nullable single ids, next to the Filtered lists above.
        /// </summary>
        Guid UserId { get; set; }

        Guid ProjectId { get; set; }

        Guid TaskId { get; set; }

        /// <summary>
        /// Nullable flags: null means the flag does not narrow the search. True and false select
        /// entries with that value.
        /// </summary>
        bool? IsImportant { get; set; }

        bool? IsOnSite { get; set; }

        bool? IsNotInvoiced { get; set; }

        bool EnhanceWithAuditTrail { get; set; }

        /// <summary>
        /// Switch to merge entries that run past midnight.
        /// </summary>
        bool MergeOvernightEntries { get; set; }

        /// <summary>
        /// Nullable point in time, so it narrows the search only when set.
        /// </summary>
        DateTime? EntryAtTime { get; set; }

        bool PreventDataPreview { get; set; }

        string GenericSearch { get; set; }

        Guid CreatedBy { get; set; }

        ProjectLifeCycle ProjectLifeCycle { get; set; }

        /// <summary>
        /// if set to True only time entries with description are returned<br />
        /// if set to False only time entries without description are returned<br />
        /// if set to Null all time entries are returned
        /// </summary>
        bool? DescriptionFilter { get; set; }

        /// <summary>
        /// Narrows the search by approval state.
        /// </summary>
        TimesApprovalFilter TimesApprovalFilter { get; set; }
    }
}
