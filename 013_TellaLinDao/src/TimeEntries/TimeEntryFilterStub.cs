/*
 * A serializable, pageable filter for time entry queries that holds date bounds, flag filters and
 * the customers, users, projects and tasks to filter by. Setting TimeFrame does more than store
 * the value: it computes the date range through TimeEntryFilterHelper.SetTimeFrame and writes it
 * into LogonTime and LogoffTime. So the order of assignments decides which bounds win.
 */
namespace TellaLin.Dao.TimeEntries {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using TellaLin.Dao.Core;
	using TellaLin.Dao.Customers;
	using TellaLin.Dao.Projects;
	using TellaLin.Dao.Users;
	using TellaLin.Enums.Core;
	using TellaLin.Enums.Projects;
	using TellaLin.Enums.TimeEntries;
	using TellaLin.Enums.Users;
	using TellaLin.Module.Infrastructure.DatabaseProvider;
	using PrilaVia.Utils;

	[Serializable]
	public class TimeEntryFilterStub : PagingContextStub, ITimeEntryFilter {
		
		private TimeFrameFiltering timeFrame;
		/// <summary>
		/// The four collections start as empty arrays, so the interface getters return empty lists.
		/// SetDefault then runs last, and its TimeFrame assignment sets LogonTime and LogoffTime to
		/// the current month's range wherever that range is defined.
		/// </summary>
		public TimeEntryFilterStub() {
			this.FilteredCustomers = new CustomerStub[0];
			this.FilteredUsers = new UserStub[0];
			this.FilteredProjects = new ProjectStub[0];
			this.FilteredTasks = new TaskStub[0];
			this.ShowWorkingTime = true;
			this.EnhanceWithAuditTrail = false;
			TimeEntryFilterHelper.SetDefault(this);
		}

		#region ITimeEntryFilter Members
		public DateTime LogoffTime { get; set; }
		public DateTime LogonTime { get; set; }
		public DateTime FirstModificationTime { get; set; }
		public DateTime LastModificationTime { get; set; }

		public Confidentiality Confidentiality { get; set; }

		public String ReportTitle { get; set; }

		public TimeEntrySearchPayment Payment { get; set; }
		
		/// <summary>
		/// Setting TimeFrame overwrites LogonTime and LogoffTime whenever the computed bounds have
		/// values. Set TimeFrame first and any custom bounds after it. If the order is reversed,
		/// the custom bounds are lost.
		/// </summary>
		public TimeFrameFiltering TimeFrame {
			get { return this.timeFrame; }
			set { this.timeFrame = TimeEntryFilterHelper.SetTimeFrame(this, value); }
		}

		public TaskStub[] FilteredTasks { get; set; }
		public ProjectStub[] FilteredProjects { get; set; }
		public UserStub[] FilteredUsers { get; set; }
		public CustomerStub[] FilteredCustomers { get; set; }
		public TimeEntryType[] TimeEntryTypes { get; set; }
		public Boolean FilterCustomers { get; set; }
		/// <summary>
		/// Each explicit interface collection returns a new List on every read, so adding to it
		/// does not change the filter. The setters rebuild the array through CloneCollection, and a
		/// null list becomes an empty array rather than null.
		/// </summary>
		System.Collections.Generic.List<TellaLin.Dao.Projects.IProject> TellaLin.Dao.TimeEntries.ITimeEntryFilter.FilteredProjects {
			get { return this.FilteredProjects?.Cast<IProject>().ToList() ?? new List<IProject>(); }
			set { this.FilteredProjects = value != null ? value.CloneCollection<ProjectStub, IProject>().ToArray() : new ProjectStub[0]; }
		}
		System.Collections.Generic.List<TellaLin.Dao.Projects.ITask> TellaLin.Dao.TimeEntries.ITimeEntryFilter.FilteredTasks {
			get { return this.FilteredTasks?.Cast<ITask>().ToList() ?? new List<ITask>(); }
			set { this.FilteredTasks = value != null ? value.CloneCollection<TaskStub, ITask>().ToArray() : new TaskStub[0]; }
		}
		System.Collections.Generic.List<TellaLin.Module.Infrastructure.DatabaseProvider.ICoreUser> TellaLin.Dao.TimeEntries.ITimeEntryFilter.FilteredUsers {
			get { return this.FilteredUsers?.Cast<ICoreUser>().ToList() ?? new List<ICoreUser>(); }
			set { this.FilteredUsers = value != null ? value.CloneCollection<UserStub, ICoreUser>().ToArray() : new UserStub[0]; }
		}
		System.Collections.Generic.List<TellaLin.Dao.Customers.ICustomer> TellaLin.Dao.TimeEntries.ITimeEntryFilter.FilteredCustomers {
			get { return this.FilteredCustomers?.Cast<ICustomer>().ToList() ?? new List<ICustomer>(); }
			set { this.FilteredCustomers = value != null ? value.CloneCollection<CustomerStub, ICustomer>().ToArray() : new CustomerStub[0]; }
		}
		/// <summary>
		/// Neither the constructor nor SetDefault sets the Filter flags, so they start false.
		/// </summary>
		public bool FilterProjects { get; set; }
		public bool FilterTasks { get; set; }
		public bool FilterUsers { get; set; }

		/// <summary>
		/// Only ShowWorkingTime starts true. The other Show flags keep the bool default of false.
		/// </summary>
		public bool ShowPublicHolidays { get; set; }
		public bool ShowWeekends { get; set; }
		public bool ShowWeekdays { get; set; }
		public bool ShowWorkingTime { get; set; }
		public bool ShowBreaks { get; set; }
		public bool ShowMissingdays { get; set; }

		public Guid UserId { get; set; }
		public Guid ProjectId { get; set; }
		public Guid TaskId { get; set; }

		/// <summary>
		/// SetDefault puts these three back to null.
		/// </summary>
		public Boolean? IsImportant { get; set; }
		public Boolean? IsOnSite { get; set; }
		public Boolean? IsNotInvoiced { get; set; }

		public Boolean EnhanceWithAuditTrail { get; set; }

		public Boolean MergeOvernightEntries { get; set; }

		public DateTime? EntryAtTime { get; set; }

		public Boolean PreventDataPreview { get; set; }

		public String GenericSearch { get; set; }
		public Guid CreatedBy { get; set; }

		public ProjectLifeCycle ProjectLifeCycle { get; set; }

		public Boolean? DescriptionFilter { get; set; }

		public TimesApprovalFilter TimesApprovalFilter { get; set; }

		#endregion
	}

	/// <summary>
	/// Shared helpers that set up an ITimeEntryFilter and translate a time frame into LogonTime and
	/// LogoffTime. They work on any implementation of the interface, not only on this stub.
	/// </summary>
	public static class TimeEntryFilterHelper {
		/// <summary>
		/// Gets the bounds from TimeFrameFilteringHelper.CalculateTimeFrame and copies only those
		/// that have values. A side that comes back null keeps its earlier value. The time frame is
		/// returned unchanged, so a property setter can store it.
		/// </summary>
		public static TimeFrameFiltering SetTimeFrame(ITimeEntryFilter filter, TimeFrameFiltering timeFrame) {
			DateTime? from;
			DateTime? to;
			TimeFrameFilteringHelper.CalculateTimeFrame(timeFrame, out from, out to);
			if (from.HasValue) filter.LogonTime = from.Value;
			if (to.HasValue) filter.LogoffTime = to.Value;

			return timeFrame;
		}

		/// <summary>
		/// Resets the bounds, payment, confidentiality and nullable flags, but leaves the filtered
		/// collections, the Filter flags and the other Show flags as they are. The four times are
		/// set to MinValue before TimeFrame, so a side that CalculateTimeFrame leaves null stays
		/// MinValue instead of keeping an old date.
		/// </summary>
		public static void SetDefault(ITimeEntryFilter filter) {
			filter.LogoffTime = DateTime.MinValue;
			filter.LogonTime = DateTime.MinValue;
			filter.FirstModificationTime = DateTime.MinValue;
			filter.LastModificationTime = DateTime.MinValue;
			filter.Payment = TimeEntrySearchPayment.SearchAllEntries;
			filter.TimeFrame = TimeFrameFiltering.CurrentMonth;
			filter.Confidentiality = Confidentiality.Undefined;
			filter.ShowWorkingTime = true;
			filter.IsOnSite = null;
			filter.EnhanceWithAuditTrail = false;
			filter.IsImportant = null;
			filter.IsNotInvoiced = null;
			filter.EntryAtTime = null;
		}
	}
}
