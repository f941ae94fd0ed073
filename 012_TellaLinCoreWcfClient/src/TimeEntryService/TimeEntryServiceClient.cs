using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.TimeEntryService.Dto;
using TellaLin.Enums.TimeEntries;
using DateTime = System.DateTime;
namespace TellaLin.Core.Wcf.Client.TimeEntryService {
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public class TimeEntryServiceClient : System.ServiceModel.ClientBase<ITimeEntryService>, ITimeEntryService {
		
		private BeginOperationDelegate onBeginCreateNewTimeEntryDelegate;
		
		private EndOperationDelegate onEndCreateNewTimeEntryDelegate;
		
		private System.Threading.SendOrPostCallback onCreateNewTimeEntryCompletedDelegate;
		
		private BeginOperationDelegate onBeginCreateBreakTimeDummyDelegate;
		
		private EndOperationDelegate onEndCreateBreakTimeDummyDelegate;
		
		private System.Threading.SendOrPostCallback onCreateBreakTimeDummyCompletedDelegate;
		
		private BeginOperationDelegate onBeginSearchTimeEntriesDelegate;
		
		private EndOperationDelegate onEndSearchTimeEntriesDelegate;
		
		private System.Threading.SendOrPostCallback onSearchTimeEntriesCompletedDelegate;
		
		private BeginOperationDelegate onBeginDeleteTimeEntriesDelegate;
		
		private EndOperationDelegate onEndDeleteTimeEntriesDelegate;
		
		private System.Threading.SendOrPostCallback onDeleteTimeEntriesCompletedDelegate;
		
		private BeginOperationDelegate onBeginDeleteTimeEntriesInRangeDelegate;
		
		private EndOperationDelegate onEndDeleteTimeEntriesInRangeDelegate;
		
		private System.Threading.SendOrPostCallback onDeleteTimeEntriesInRangeCompletedDelegate;
		
		private BeginOperationDelegate onBeginDeleteTimeEntriesAtDatesDelegate;
		
		private EndOperationDelegate onEndDeleteTimeEntriesAtDatesDelegate;
		
		private System.Threading.SendOrPostCallback onDeleteTimeEntriesAtDatesCompletedDelegate;
		
		private BeginOperationDelegate onBeginValidateAndSaveTimeEntryDelegate;
		
		private EndOperationDelegate onEndValidateAndSaveTimeEntryDelegate;
		
		private System.Threading.SendOrPostCallback onValidateAndSaveTimeEntryCompletedDelegate;
		
		private BeginOperationDelegate onBeginValidateAndSaveTimeEntrySeriesDelegate;
		
		private EndOperationDelegate onEndValidateAndSaveTimeEntrySeriesDelegate;
		
		private System.Threading.SendOrPostCallback onValidateAndSaveTimeEntrySeriesCompletedDelegate;
		
		private BeginOperationDelegate onBeginValidateAndSaveTimeEntrySeriesMultipleUsersDelegate;
		
		private EndOperationDelegate onEndValidateAndSaveTimeEntrySeriesMultipleUsersDelegate;
		
		private System.Threading.SendOrPostCallback onValidateAndSaveTimeEntrySeriesMultipleUsersCompletedDelegate;
		
		private BeginOperationDelegate onBeginValidateAndSaveTimeEntryCopiesDelegate;
		
		private EndOperationDelegate onEndValidateAndSaveTimeEntryCopiesDelegate;
		
		private System.Threading.SendOrPostCallback onValidateAndSaveTimeEntryCopiesCompletedDelegate;
		
		private BeginOperationDelegate onBeginValidateAndSaveTimeEntryCopiesMultipleUsersDelegate;
		
		private EndOperationDelegate onEndValidateAndSaveTimeEntryCopiesMultipleUsersDelegate;
		
		private System.Threading.SendOrPostCallback onValidateAndSaveTimeEntryCopiesMultipleUsersCompletedDelegate;
		
		private BeginOperationDelegate onBeginValidateAndSaveRestrictedTimeEntryDelegate;
		
		private EndOperationDelegate onEndValidateAndSaveRestrictedTimeEntryDelegate;
		
		private System.Threading.SendOrPostCallback onValidateAndSaveRestrictedTimeEntryCompletedDelegate;
		
		private BeginOperationDelegate onBeginValidateAndSaveBreakReplacementDelegate;
		
		private EndOperationDelegate onEndValidateAndSaveBreakReplacementDelegate;
		
		private System.Threading.SendOrPostCallback onValidateAndSaveBreakReplacementCompletedDelegate;
		
		private BeginOperationDelegate onBeginAssignTimeEntriesToCustomerDelegate;
		
		private EndOperationDelegate onEndAssignTimeEntriesToCustomerDelegate;
		
		private System.Threading.SendOrPostCallback onAssignTimeEntriesToCustomerCompletedDelegate;
		
		private BeginOperationDelegate onBeginAssignTimeEntriesToProjectsDelegate;
		
		private EndOperationDelegate onEndAssignTimeEntriesToProjectsDelegate;
		
		private System.Threading.SendOrPostCallback onAssignTimeEntriesToProjectsCompletedDelegate;
		
		private BeginOperationDelegate onBeginLoadTimeEntriesDelegate;
		
		private EndOperationDelegate onEndLoadTimeEntriesDelegate;
		
		private System.Threading.SendOrPostCallback onLoadTimeEntriesCompletedDelegate;
		
		private BeginOperationDelegate onBeginCheckTimeEntryOverlappingDelegate;
		
		private EndOperationDelegate onEndCheckTimeEntryOverlappingDelegate;
		
		private System.Threading.SendOrPostCallback onCheckTimeEntryOverlappingCompletedDelegate;
		
		private BeginOperationDelegate onBeginCopyTimeEntriesDelegate;
		
		private EndOperationDelegate onEndCopyTimeEntriesDelegate;
		
		private System.Threading.SendOrPostCallback onCopyTimeEntriesCompletedDelegate;
		
		private BeginOperationDelegate onBeginMarkTimeEntriesDelegate;
		
		private EndOperationDelegate onEndMarkTimeEntriesDelegate;
		
		private System.Threading.SendOrPostCallback onMarkTimeEntriesCompletedDelegate;
		
		private BeginOperationDelegate onBeginUnmarkTimeEntriesDelegate;
		
		private EndOperationDelegate onEndUnmarkTimeEntriesDelegate;
		
		private System.Threading.SendOrPostCallback onUnmarkTimeEntriesCompletedDelegate;
		
		private BeginOperationDelegate onBeginImportTimeEntriesDelegate;
		
		private EndOperationDelegate onEndImportTimeEntriesDelegate;
		
		private System.Threading.SendOrPostCallback onImportTimeEntriesCompletedDelegate;
		
		private BeginOperationDelegate onBeginSplitTimeEntryDelegate;
		
		private EndOperationDelegate onEndSplitTimeEntryDelegate;
		
		private System.Threading.SendOrPostCallback onSplitTimeEntryCompletedDelegate;
		
		private BeginOperationDelegate onBeginSanityDelegate;
		
		private EndOperationDelegate onEndSanityDelegate;
		
		private System.Threading.SendOrPostCallback onSanityCompletedDelegate;
		
		private BeginOperationDelegate onBeginSaveTimeEntryFilterDelegate;
		
		private EndOperationDelegate onEndSaveTimeEntryFilterDelegate;
		
		private System.Threading.SendOrPostCallback onSaveTimeEntryFilterCompletedDelegate;
		
		private BeginOperationDelegate onBeginLoadTimeEntryFilterDelegate;
		
		private EndOperationDelegate onEndLoadTimeEntryFilterDelegate;
		
		private System.Threading.SendOrPostCallback onLoadTimeEntryFilterCompletedDelegate;
		
		private BeginOperationDelegate onBeginSearchTimeEntryFiltersDelegate;
		
		private EndOperationDelegate onEndSearchTimeEntryFiltersDelegate;
		
		private System.Threading.SendOrPostCallback onSearchTimeEntryFiltersCompletedDelegate;
		
		private BeginOperationDelegate onBeginDeleteTimeEntryFilterDelegate;
		
		private EndOperationDelegate onEndDeleteTimeEntryFilterDelegate;
		
		private System.Threading.SendOrPostCallback onDeleteTimeEntryFilterCompletedDelegate;
		
		private BeginOperationDelegate onBeginUpdateTimeEntryFilterDelegate;
		
		private EndOperationDelegate onEndUpdateTimeEntryFilterDelegate;
		
		private System.Threading.SendOrPostCallback onUpdateTimeEntryFilterCompletedDelegate;
		
		private BeginOperationDelegate onBeginBatchFilterUpdateDelegate;
		
		private EndOperationDelegate onEndBatchFilterUpdateDelegate;
		
		private System.Threading.SendOrPostCallback onBatchFilterUpdateCompletedDelegate;
		
		private BeginOperationDelegate onBeginValidatePermissionOfTimeEntryDelegate;
		
		private EndOperationDelegate onEndValidatePermissionOfTimeEntryDelegate;
		
		private System.Threading.SendOrPostCallback onValidatePermissionOfTimeEntryCompletedDelegate;
		
		public TimeEntryServiceClient() {
		}
		
		public TimeEntryServiceClient(string endpointConfigurationName) : 
				base(endpointConfigurationName) {
		}
		
		public TimeEntryServiceClient(string endpointConfigurationName, string remoteAddress) : 
				base(endpointConfigurationName, remoteAddress) {
		}
		
		public TimeEntryServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
				base(endpointConfigurationName, remoteAddress) {
		}
		
		public TimeEntryServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
				base(binding, remoteAddress) {
		}

		#region Event handlers

		public event System.EventHandler<CreateNewTimeEntryCompletedEventArgs> CreateNewTimeEntryCompleted;
		
		public event System.EventHandler<CreateBreakTimeDummyCompletedEventArgs> CreateBreakTimeDummyCompleted;
		
		public event System.EventHandler<SearchTimeEntriesCompletedEventArgs> SearchTimeEntriesCompleted;
		
		public event System.EventHandler<DeleteTimeEntriesCompletedEventArgs> DeleteTimeEntriesCompleted;
		
		public event System.EventHandler<DeleteTimeEntriesInRangeCompletedEventArgs> DeleteTimeEntriesInRangeCompleted;
		
		public event System.EventHandler<DeleteTimeEntriesAtDatesCompletedEventArgs> DeleteTimeEntriesAtDatesCompleted;
		
		public event System.EventHandler<ValidateAndSaveTimeEntryCompletedEventArgs> ValidateAndSaveTimeEntryCompleted;
		
		public event System.EventHandler<ValidateAndSaveTimeEntrySeriesCompletedEventArgs> ValidateAndSaveTimeEntrySeriesCompleted;

		public event System.EventHandler<ValidateAndSaveTimeEntrySeriesMultipleUsersCompletedEventArgs> ValidateAndSaveTimeEntrySeriesMultipleUsersCompleted;
		
		public event System.EventHandler<ValidateAndSaveTimeEntryCopiesCompletedEventArgs> ValidateAndSaveTimeEntryCopiesCompleted;

        public event System.EventHandler<ValidateAndSaveTimeEntryCopiesMultipleUsersCompletedEventArgs> ValidateAndSaveTimeEntryCopiesMultipleUsersCompleted;
		
		public event System.EventHandler<ValidateAndSaveRestrictedTimeEntryCompletedEventArgs> ValidateAndSaveRestrictedTimeEntryCompleted;
		
		public event System.EventHandler<ValidateAndSaveBreakReplacementCompletedEventArgs> ValidateAndSaveBreakReplacementCompleted;
		
		public event System.EventHandler<AssignTimeEntriesToCustomerCompletedEventArgs> AssignTimeEntriesToCustomerCompleted;
		
		public event System.EventHandler<AssignTimeEntriesToProjectsCompletedEventArgs> AssignTimeEntriesToProjectsCompleted;
		
		public event System.EventHandler<LoadTimeEntriesCompletedEventArgs> LoadTimeEntriesCompleted;
		
		public event System.EventHandler<CheckTimeEntryOverlappingCompletedEventArgs> CheckTimeEntryOverlappingCompleted;
		
		public event System.EventHandler<CopyTimeEntriesCompletedEventArgs> CopyTimeEntriesCompleted;
		
		public event System.EventHandler<MarkTimeEntriesCompletedEventArgs> MarkTimeEntriesCompleted;
		
		public event System.EventHandler<UnmarkTimeEntriesCompletedEventArgs> UnmarkTimeEntriesCompleted;
		
		public event System.EventHandler<ImportTimeEntriesCompletedEventArgs> ImportTimeEntriesCompleted;
		
		public event System.EventHandler<SplitTimeEntryCompletedEventArgs> SplitTimeEntryCompleted;
		
		public event System.EventHandler<SanityCompletedEventArgs> SanityCompleted;
		
		public event System.EventHandler<SaveTimeEntryFilterCompletedEventArgs> SaveTimeEntryFilterCompleted;
		
		public event System.EventHandler<LoadTimeEntryFilterCompletedEventArgs> LoadTimeEntryFilterCompleted;
		
		public event System.EventHandler<SearchTimeEntryFiltersCompletedEventArgs> SearchTimeEntryFiltersCompleted;
		
		public event System.EventHandler<DeleteTimeEntryFilterCompletedEventArgs> DeleteTimeEntryFilterCompleted;
		
		public event System.EventHandler<UpdateTimeEntryFilterCompletedEventArgs> UpdateTimeEntryFilterCompleted;
		
		public event System.EventHandler<BatchFilterUpdateCompletedEventArgs> BatchFilterUpdateCompleted;
		
		public event System.EventHandler<ValidatePermissionOfTimeEntryCompletedEventArgs> ValidatePermissionOfTimeEntryCompleted;
		#endregion

		#region Public methods
		public TimeEntryDto CreateNewTimeEntry(out TpFault fault, TpAuthentication authentication, DateTime date) {
			return base.Channel.CreateNewTimeEntry(out fault, authentication, date);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginCreateNewTimeEntry(TpAuthentication authentication, DateTime date, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginCreateNewTimeEntry(authentication, date, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TimeEntryDto EndCreateNewTimeEntry(out TpFault fault, System.IAsyncResult result) {
			return base.Channel.EndCreateNewTimeEntry(out fault, result);
		}
		
		private System.IAsyncResult OnBeginCreateNewTimeEntry(object[] inValues, System.AsyncCallback callback, object asyncState) {
			TpAuthentication authentication = ((TpAuthentication)(inValues[0]));
			System.DateTime date = ((System.DateTime)(inValues[1]));
			return this.BeginCreateNewTimeEntry(authentication, date, callback, asyncState);
		}
		
		private object[] OnEndCreateNewTimeEntry(System.IAsyncResult result) {
			TpFault fault = this.GetDefaultValueForInitialization<TpFault>();
			TimeEntryDto retVal = this.EndCreateNewTimeEntry(out fault, result);
			return new object[] {
					fault,
					retVal};
		}
		
		private void OnCreateNewTimeEntryCompleted(object state) {
			if ((this.CreateNewTimeEntryCompleted != null)) {
				InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
				this.CreateNewTimeEntryCompleted(this, new CreateNewTimeEntryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void CreateNewTimeEntryAsync(TpAuthentication authentication, DateTime date) {
			CreateNewTimeEntryAsync(authentication, date, null);
		}
		
		public void CreateNewTimeEntryAsync(TpAuthentication authentication, DateTime date, object userState) {
			if ((this.onBeginCreateNewTimeEntryDelegate == null)) {
				this.onBeginCreateNewTimeEntryDelegate = new BeginOperationDelegate(this.OnBeginCreateNewTimeEntry);
			}
			if ((this.onEndCreateNewTimeEntryDelegate == null)) {
				this.onEndCreateNewTimeEntryDelegate = new EndOperationDelegate(this.OnEndCreateNewTimeEntry);
			}
			if ((this.onCreateNewTimeEntryCompletedDelegate == null)) {
				this.onCreateNewTimeEntryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateNewTimeEntryCompleted);
			}
			base.InvokeAsync(this.onBeginCreateNewTimeEntryDelegate, new object[] {
						authentication,
						date}, this.onEndCreateNewTimeEntryDelegate, this.onCreateNewTimeEntryCompletedDelegate, userState);
		}
		
		public TimeEntryDto CreateBreakTimeDummy(out TpFault fault, TpAuthentication authentication, DateTime startBreak, DateTime endBreak) {
			return base.Channel.CreateBreakTimeDummy(out fault, authentication, startBreak, endBreak);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginCreateBreakTimeDummy(TpAuthentication authentication, DateTime startBreak, DateTime endBreak, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginCreateBreakTimeDummy(authentication, startBreak, endBreak, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TimeEntryDto EndCreateBreakTimeDummy(out TpFault fault, System.IAsyncResult result) {
			return base.Channel.EndCreateBreakTimeDummy(out fault, result);
		}
		
		private System.IAsyncResult OnBeginCreateBreakTimeDummy(object[] inValues, System.AsyncCallback callback, object asyncState) {
			TpAuthentication authentication = ((TpAuthentication)(inValues[0]));
			System.DateTime startBreak = ((System.DateTime)(inValues[1]));
			System.DateTime endBreak = ((System.DateTime)(inValues[2]));
			return this.BeginCreateBreakTimeDummy(authentication, startBreak, endBreak, callback, asyncState);
		}
		
		private object[] OnEndCreateBreakTimeDummy(System.IAsyncResult result) {
			TpFault fault = this.GetDefaultValueForInitialization<TpFault>();
			TimeEntryDto retVal = this.EndCreateBreakTimeDummy(out fault, result);
			return new object[] {
					fault,
					retVal};
		}
		
		private void OnCreateBreakTimeDummyCompleted(object state) {
			if ((this.CreateBreakTimeDummyCompleted != null)) {
				InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
				this.CreateBreakTimeDummyCompleted(this, new CreateBreakTimeDummyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void CreateBreakTimeDummyAsync(TpAuthentication authentication, DateTime startBreak, DateTime endBreak) {
			CreateBreakTimeDummyAsync(authentication, startBreak, endBreak, null);
		}
		
		public void CreateBreakTimeDummyAsync(TpAuthentication authentication, DateTime startBreak, DateTime endBreak, object userState) {
			if ((this.onBeginCreateBreakTimeDummyDelegate == null)) {
				this.onBeginCreateBreakTimeDummyDelegate = new BeginOperationDelegate(this.OnBeginCreateBreakTimeDummy);
			}
			if ((this.onEndCreateBreakTimeDummyDelegate == null)) {
				this.onEndCreateBreakTimeDummyDelegate = new EndOperationDelegate(this.OnEndCreateBreakTimeDummy);
			}
			if ((this.onCreateBreakTimeDummyCompletedDelegate == null)) {
				this.onCreateBreakTimeDummyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateBreakTimeDummyCompleted);
			}
			base.InvokeAsync(this.onBeginCreateBreakTimeDummyDelegate, new object[] {
						authentication,
						startBreak,
						endBreak}, this.onEndCreateBreakTimeDummyDelegate, this.onCreateBreakTimeDummyCompletedDelegate, userState);
		}
		
		public System.Collections.Generic.List<TimeEntryDto> SearchTimeEntries(out TpFault fault, TpAuthentication authentication, TimeEntrySearchDto search) {
			return base.Channel.SearchTimeEntries(out fault, authentication, search);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginSearchTimeEntries(TpAuthentication authentication, TimeEntrySearchDto search, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginSearchTimeEntries(authentication, search, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.Collections.Generic.List<TimeEntryDto> EndSearchTimeEntries(out TpFault fault, System.IAsyncResult result) {
			return base.Channel.EndSearchTimeEntries(out fault, result);
		}
		
		private System.IAsyncResult OnBeginSearchTimeEntries(object[] inValues, System.AsyncCallback callback, object asyncState) {
			TpAuthentication authentication = ((TpAuthentication)(inValues[0]));
			TimeEntrySearchDto search = ((TimeEntrySearchDto)(inValues[1]));
			return this.BeginSearchTimeEntries(authentication, search, callback, asyncState);
		}
		
		private object[] OnEndSearchTimeEntries(System.IAsyncResult result) {
			TpFault fault = this.GetDefaultValueForInitialization<TpFault>();
			System.Collections.Generic.List<TimeEntryDto> retVal = this.EndSearchTimeEntries(out fault, result);
			return new object[] {
					fault,
					retVal};
		}
		
		private void OnSearchTimeEntriesCompleted(object state) {
			if ((this.SearchTimeEntriesCompleted != null)) {
				InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
				this.SearchTimeEntriesCompleted(this, new SearchTimeEntriesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void SearchTimeEntriesAsync(TpAuthentication authentication, TimeEntrySearchDto search) {
			SearchTimeEntriesAsync(authentication, search, null);
		}
		
		public void SearchTimeEntriesAsync(TpAuthentication authentication, TimeEntrySearchDto search, object userState) {
			if ((this.onBeginSearchTimeEntriesDelegate == null)) {
				this.onBeginSearchTimeEntriesDelegate = new BeginOperationDelegate(this.OnBeginSearchTimeEntries);
			}
			if ((this.onEndSearchTimeEntriesDelegate == null)) {
				this.onEndSearchTimeEntriesDelegate = new EndOperationDelegate(this.OnEndSearchTimeEntries);
			}
			if ((this.onSearchTimeEntriesCompletedDelegate == null)) {
				this.onSearchTimeEntriesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchTimeEntriesCompleted);
			}
			base.InvokeAsync(this.onBeginSearchTimeEntriesDelegate, new object[] {
						authentication,
						search}, this.onEndSearchTimeEntriesDelegate, this.onSearchTimeEntriesCompletedDelegate, userState);
		}
		
		public TpFault DeleteTimeEntries(TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds) {
			return base.Channel.DeleteTimeEntries(authentication, timeEntryIds);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginDeleteTimeEntries(TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginDeleteTimeEntries(authentication, timeEntryIds, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TpFault EndDeleteTimeEntries(System.IAsyncResult result) {
			return base.Channel.EndDeleteTimeEntries(result);
		}
		
		private System.IAsyncResult OnBeginDeleteTimeEntries(object[] inValues, System.AsyncCallback callback, object asyncState) {
			TpAuthentication authentication = ((TpAuthentication)(inValues[0]));
			System.Collections.Generic.List<System.Guid> timeEntryIds = ((System.Collections.Generic.List<System.Guid>)(inValues[1]));
			return this.BeginDeleteTimeEntries(authentication, timeEntryIds, callback, asyncState);
		}
		
		private object[] OnEndDeleteTimeEntries(System.IAsyncResult result) {
			TpFault retVal = this.EndDeleteTimeEntries(result);
			return new object[] {
					retVal};
		}
		
		private void OnDeleteTimeEntriesCompleted(object state) {
			if ((this.DeleteTimeEntriesCompleted != null)) {
				InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
				this.DeleteTimeEntriesCompleted(this, new DeleteTimeEntriesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void DeleteTimeEntriesAsync(TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds) {
			DeleteTimeEntriesAsync(authentication, timeEntryIds, null);
		}
		
		public void DeleteTimeEntriesAsync(TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds, object userState) {
			if ((this.onBeginDeleteTimeEntriesDelegate == null)) {
				this.onBeginDeleteTimeEntriesDelegate = new BeginOperationDelegate(this.OnBeginDeleteTimeEntries);
			}
			if ((this.onEndDeleteTimeEntriesDelegate == null)) {
				this.onEndDeleteTimeEntriesDelegate = new EndOperationDelegate(this.OnEndDeleteTimeEntries);
			}
			if ((this.onDeleteTimeEntriesCompletedDelegate == null)) {
				this.onDeleteTimeEntriesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteTimeEntriesCompleted);
			}
			base.InvokeAsync(this.onBeginDeleteTimeEntriesDelegate, new object[] {
						authentication,
						timeEntryIds}, this.onEndDeleteTimeEntriesDelegate, this.onDeleteTimeEntriesCompletedDelegate, userState);
		}
		
		public TpFault DeleteTimeEntriesInRange(TpAuthentication authentication, System.DateTime startDate, System.DateTime endDate, System.Collections.Generic.List<System.Guid> userIds) {
			return base.Channel.DeleteTimeEntriesInRange(authentication, startDate, endDate, userIds);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginDeleteTimeEntriesInRange(TpAuthentication authentication, System.DateTime startDate, System.DateTime endDate, System.Collections.Generic.List<System.Guid> userIds, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginDeleteTimeEntriesInRange(authentication, startDate, endDate, userIds, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TpFault EndDeleteTimeEntriesInRange(System.IAsyncResult result) {
			return base.Channel.EndDeleteTimeEntriesInRange(result);
		}
		
		private System.IAsyncResult OnBeginDeleteTimeEntriesInRange(object[] inValues, System.AsyncCallback callback, object asyncState) {
			TpAuthentication authentication = ((TpAuthentication)(inValues[0]));
			System.DateTime startDate = ((System.DateTime)(inValues[1]));
			System.DateTime endDate = ((System.DateTime)(inValues[2]));
			System.Collections.Generic.List<System.Guid> userIds = ((System.Collections.Generic.List<System.Guid>)(inValues[3]));
			return this.BeginDeleteTimeEntriesInRange(authentication, startDate, endDate, userIds, callback, asyncState);
		}
		
		private object[] OnEndDeleteTimeEntriesInRange(System.IAsyncResult result) {
			TpFault retVal = this.EndDeleteTimeEntriesInRange(result);
			return new object[] {
					retVal};
		}
		
		private void OnDeleteTimeEntriesInRangeCompleted(object state) {
			if ((this.DeleteTimeEntriesInRangeCompleted != null)) {
				InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
				this.DeleteTimeEntriesInRangeCompleted(this, new DeleteTimeEntriesInRangeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void DeleteTimeEntriesInRangeAsync(TpAuthentication authentication, System.DateTime startDate, System.DateTime endDate, System.Collections.Generic.List<System.Guid> userIds) {
			DeleteTimeEntriesInRangeAsync(authentication, startDate, endDate, userIds, null);
		}
		
		public void DeleteTimeEntriesInRangeAsync(TpAuthentication authentication, System.DateTime startDate, System.DateTime endDate, System.Collections.Generic.List<System.Guid> userIds, object userState) {
			if ((this.onBeginDeleteTimeEntriesInRangeDelegate == null)) {
				this.onBeginDeleteTimeEntriesInRangeDelegate = new BeginOperationDelegate(this.OnBeginDeleteTimeEntriesInRange);
			}
			if ((this.onEndDeleteTimeEntriesInRangeDelegate == null)) {
				this.onEndDeleteTimeEntriesInRangeDelegate = new EndOperationDelegate(this.OnEndDeleteTimeEntriesInRange);
			}
			if ((this.onDeleteTimeEntriesInRangeCompletedDelegate == null)) {
				this.onDeleteTimeEntriesInRangeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteTimeEntriesInRangeCompleted);
			}
			base.InvokeAsync(this.onBeginDeleteTimeEntriesInRangeDelegate, new object[] {
						authentication,
						startDate,
						endDate,
						userIds}, this.onEndDeleteTimeEntriesInRangeDelegate, this.onDeleteTimeEntriesInRangeCompletedDelegate, userState);
		}
		
		public TpFault DeleteTimeEntriesAtDates(TpAuthentication authentication, System.Collections.Generic.List<System.DateTime> dates) {
			return base.Channel.DeleteTimeEntriesAtDates(authentication, dates);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginDeleteTimeEntriesAtDates(TpAuthentication authentication, System.Collections.Generic.List<System.DateTime> dates, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginDeleteTimeEntriesAtDates(authentication, dates, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TpFault EndDeleteTimeEntriesAtDates(System.IAsyncResult result) {
			return base.Channel.EndDeleteTimeEntriesAtDates(result);
		}
		
		private System.IAsyncResult OnBeginDeleteTimeEntriesAtDates(object[] inValues, System.AsyncCallback callback, object asyncState) {
			TpAuthentication authentication = ((TpAuthentication)(inValues[0]));
			System.Collections.Generic.List<System.DateTime> dates = ((System.Collections.Generic.List<System.DateTime>)(inValues[1]));
			return this.BeginDeleteTimeEntriesAtDates(authentication, dates, callback, asyncState);
		}
		
		private object[] OnEndDeleteTimeEntriesAtDates(System.IAsyncResult result) {
			TpFault retVal = this.EndDeleteTimeEntriesAtDates(result);
			return new object[] {
					retVal};
		}
		
		private void OnDeleteTimeEntriesAtDatesCompleted(object state) {
			if ((this.DeleteTimeEntriesAtDatesCompleted != null)) {
				InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
				this.DeleteTimeEntriesAtDatesCompleted(this, new DeleteTimeEntriesAtDatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void DeleteTimeEntriesAtDatesAsync(TpAuthentication authentication, System.Collections.Generic.List<System.DateTime> dates) {
			DeleteTimeEntriesAtDatesAsync(authentication, dates, null);
		}
		
		public void DeleteTimeEntriesAtDatesAsync(TpAuthentication authentication, System.Collections.Generic.List<System.DateTime> dates, object userState) {
			if ((this.onBeginDeleteTimeEntriesAtDatesDelegate == null)) {
				this.onBeginDeleteTimeEntriesAtDatesDelegate = new BeginOperationDelegate(this.OnBeginDeleteTimeEntriesAtDates);
			}
			if ((this.onEndDeleteTimeEntriesAtDatesDelegate == null)) {
				this.onEndDeleteTimeEntriesAtDatesDelegate = new EndOperationDelegate(this.OnEndDeleteTimeEntriesAtDates);
			}
			if ((this.onDeleteTimeEntriesAtDatesCompletedDelegate == null)) {
				this.onDeleteTimeEntriesAtDatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteTimeEntriesAtDatesCompleted);
			}
			base.InvokeAsync(this.onBeginDeleteTimeEntriesAtDatesDelegate, new object[] {
						authentication,
						dates}, this.onEndDeleteTimeEntriesAtDatesDelegate, this.onDeleteTimeEntriesAtDatesCompletedDelegate, userState);
		}
		
		public TimeEntrySaveResultDto ValidateAndSaveTimeEntry(out TpFault fault, TpAuthentication authentication, TimeEntrySaveDto timeEntry) {
			return base.Channel.ValidateAndSaveTimeEntry(out fault, authentication, timeEntry);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginValidateAndSaveTimeEntry(TpAuthentication authentication, TimeEntrySaveDto timeEntry, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginValidateAndSaveTimeEntry(authentication, timeEntry, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TimeEntrySaveResultDto EndValidateAndSaveTimeEntry(out TpFault fault, System.IAsyncResult result) {
			return base.Channel.EndValidateAndSaveTimeEntry(out fault, result);
		}
		
		private System.IAsyncResult OnBeginValidateAndSaveTimeEntry(object[] inValues, System.AsyncCallback callback, object asyncState) {
			TpAuthentication authentication = ((TpAuthentication)(inValues[0]));
			TimeEntrySaveDto timeEntry = ((TimeEntrySaveDto)(inValues[1]));
			return this.BeginValidateAndSaveTimeEntry(authentication, timeEntry, callback, asyncState);
		}
		
		private object[] OnEndValidateAndSaveTimeEntry(System.IAsyncResult result) {
			TpFault fault = this.GetDefaultValueForInitialization<TpFault>();
			TimeEntrySaveResultDto retVal = this.EndValidateAndSaveTimeEntry(out fault, result);
			return new object[] {
					fault,
					retVal};
		}
		
		private void OnValidateAndSaveTimeEntryCompleted(object state) {
			if ((this.ValidateAndSaveTimeEntryCompleted != null)) {
				InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
				this.ValidateAndSaveTimeEntryCompleted(this, new ValidateAndSaveTimeEntryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void ValidateAndSaveTimeEntryAsync(TpAuthentication authentication, TimeEntrySaveDto timeEntry) {
			ValidateAndSaveTimeEntryAsync(authentication, timeEntry, null);
		}
		
		public void ValidateAndSaveTimeEntryAsync(TpAuthentication authentication, TimeEntrySaveDto timeEntry, object userState) {
			if ((this.onBeginValidateAndSaveTimeEntryDelegate == null)) {
				this.onBeginValidateAndSaveTimeEntryDelegate = new BeginOperationDelegate(this.OnBeginValidateAndSaveTimeEntry);
			}
			if ((this.onEndValidateAndSaveTimeEntryDelegate == null)) {
				this.onEndValidateAndSaveTimeEntryDelegate = new EndOperationDelegate(this.OnEndValidateAndSaveTimeEntry);
			}
			if ((this.onValidateAndSaveTimeEntryCompletedDelegate == null)) {
				this.onValidateAndSaveTimeEntryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateAndSaveTimeEntryCompleted);
			}
			base.InvokeAsync(this.onBeginValidateAndSaveTimeEntryDelegate, new object[] {
						authentication,
						timeEntry}, this.onEndValidateAndSaveTimeEntryDelegate, this.onValidateAndSaveTimeEntryCompletedDelegate, userState);
		}
		
		public TimeEntrySaveResultDto ValidateAndSaveTimeEntrySeries(out TpFault fault, TpAuthentication authentication, TimeEntrySeriesDto timeEntrySeries) {
			return base.Channel.ValidateAndSaveTimeEntrySeries(out fault, authentication, timeEntrySeries);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginValidateAndSaveTimeEntrySeries(TpAuthentication authentication, TimeEntrySeriesDto timeEntrySeries, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginValidateAndSaveTimeEntrySeries(authentication, timeEntrySeries, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TimeEntrySaveResultDto EndValidateAndSaveTimeEntrySeries(out TpFault fault, System.IAsyncResult result) {
			return base.Channel.EndValidateAndSaveTimeEntrySeries(out fault, result);
		}
		
		private System.IAsyncResult OnBeginValidateAndSaveTimeEntrySeries(object[] inValues, System.AsyncCallback callback, object asyncState) {
			TpAuthentication authentication = ((TpAuthentication)(inValues[0]));
			TimeEntrySeriesDto timeEntrySeries = ((TimeEntrySeriesDto)(inValues[1]));
			return this.BeginValidateAndSaveTimeEntrySeries(authentication, timeEntrySeries, callback, asyncState);
		}
		
		private object[] OnEndValidateAndSaveTimeEntrySeries(System.IAsyncResult result) {
			TpFault fault = this.GetDefaultValueForInitialization<TpFault>();
			TimeEntrySaveResultDto retVal = this.EndValidateAndSaveTimeEntrySeries(out fault, result);
			return new object[] {
					fault,
					retVal};
		}
		
		private void OnValidateAndSaveTimeEntrySeriesCompleted(object state) {
			if ((this.ValidateAndSaveTimeEntrySeriesCompleted != null)) {
				InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
				this.ValidateAndSaveTimeEntrySeriesCompleted(this, new ValidateAndSaveTimeEntrySeriesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void ValidateAndSaveTimeEntrySeriesAsync(TpAuthentication authentication, TimeEntrySeriesDto timeEntrySeries) {
			ValidateAndSaveTimeEntrySeriesAsync(authentication, timeEntrySeries, null);
		}
		
		public void ValidateAndSaveTimeEntrySeriesAsync(TpAuthentication authentication, TimeEntrySeriesDto timeEntrySeries, object userState) {
			if ((this.onBeginValidateAndSaveTimeEntrySeriesDelegate == null)) {
				this.onBeginValidateAndSaveTimeEntrySeriesDelegate = new BeginOperationDelegate(this.OnBeginValidateAndSaveTimeEntrySeries);
			}
			if ((this.onEndValidateAndSaveTimeEntrySeriesDelegate == null)) {
				this.onEndValidateAndSaveTimeEntrySeriesDelegate = new EndOperationDelegate(this.OnEndValidateAndSaveTimeEntrySeries);
			}
			if ((this.onValidateAndSaveTimeEntrySeriesCompletedDelegate == null)) {
				this.onValidateAndSaveTimeEntrySeriesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateAndSaveTimeEntrySeriesCompleted);
			}
			base.InvokeAsync(this.onBeginValidateAndSaveTimeEntrySeriesDelegate, new object[] {
						authentication,
						timeEntrySeries}, this.onEndValidateAndSaveTimeEntrySeriesDelegate, this.onValidateAndSaveTimeEntrySeriesCompletedDelegate, userState);
		}
		
		public TimeEntrySaveResultDto ValidateAndSaveTimeEntrySeriesMultipleUsers(out TpFault fault, TpAuthentication authentication, TimeEntrySeriesDto timeEntrySeries, System.Collections.Generic.List<System.Guid> userIds) {
			return base.Channel.ValidateAndSaveTimeEntrySeriesMultipleUsers(out fault, authentication, timeEntrySeries, userIds);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginValidateAndSaveTimeEntrySeriesMultipleUsers(TpAuthentication authentication, TimeEntrySeriesDto timeEntrySeries, System.Collections.Generic.List<System.Guid> userIds, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginValidateAndSaveTimeEntrySeriesMultipleUsers(authentication, timeEntrySeries, userIds, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TimeEntrySaveResultDto EndValidateAndSaveTimeEntrySeriesMultipleUsers(out TpFault fault, System.IAsyncResult result) {
			return base.Channel.EndValidateAndSaveTimeEntrySeriesMultipleUsers(out fault, result);
		}
		
		private System.IAsyncResult OnBeginValidateAndSaveTimeEntrySeriesMultipleUsers(object[] inValues, System.AsyncCallback callback, object asyncState) {
			TpAuthentication authentication = ((TpAuthentication)(inValues[0]));
			TimeEntrySeriesDto timeEntrySeries = ((TimeEntrySeriesDto)(inValues[1]));
			System.Collections.Generic.List<System.Guid> userIds = ((System.Collections.Generic.List<System.Guid>)(inValues[2]));
			return this.BeginValidateAndSaveTimeEntrySeriesMultipleUsers(authentication, timeEntrySeries, userIds, callback, asyncState);
		}
		
		private object[] OnEndValidateAndSaveTimeEntrySeriesMultipleUsers(System.IAsyncResult result) {
			TpFault fault = this.GetDefaultValueForInitialization<TpFault>();
			TimeEntrySaveResultDto retVal = this.EndValidateAndSaveTimeEntrySeriesMultipleUsers(out fault, result);
			return new object[] {
					fault,
					retVal};
		}
		
		private void OnValidateAndSaveTimeEntrySeriesMultipleUsersCompleted(object state) {
			if ((this.ValidateAndSaveTimeEntrySeriesMultipleUsersCompleted != null)) {
				InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
				this.ValidateAndSaveTimeEntrySeriesMultipleUsersCompleted(this, new ValidateAndSaveTimeEntrySeriesMultipleUsersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void ValidateAndSaveTimeEntrySeriesMultipleUsersAsync(TpAuthentication authentication, TimeEntrySeriesDto timeEntrySeries, System.Collections.Generic.List<System.Guid> userIds) {
			ValidateAndSaveTimeEntrySeriesMultipleUsersAsync(authentication, timeEntrySeries, userIds, null);
		}
		
		public void ValidateAndSaveTimeEntrySeriesMultipleUsersAsync(TpAuthentication authentication, TimeEntrySeriesDto timeEntrySeries, System.Collections.Generic.List<System.Guid> userIds, object userState) {
			if ((this.onBeginValidateAndSaveTimeEntrySeriesMultipleUsersDelegate == null)) {
				this.onBeginValidateAndSaveTimeEntrySeriesMultipleUsersDelegate = new BeginOperationDelegate(this.OnBeginValidateAndSaveTimeEntrySeriesMultipleUsers);
			}
			if ((this.onEndValidateAndSaveTimeEntrySeriesMultipleUsersDelegate == null)) {
				this.onEndValidateAndSaveTimeEntrySeriesMultipleUsersDelegate = new EndOperationDelegate(this.OnEndValidateAndSaveTimeEntrySeriesMultipleUsers);
			}
			if ((this.onValidateAndSaveTimeEntrySeriesMultipleUsersCompletedDelegate == null)) {
				this.onValidateAndSaveTimeEntrySeriesMultipleUsersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateAndSaveTimeEntrySeriesMultipleUsersCompleted);
			}
			base.InvokeAsync(this.onBeginValidateAndSaveTimeEntrySeriesMultipleUsersDelegate, new object[] {
						authentication,
						timeEntrySeries,
						userIds}, this.onEndValidateAndSaveTimeEntrySeriesMultipleUsersDelegate, this.onValidateAndSaveTimeEntrySeriesMultipleUsersCompletedDelegate, userState);
		}
		
		public TimeEntrySaveResultDto ValidateAndSaveTimeEntryCopies(out TpFault fault, TpAuthentication authentication, TimeEntryCopiesDto timeEntry) {
			return base.Channel.ValidateAndSaveTimeEntryCopies(out fault, authentication, timeEntry);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginValidateAndSaveTimeEntryCopies(TpAuthentication authentication, TimeEntryCopiesDto timeEntry, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginValidateAndSaveTimeEntryCopies(authentication, timeEntry, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TimeEntrySaveResultDto EndValidateAndSaveTimeEntryCopies(out TpFault fault, System.IAsyncResult result) {
			return base.Channel.EndValidateAndSaveTimeEntryCopies(out fault, result);
		}
		
		private System.IAsyncResult OnBeginValidateAndSaveTimeEntryCopies(object[] inValues, System.AsyncCallback callback, object asyncState) {
			TpAuthentication authentication = ((TpAuthentication)(inValues[0]));
			TimeEntryCopiesDto timeEntry = ((TimeEntryCopiesDto)(inValues[1]));
			return this.BeginValidateAndSaveTimeEntryCopies(authentication, timeEntry, callback, asyncState);
		}
		
		private object[] OnEndValidateAndSaveTimeEntryCopies(System.IAsyncResult result) {
			TpFault fault = this.GetDefaultValueForInitialization<TpFault>();
			TimeEntrySaveResultDto retVal = this.EndValidateAndSaveTimeEntryCopies(out fault, result);
			return new object[] {
					fault,
					retVal};
		}
		
		private void OnValidateAndSaveTimeEntryCopiesCompleted(object state) {
			if ((this.ValidateAndSaveTimeEntryCopiesCompleted != null)) {
				InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
				this.ValidateAndSaveTimeEntryCopiesCompleted(this, new ValidateAndSaveTimeEntryCopiesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void ValidateAndSaveTimeEntryCopiesAsync(TpAuthentication authentication, TimeEntryCopiesDto timeEntry) {
			ValidateAndSaveTimeEntryCopiesAsync(authentication, timeEntry, null);
		}
		
		public void ValidateAndSaveTimeEntryCopiesAsync(TpAuthentication authentication, TimeEntryCopiesDto timeEntry, object userState) {
			if ((this.onBeginValidateAndSaveTimeEntryCopiesDelegate == null)) {
				this.onBeginValidateAndSaveTimeEntryCopiesDelegate = new BeginOperationDelegate(this.OnBeginValidateAndSaveTimeEntryCopies);
			}
			if ((this.onEndValidateAndSaveTimeEntryCopiesDelegate == null)) {
				this.onEndValidateAndSaveTimeEntryCopiesDelegate = new EndOperationDelegate(this.OnEndValidateAndSaveTimeEntryCopies);
			}
			if ((this.onValidateAndSaveTimeEntryCopiesCompletedDelegate == null)) {
				this.onValidateAndSaveTimeEntryCopiesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateAndSaveTimeEntryCopiesCompleted);
			}
			base.InvokeAsync(this.onBeginValidateAndSaveTimeEntryCopiesDelegate, new object[] {
						authentication,
						timeEntry}, this.onEndValidateAndSaveTimeEntryCopiesDelegate, this.onValidateAndSaveTimeEntryCopiesCompletedDelegate, userState);
		}
		
		public TimeEntrySaveResultDto ValidateAndSaveTimeEntryCopiesMultipleUsers(out TpFault fault, TpAuthentication authentication, TimeEntryCopiesDto timeEntry, System.Collections.Generic.List<System.Guid> userIds) {
			return base.Channel.ValidateAndSaveTimeEntryCopiesMultipleUsers(out fault, authentication, timeEntry, userIds);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginValidateAndSaveTimeEntryCopiesMultipleUsers(TpAuthentication authentication, TimeEntryCopiesDto timeEntry, System.Collections.Generic.List<System.Guid> userIds, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginValidateAndSaveTimeEntryCopiesMultipleUsers(authentication, timeEntry, userIds, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TimeEntrySaveResultDto EndValidateAndSaveTimeEntryCopiesMultipleUsers(out TpFault fault, System.IAsyncResult result) {
			return base.Channel.EndValidateAndSaveTimeEntryCopiesMultipleUsers(out fault, result);
		}
		
		private System.IAsyncResult OnBeginValidateAndSaveTimeEntryCopiesMultipleUsers(object[] inValues, System.AsyncCallback callback, object asyncState) {
			TpAuthentication authentication = ((TpAuthentication)(inValues[0]));
			TimeEntryCopiesDto timeEntry = ((TimeEntryCopiesDto)(inValues[1]));
			System.Collections.Generic.List<System.Guid> userIds = ((System.Collections.Generic.List<System.Guid>)(inValues[2]));
			return this.BeginValidateAndSaveTimeEntryCopiesMultipleUsers(authentication, timeEntry, userIds, callback, asyncState);
		}
		
		private object[] OnEndValidateAndSaveTimeEntryCopiesMultipleUsers(System.IAsyncResult result) {
			TpFault fault = this.GetDefaultValueForInitialization<TpFault>();
			TimeEntrySaveResultDto retVal = this.EndValidateAndSaveTimeEntryCopiesMultipleUsers(out fault, result);
			return new object[] {
					fault,
					retVal};
		}
		
		private void OnValidateAndSaveTimeEntryCopiesMultipleUsersCompleted(object state) {
			if ((this.ValidateAndSaveTimeEntryCopiesMultipleUsersCompleted != null)) {
				InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
				this.ValidateAndSaveTimeEntryCopiesMultipleUsersCompleted(this, new ValidateAndSaveTimeEntryCopiesMultipleUsersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void ValidateAndSaveTimeEntryCopiesMultipleUsersAsync(TpAuthentication authentication, TimeEntryCopiesDto timeEntry, System.Collections.Generic.List<System.Guid> userIds) {
			ValidateAndSaveTimeEntryCopiesMultipleUsersAsync(authentication, timeEntry, userIds, null);
		}
		
		public void ValidateAndSaveTimeEntryCopiesMultipleUsersAsync(TpAuthentication authentication, TimeEntryCopiesDto timeEntry, System.Collections.Generic.List<System.Guid> userIds, object userState) {
			if ((this.onBeginValidateAndSaveTimeEntryCopiesMultipleUsersDelegate == null)) {
				this.onBeginValidateAndSaveTimeEntryCopiesMultipleUsersDelegate = new BeginOperationDelegate(this.OnBeginValidateAndSaveTimeEntryCopiesMultipleUsers);
			}
			if ((this.onEndValidateAndSaveTimeEntryCopiesMultipleUsersDelegate == null)) {
				this.onEndValidateAndSaveTimeEntryCopiesMultipleUsersDelegate = new EndOperationDelegate(this.OnEndValidateAndSaveTimeEntryCopiesMultipleUsers);
			}
			if ((this.onValidateAndSaveTimeEntryCopiesMultipleUsersCompletedDelegate == null)) {
				this.onValidateAndSaveTimeEntryCopiesMultipleUsersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateAndSaveTimeEntryCopiesMultipleUsersCompleted);
			}
			base.InvokeAsync(this.onBeginValidateAndSaveTimeEntryCopiesMultipleUsersDelegate, new object[] {
						authentication,
						timeEntry,
						userIds}, this.onEndValidateAndSaveTimeEntryCopiesMultipleUsersDelegate, this.onValidateAndSaveTimeEntryCopiesMultipleUsersCompletedDelegate, userState);
		}
		
		public TimeEntrySaveResultDto ValidateAndSaveRestrictedTimeEntry(out TpFault fault, TpAuthentication authentication, TimeEntryRestrictedSaveDto timeEntry) {
			return base.Channel.ValidateAndSaveRestrictedTimeEntry(out fault, authentication, timeEntry);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginValidateAndSaveRestrictedTimeEntry(TpAuthentication authentication, TimeEntryRestrictedSaveDto timeEntry, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginValidateAndSaveRestrictedTimeEntry(authentication, timeEntry, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TimeEntrySaveResultDto EndValidateAndSaveRestrictedTimeEntry(out TpFault fault, System.IAsyncResult result) {
			return base.Channel.EndValidateAndSaveRestrictedTimeEntry(out fault, result);
		}
		
		private System.IAsyncResult OnBeginValidateAndSaveRestrictedTimeEntry(object[] inValues, System.AsyncCallback callback, object asyncState) {
			TpAuthentication authentication = ((TpAuthentication)(inValues[0]));
			TimeEntryRestrictedSaveDto timeEntry = ((TimeEntryRestrictedSaveDto)(inValues[1]));
			return this.BeginValidateAndSaveRestrictedTimeEntry(authentication, timeEntry, callback, asyncState);
		}
		
		private object[] OnEndValidateAndSaveRestrictedTimeEntry(System.IAsyncResult result) {
			TpFault fault = this.GetDefaultValueForInitialization<TpFault>();
			TimeEntrySaveResultDto retVal = this.EndValidateAndSaveRestrictedTimeEntry(out fault, result);
			return new object[] {
					fault,
					retVal};
		}
		
		private void OnValidateAndSaveRestrictedTimeEntryCompleted(object state) {
			if ((this.ValidateAndSaveRestrictedTimeEntryCompleted != null)) {
				InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
				this.ValidateAndSaveRestrictedTimeEntryCompleted(this, new ValidateAndSaveRestrictedTimeEntryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void ValidateAndSaveRestrictedTimeEntryAsync(TpAuthentication authentication, TimeEntryRestrictedSaveDto timeEntry) {
			ValidateAndSaveRestrictedTimeEntryAsync(authentication, timeEntry, null);
		}
		
		public void ValidateAndSaveRestrictedTimeEntryAsync(TpAuthentication authentication, TimeEntryRestrictedSaveDto timeEntry, object userState) {
			if ((this.onBeginValidateAndSaveRestrictedTimeEntryDelegate == null)) {
				this.onBeginValidateAndSaveRestrictedTimeEntryDelegate = new BeginOperationDelegate(this.OnBeginValidateAndSaveRestrictedTimeEntry);
			}
			if ((this.onEndValidateAndSaveRestrictedTimeEntryDelegate == null)) {
				this.onEndValidateAndSaveRestrictedTimeEntryDelegate = new EndOperationDelegate(this.OnEndValidateAndSaveRestrictedTimeEntry);
			}
			if ((this.onValidateAndSaveRestrictedTimeEntryCompletedDelegate == null)) {
				this.onValidateAndSaveRestrictedTimeEntryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateAndSaveRestrictedTimeEntryCompleted);
			}
			base.InvokeAsync(this.onBeginValidateAndSaveRestrictedTimeEntryDelegate, new object[] {
						authentication,
						timeEntry}, this.onEndValidateAndSaveRestrictedTimeEntryDelegate, this.onValidateAndSaveRestrictedTimeEntryCompletedDelegate, userState);
		}
		
		public TimeEntrySaveResultDto ValidateAndSaveBreakReplacement(out TpFault fault, TpAuthentication authentication, TimeEntrySaveDto timeEntry) {
			return base.Channel.ValidateAndSaveBreakReplacement(out fault, authentication, timeEntry);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginValidateAndSaveBreakReplacement(TpAuthentication authentication, TimeEntrySaveDto timeEntry, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginValidateAndSaveBreakReplacement(authentication, timeEntry, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TimeEntrySaveResultDto EndValidateAndSaveBreakReplacement(out TpFault fault, System.IAsyncResult result) {
			return base.Channel.EndValidateAndSaveBreakReplacement(out fault, result);
		}
		
		private System.IAsyncResult OnBeginValidateAndSaveBreakReplacement(object[] inValues, System.AsyncCallback callback, object asyncState) {
			TpAuthentication authentication = ((TpAuthentication)(inValues[0]));
			TimeEntrySaveDto timeEntry = ((TimeEntrySaveDto)(inValues[1]));
			return this.BeginValidateAndSaveBreakReplacement(authentication, timeEntry, callback, asyncState);
		}
		
		private object[] OnEndValidateAndSaveBreakReplacement(System.IAsyncResult result) {
			TpFault fault = this.GetDefaultValueForInitialization<TpFault>();
			TimeEntrySaveResultDto retVal = this.EndValidateAndSaveBreakReplacement(out fault, result);
			return new object[] {
					fault,
					retVal};
		}
		
		private void OnValidateAndSaveBreakReplacementCompleted(object state) {
			if ((this.ValidateAndSaveBreakReplacementCompleted != null)) {
				InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
				this.ValidateAndSaveBreakReplacementCompleted(this, new ValidateAndSaveBreakReplacementCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void ValidateAndSaveBreakReplacementAsync(TpAuthentication authentication, TimeEntrySaveDto timeEntry) {
			ValidateAndSaveBreakReplacementAsync(authentication, timeEntry, null);
		}
		
		public void ValidateAndSaveBreakReplacementAsync(TpAuthentication authentication, TimeEntrySaveDto timeEntry, object userState) {
			if ((this.onBeginValidateAndSaveBreakReplacementDelegate == null)) {
				this.onBeginValidateAndSaveBreakReplacementDelegate = new BeginOperationDelegate(this.OnBeginValidateAndSaveBreakReplacement);
			}
			if ((this.onEndValidateAndSaveBreakReplacementDelegate == null)) {
				this.onEndValidateAndSaveBreakReplacementDelegate = new EndOperationDelegate(this.OnEndValidateAndSaveBreakReplacement);
			}
			if ((this.onValidateAndSaveBreakReplacementCompletedDelegate == null)) {
				this.onValidateAndSaveBreakReplacementCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateAndSaveBreakReplacementCompleted);
			}
			base.InvokeAsync(this.onBeginValidateAndSaveBreakReplacementDelegate, new object[] {
						authentication,
						timeEntry}, this.onEndValidateAndSaveBreakReplacementDelegate, this.onValidateAndSaveBreakReplacementCompletedDelegate, userState);
		}
		
		public TpFault AssignTimeEntriesToCustomer(TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds, System.Guid customerId) {
			return base.Channel.AssignTimeEntriesToCustomer(authentication, timeEntryIds, customerId);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginAssignTimeEntriesToCustomer(TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds, System.Guid customerId, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginAssignTimeEntriesToCustomer(authentication, timeEntryIds, customerId, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TpFault EndAssignTimeEntriesToCustomer(System.IAsyncResult result) {
			return base.Channel.EndAssignTimeEntriesToCustomer(result);
		}
		
		private System.IAsyncResult OnBeginAssignTimeEntriesToCustomer(object[] inValues, System.AsyncCallback callback, object asyncState) {
			TpAuthentication authentication = ((TpAuthentication)(inValues[0]));
			System.Collections.Generic.List<System.Guid> timeEntryIds = ((System.Collections.Generic.List<System.Guid>)(inValues[1]));
			System.Guid customerId = ((System.Guid)(inValues[2]));
			return this.BeginAssignTimeEntriesToCustomer(authentication, timeEntryIds, customerId, callback, asyncState);
		}
		
		private object[] OnEndAssignTimeEntriesToCustomer(System.IAsyncResult result) {
			TpFault retVal = this.EndAssignTimeEntriesToCustomer(result);
			return new object[] {
					retVal};
		}
		
		private void OnAssignTimeEntriesToCustomerCompleted(object state) {
			if ((this.AssignTimeEntriesToCustomerCompleted != null)) {
				InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
				this.AssignTimeEntriesToCustomerCompleted(this, new AssignTimeEntriesToCustomerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void AssignTimeEntriesToCustomerAsync(TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds, System.Guid customerId) {
			AssignTimeEntriesToCustomerAsync(authentication, timeEntryIds, customerId, null);
		}
		
		public void AssignTimeEntriesToCustomerAsync(TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds, System.Guid customerId, object userState) {
			if ((this.onBeginAssignTimeEntriesToCustomerDelegate == null)) {
				this.onBeginAssignTimeEntriesToCustomerDelegate = new BeginOperationDelegate(this.OnBeginAssignTimeEntriesToCustomer);
			}
			if ((this.onEndAssignTimeEntriesToCustomerDelegate == null)) {
				this.onEndAssignTimeEntriesToCustomerDelegate = new EndOperationDelegate(this.OnEndAssignTimeEntriesToCustomer);
			}
			if ((this.onAssignTimeEntriesToCustomerCompletedDelegate == null)) {
				this.onAssignTimeEntriesToCustomerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAssignTimeEntriesToCustomerCompleted);
			}
			base.InvokeAsync(this.onBeginAssignTimeEntriesToCustomerDelegate, new object[] {
						authentication,
						timeEntryIds,
						customerId}, this.onEndAssignTimeEntriesToCustomerDelegate, this.onAssignTimeEntriesToCustomerCompletedDelegate, userState);
		}
		
		public TpFault AssignTimeEntriesToProjects(TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds, System.Guid projectId, System.Guid taskId) {
			return base.Channel.AssignTimeEntriesToProjects(authentication, timeEntryIds, projectId, taskId);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginAssignTimeEntriesToProjects(TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds, System.Guid projectId, System.Guid taskId, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginAssignTimeEntriesToProjects(authentication, timeEntryIds, projectId, taskId, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TpFault EndAssignTimeEntriesToProjects(System.IAsyncResult result) {
			return base.Channel.EndAssignTimeEntriesToProjects(result);
		}
		
		private System.IAsyncResult OnBeginAssignTimeEntriesToProjects(object[] inValues, System.AsyncCallback callback, object asyncState) {
			TpAuthentication authentication = ((TpAuthentication)(inValues[0]));
			System.Collections.Generic.List<System.Guid> timeEntryIds = ((System.Collections.Generic.List<System.Guid>)(inValues[1]));
			System.Guid projectId = ((System.Guid)(inValues[2]));
			System.Guid taskId = ((System.Guid)(inValues[3]));
			return this.BeginAssignTimeEntriesToProjects(authentication, timeEntryIds, projectId, taskId, callback, asyncState);
		}
		
		private object[] OnEndAssignTimeEntriesToProjects(System.IAsyncResult result) {
			TpFault retVal = this.EndAssignTimeEntriesToProjects(result);
			return new object[] {
					retVal};
		}
		
		private void OnAssignTimeEntriesToProjectsCompleted(object state) {
			if ((this.AssignTimeEntriesToProjectsCompleted != null)) {
				InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
				this.AssignTimeEntriesToProjectsCompleted(this, new AssignTimeEntriesToProjectsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void AssignTimeEntriesToProjectsAsync(TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds, System.Guid projectId, System.Guid taskId) {
			AssignTimeEntriesToProjectsAsync(authentication, timeEntryIds, projectId, taskId, null);
		}
		
		public void AssignTimeEntriesToProjectsAsync(TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds, System.Guid projectId, System.Guid taskId, object userState) {
			if ((this.onBeginAssignTimeEntriesToProjectsDelegate == null)) {
				this.onBeginAssignTimeEntriesToProjectsDelegate = new BeginOperationDelegate(this.OnBeginAssignTimeEntriesToProjects);
			}
			if ((this.onEndAssignTimeEntriesToProjectsDelegate == null)) {
				this.onEndAssignTimeEntriesToProjectsDelegate = new EndOperationDelegate(this.OnEndAssignTimeEntriesToProjects);
			}
			if ((this.onAssignTimeEntriesToProjectsCompletedDelegate == null)) {
				this.onAssignTimeEntriesToProjectsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAssignTimeEntriesToProjectsCompleted);
			}
			base.InvokeAsync(this.onBeginAssignTimeEntriesToProjectsDelegate, new object[] {
						authentication,
						timeEntryIds,
						projectId,
						taskId}, this.onEndAssignTimeEntriesToProjectsDelegate, this.onAssignTimeEntriesToProjectsCompletedDelegate, userState);
		}
		
		public System.Collections.Generic.List<TimeEntryDto> LoadTimeEntries(out TpFault fault, TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds) {
			return base.Channel.LoadTimeEntries(out fault, authentication, timeEntryIds);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginLoadTimeEntries(TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginLoadTimeEntries(authentication, timeEntryIds, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.Collections.Generic.List<TimeEntryDto> EndLoadTimeEntries(out TpFault fault, System.IAsyncResult result) {
			return base.Channel.EndLoadTimeEntries(out fault, result);
		}
		
		private System.IAsyncResult OnBeginLoadTimeEntries(object[] inValues, System.AsyncCallback callback, object asyncState) {
			TpAuthentication authentication = ((TpAuthentication)(inValues[0]));
			System.Collections.Generic.List<System.Guid> timeEntryIds = ((System.Collections.Generic.List<System.Guid>)(inValues[1]));
			return this.BeginLoadTimeEntries(authentication, timeEntryIds, callback, asyncState);
		}
		
		private object[] OnEndLoadTimeEntries(System.IAsyncResult result) {
			TpFault fault = this.GetDefaultValueForInitialization<TpFault>();
			System.Collections.Generic.List<TimeEntryDto> retVal = this.EndLoadTimeEntries(out fault, result);
			return new object[] {
					fault,
					retVal};
		}
		
		private void OnLoadTimeEntriesCompleted(object state) {
			if ((this.LoadTimeEntriesCompleted != null)) {
				InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
				this.LoadTimeEntriesCompleted(this, new LoadTimeEntriesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void LoadTimeEntriesAsync(TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds) {
			LoadTimeEntriesAsync(authentication, timeEntryIds, null);
		}
		
		public void LoadTimeEntriesAsync(TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds, object userState) {
			if ((this.onBeginLoadTimeEntriesDelegate == null)) {
				this.onBeginLoadTimeEntriesDelegate = new BeginOperationDelegate(this.OnBeginLoadTimeEntries);
			}
			if ((this.onEndLoadTimeEntriesDelegate == null)) {
				this.onEndLoadTimeEntriesDelegate = new EndOperationDelegate(this.OnEndLoadTimeEntries);
			}
			if ((this.onLoadTimeEntriesCompletedDelegate == null)) {
				this.onLoadTimeEntriesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadTimeEntriesCompleted);
			}
			base.InvokeAsync(this.onBeginLoadTimeEntriesDelegate, new object[] {
						authentication,
						timeEntryIds}, this.onEndLoadTimeEntriesDelegate, this.onLoadTimeEntriesCompletedDelegate, userState);
		}
		
		public bool CheckTimeEntryOverlapping(out TpFault fault, TpAuthentication authentication, TimeEntryDto entryToCheckOverlapping) {
			return base.Channel.CheckTimeEntryOverlapping(out fault, authentication, entryToCheckOverlapping);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginCheckTimeEntryOverlapping(TpAuthentication authentication, TimeEntryDto entryToCheckOverlapping, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginCheckTimeEntryOverlapping(authentication, entryToCheckOverlapping, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool EndCheckTimeEntryOverlapping(out TpFault fault, System.IAsyncResult result) {
			return base.Channel.EndCheckTimeEntryOverlapping(out fault, result);
		}
		
		private System.IAsyncResult OnBeginCheckTimeEntryOverlapping(object[] inValues, System.AsyncCallback callback, object asyncState) {
			TpAuthentication authentication = ((TpAuthentication)(inValues[0]));
			TimeEntryDto entryToCheckOverlapping = ((TimeEntryDto)(inValues[1]));
			return this.BeginCheckTimeEntryOverlapping(authentication, entryToCheckOverlapping, callback, asyncState);
		}
		
		private object[] OnEndCheckTimeEntryOverlapping(System.IAsyncResult result) {
			TpFault fault = this.GetDefaultValueForInitialization<TpFault>();
			bool retVal = this.EndCheckTimeEntryOverlapping(out fault, result);
			return new object[] {
					fault,
					retVal};
		}
		
		private void OnCheckTimeEntryOverlappingCompleted(object state) {
			if ((this.CheckTimeEntryOverlappingCompleted != null)) {
				InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
				this.CheckTimeEntryOverlappingCompleted(this, new CheckTimeEntryOverlappingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void CheckTimeEntryOverlappingAsync(TpAuthentication authentication, TimeEntryDto entryToCheckOverlapping) {
			CheckTimeEntryOverlappingAsync(authentication, entryToCheckOverlapping, null);
		}
		
		public void CheckTimeEntryOverlappingAsync(TpAuthentication authentication, TimeEntryDto entryToCheckOverlapping, object userState) {
			if ((this.onBeginCheckTimeEntryOverlappingDelegate == null)) {
				this.onBeginCheckTimeEntryOverlappingDelegate = new BeginOperationDelegate(this.OnBeginCheckTimeEntryOverlapping);
			}
			if ((this.onEndCheckTimeEntryOverlappingDelegate == null)) {
				this.onEndCheckTimeEntryOverlappingDelegate = new EndOperationDelegate(this.OnEndCheckTimeEntryOverlapping);
			}
			if ((this.onCheckTimeEntryOverlappingCompletedDelegate == null)) {
				this.onCheckTimeEntryOverlappingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckTimeEntryOverlappingCompleted);
			}
			base.InvokeAsync(this.onBeginCheckTimeEntryOverlappingDelegate, new object[] {
						authentication,
						entryToCheckOverlapping}, this.onEndCheckTimeEntryOverlappingDelegate, this.onCheckTimeEntryOverlappingCompletedDelegate, userState);
		}
		
		public TpFault CopyTimeEntries(TpAuthentication authentication, System.Collections.Generic.List<TimeEntrySaveDto> entriesToCopy, System.DateTime insertAt) {
			return base.Channel.CopyTimeEntries(authentication, entriesToCopy, insertAt);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginCopyTimeEntries(TpAuthentication authentication, System.Collections.Generic.List<TimeEntrySaveDto> entriesToCopy, System.DateTime insertAt, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginCopyTimeEntries(authentication, entriesToCopy, insertAt, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TpFault EndCopyTimeEntries(System.IAsyncResult result) {
			return base.Channel.EndCopyTimeEntries(result);
		}
		
		private System.IAsyncResult OnBeginCopyTimeEntries(object[] inValues, System.AsyncCallback callback, object asyncState) {
			TpAuthentication authentication = ((TpAuthentication)(inValues[0]));
			System.Collections.Generic.List<TimeEntrySaveDto> entriesToCopy = ((System.Collections.Generic.List<TimeEntrySaveDto>)(inValues[1]));
			System.DateTime insertAt = ((System.DateTime)(inValues[2]));
			return this.BeginCopyTimeEntries(authentication, entriesToCopy, insertAt, callback, asyncState);
		}
		
		private object[] OnEndCopyTimeEntries(System.IAsyncResult result) {
			TpFault retVal = this.EndCopyTimeEntries(result);
			return new object[] {
					retVal};
		}
		
		private void OnCopyTimeEntriesCompleted(object state) {
			if ((this.CopyTimeEntriesCompleted != null)) {
				InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
				this.CopyTimeEntriesCompleted(this, new CopyTimeEntriesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void CopyTimeEntriesAsync(TpAuthentication authentication, System.Collections.Generic.List<TimeEntrySaveDto> entriesToCopy, System.DateTime insertAt) {
			CopyTimeEntriesAsync(authentication, entriesToCopy, insertAt, null);
		}
		
		public void CopyTimeEntriesAsync(TpAuthentication authentication, System.Collections.Generic.List<TimeEntrySaveDto> entriesToCopy, System.DateTime insertAt, object userState) {
			if ((this.onBeginCopyTimeEntriesDelegate == null)) {
				this.onBeginCopyTimeEntriesDelegate = new BeginOperationDelegate(this.OnBeginCopyTimeEntries);
			}
			if ((this.onEndCopyTimeEntriesDelegate == null)) {
				this.onEndCopyTimeEntriesDelegate = new EndOperationDelegate(this.OnEndCopyTimeEntries);
			}
			if ((this.onCopyTimeEntriesCompletedDelegate == null)) {
				this.onCopyTimeEntriesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCopyTimeEntriesCompleted);
			}
			base.InvokeAsync(this.onBeginCopyTimeEntriesDelegate, new object[] {
						authentication,
						entriesToCopy,
						insertAt}, this.onEndCopyTimeEntriesDelegate, this.onCopyTimeEntriesCompletedDelegate, userState);
		}
		
		public TpFault MarkTimeEntries(TpAuthentication authentication, System.Collections.Generic.List<System.Guid> selectedIds, TimeEntryMarkAs markAs) {
			return base.Channel.MarkTimeEntries(authentication, selectedIds, markAs);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginMarkTimeEntries(TpAuthentication authentication, System.Collections.Generic.List<System.Guid> selectedIds, TimeEntryMarkAs markAs, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginMarkTimeEntries(authentication, selectedIds, markAs, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TpFault EndMarkTimeEntries(System.IAsyncResult result) {
			return base.Channel.EndMarkTimeEntries(result);
		}
		
		private System.IAsyncResult OnBeginMarkTimeEntries(object[] inValues, System.AsyncCallback callback, object asyncState) {
			TpAuthentication authentication = ((TpAuthentication)(inValues[0]));
			System.Collections.Generic.List<System.Guid> selectedIds = ((System.Collections.Generic.List<System.Guid>)(inValues[1]));
			TimeEntryMarkAs markAs = ((TimeEntryMarkAs)(inValues[2]));
			return this.BeginMarkTimeEntries(authentication, selectedIds, markAs, callback, asyncState);
		}
		
		private object[] OnEndMarkTimeEntries(System.IAsyncResult result) {
			TpFault retVal = this.EndMarkTimeEntries(result);
			return new object[] {
					retVal};
		}
		
		private void OnMarkTimeEntriesCompleted(object state) {
			if ((this.MarkTimeEntriesCompleted != null)) {
				InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
				this.MarkTimeEntriesCompleted(this, new MarkTimeEntriesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void MarkTimeEntriesAsync(TpAuthentication authentication, System.Collections.Generic.List<System.Guid> selectedIds, TimeEntryMarkAs markAs) {
			MarkTimeEntriesAsync(authentication, selectedIds, markAs, null);
		}
		
		public void MarkTimeEntriesAsync(TpAuthentication authentication, System.Collections.Generic.List<System.Guid> selectedIds, TimeEntryMarkAs markAs, object userState) {
			if ((this.onBeginMarkTimeEntriesDelegate == null)) {
				this.onBeginMarkTimeEntriesDelegate = new BeginOperationDelegate(this.OnBeginMarkTimeEntries);
			}
			if ((this.onEndMarkTimeEntriesDelegate == null)) {
				this.onEndMarkTimeEntriesDelegate = new EndOperationDelegate(this.OnEndMarkTimeEntries);
			}
			if ((this.onMarkTimeEntriesCompletedDelegate == null)) {
				this.onMarkTimeEntriesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMarkTimeEntriesCompleted);
			}
			base.InvokeAsync(this.onBeginMarkTimeEntriesDelegate, new object[] {
						authentication,
						selectedIds,
						markAs}, this.onEndMarkTimeEntriesDelegate, this.onMarkTimeEntriesCompletedDelegate, userState);
		}
		
		public TpFault UnmarkTimeEntries(TpAuthentication authentication, System.Collections.Generic.List<System.Guid> selectedIds, TimeEntryMarkAs markAs) {
			return base.Channel.UnmarkTimeEntries(authentication, selectedIds, markAs);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginUnmarkTimeEntries(TpAuthentication authentication, System.Collections.Generic.List<System.Guid> selectedIds, TimeEntryMarkAs markAs, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginUnmarkTimeEntries(authentication, selectedIds, markAs, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TpFault EndUnmarkTimeEntries(System.IAsyncResult result) {
			return base.Channel.EndUnmarkTimeEntries(result);
		}
		
		private System.IAsyncResult OnBeginUnmarkTimeEntries(object[] inValues, System.AsyncCallback callback, object asyncState) {
			TpAuthentication authentication = ((TpAuthentication)(inValues[0]));
			System.Collections.Generic.List<System.Guid> selectedIds = ((System.Collections.Generic.List<System.Guid>)(inValues[1]));
			TimeEntryMarkAs markAs = ((TimeEntryMarkAs)(inValues[2]));
			return this.BeginUnmarkTimeEntries(authentication, selectedIds, markAs, callback, asyncState);
		}
		
		private object[] OnEndUnmarkTimeEntries(System.IAsyncResult result) {
			TpFault retVal = this.EndUnmarkTimeEntries(result);
			return new object[] {
					retVal};
		}
		
		private void OnUnmarkTimeEntriesCompleted(object state) {
			if ((this.UnmarkTimeEntriesCompleted != null)) {
				InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
				this.UnmarkTimeEntriesCompleted(this, new UnmarkTimeEntriesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void UnmarkTimeEntriesAsync(TpAuthentication authentication, System.Collections.Generic.List<System.Guid> selectedIds, TimeEntryMarkAs markAs) {
			UnmarkTimeEntriesAsync(authentication, selectedIds, markAs, null);
		}
		
		public void UnmarkTimeEntriesAsync(TpAuthentication authentication, System.Collections.Generic.List<System.Guid> selectedIds, TimeEntryMarkAs markAs, object userState) {
			if ((this.onBeginUnmarkTimeEntriesDelegate == null)) {
				this.onBeginUnmarkTimeEntriesDelegate = new BeginOperationDelegate(this.OnBeginUnmarkTimeEntries);
			}
			if ((this.onEndUnmarkTimeEntriesDelegate == null)) {
				this.onEndUnmarkTimeEntriesDelegate = new EndOperationDelegate(this.OnEndUnmarkTimeEntries);
			}
			if ((this.onUnmarkTimeEntriesCompletedDelegate == null)) {
				this.onUnmarkTimeEntriesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUnmarkTimeEntriesCompleted);
			}
			base.InvokeAsync(this.onBeginUnmarkTimeEntriesDelegate, new object[] {
						authentication,
						selectedIds,
						markAs}, this.onEndUnmarkTimeEntriesDelegate, this.onUnmarkTimeEntriesCompletedDelegate, userState);
		}
		
		public TpFault ImportTimeEntries(TpAuthentication authentication, System.Collections.Generic.List<TimeEntryDto> rows) {
			return base.Channel.ImportTimeEntries(authentication, rows);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginImportTimeEntries(TpAuthentication authentication, System.Collections.Generic.List<TimeEntryDto> rows, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginImportTimeEntries(authentication, rows, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TpFault EndImportTimeEntries(System.IAsyncResult result) {
			return base.Channel.EndImportTimeEntries(result);
		}
		
		private System.IAsyncResult OnBeginImportTimeEntries(object[] inValues, System.AsyncCallback callback, object asyncState) {
			TpAuthentication authentication = ((TpAuthentication)(inValues[0]));
			System.Collections.Generic.List<TimeEntryDto> rows = ((System.Collections.Generic.List<TimeEntryDto>)(inValues[1]));
			return this.BeginImportTimeEntries(authentication, rows, callback, asyncState);
		}
		
		private object[] OnEndImportTimeEntries(System.IAsyncResult result) {
			TpFault retVal = this.EndImportTimeEntries(result);
			return new object[] {
					retVal};
		}
		
		private void OnImportTimeEntriesCompleted(object state) {
			if ((this.ImportTimeEntriesCompleted != null)) {
				InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
				this.ImportTimeEntriesCompleted(this, new ImportTimeEntriesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void ImportTimeEntriesAsync(TpAuthentication authentication, System.Collections.Generic.List<TimeEntryDto> rows) {
			ImportTimeEntriesAsync(authentication, rows, null);
		}
		
		public void ImportTimeEntriesAsync(TpAuthentication authentication, System.Collections.Generic.List<TimeEntryDto> rows, object userState) {
			if ((this.onBeginImportTimeEntriesDelegate == null)) {
				this.onBeginImportTimeEntriesDelegate = new BeginOperationDelegate(this.OnBeginImportTimeEntries);
			}
			if ((this.onEndImportTimeEntriesDelegate == null)) {
				this.onEndImportTimeEntriesDelegate = new EndOperationDelegate(this.OnEndImportTimeEntries);
			}
			if ((this.onImportTimeEntriesCompletedDelegate == null)) {
				this.onImportTimeEntriesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnImportTimeEntriesCompleted);
			}
			base.InvokeAsync(this.onBeginImportTimeEntriesDelegate, new object[] {
						authentication,
						rows}, this.onEndImportTimeEntriesDelegate, this.onImportTimeEntriesCompletedDelegate, userState);
		}
		
		public TpFault SplitTimeEntry(TpAuthentication authentication, System.Guid timeEntryId, System.Collections.Generic.List<TimeEntrySaveDto> timeEntries, bool closeActiveTimeEntry) {
			return base.Channel.SplitTimeEntry(authentication, timeEntryId, timeEntries, closeActiveTimeEntry);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginSplitTimeEntry(TpAuthentication authentication, System.Guid timeEntryId, System.Collections.Generic.List<TimeEntrySaveDto> timeEntries, bool closeActiveTimeEntry, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginSplitTimeEntry(authentication, timeEntryId, timeEntries, closeActiveTimeEntry, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TpFault EndSplitTimeEntry(System.IAsyncResult result) {
			return base.Channel.EndSplitTimeEntry(result);
		}
		
		private System.IAsyncResult OnBeginSplitTimeEntry(object[] inValues, System.AsyncCallback callback, object asyncState) {
			TpAuthentication authentication = ((TpAuthentication)(inValues[0]));
			System.Guid timeEntryId = ((System.Guid)(inValues[1]));
			System.Collections.Generic.List<TimeEntrySaveDto> timeEntries = ((System.Collections.Generic.List<TimeEntrySaveDto>)(inValues[2]));
			bool closeActiveTimeEntry = ((bool)(inValues[3]));
			return this.BeginSplitTimeEntry(authentication, timeEntryId, timeEntries, closeActiveTimeEntry, callback, asyncState);
		}
		
		private object[] OnEndSplitTimeEntry(System.IAsyncResult result) {
			TpFault retVal = this.EndSplitTimeEntry(result);
			return new object[] {
					retVal};
		}
		
		private void OnSplitTimeEntryCompleted(object state) {
			if ((this.SplitTimeEntryCompleted != null)) {
				InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
				this.SplitTimeEntryCompleted(this, new SplitTimeEntryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void SplitTimeEntryAsync(TpAuthentication authentication, System.Guid timeEntryId, System.Collections.Generic.List<TimeEntrySaveDto> timeEntries, bool closeActiveTimeEntry) {
			SplitTimeEntryAsync(authentication, timeEntryId, timeEntries, closeActiveTimeEntry, null);
		}
		
		public void SplitTimeEntryAsync(TpAuthentication authentication, System.Guid timeEntryId, System.Collections.Generic.List<TimeEntrySaveDto> timeEntries, bool closeActiveTimeEntry, object userState) {
			if ((this.onBeginSplitTimeEntryDelegate == null)) {
				this.onBeginSplitTimeEntryDelegate = new BeginOperationDelegate(this.OnBeginSplitTimeEntry);
			}
			if ((this.onEndSplitTimeEntryDelegate == null)) {
				this.onEndSplitTimeEntryDelegate = new EndOperationDelegate(this.OnEndSplitTimeEntry);
			}
			if ((this.onSplitTimeEntryCompletedDelegate == null)) {
				this.onSplitTimeEntryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSplitTimeEntryCompleted);
			}
			base.InvokeAsync(this.onBeginSplitTimeEntryDelegate, new object[] {
						authentication,
						timeEntryId,
						timeEntries,
						closeActiveTimeEntry}, this.onEndSplitTimeEntryDelegate, this.onSplitTimeEntryCompletedDelegate, userState);
		}
		
		public DateTime Sanity(out TpFault fault) {
			return base.Channel.Sanity(out fault);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginSanity(System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginSanity(callback, asyncState);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public DateTime EndSanity(out TpFault fault, System.IAsyncResult result) {
			return base.Channel.EndSanity(out fault, result);
		}
		
		private System.IAsyncResult OnBeginSanity(object[] inValues, System.AsyncCallback callback, object asyncState) {
			return this.BeginSanity(callback, asyncState);
		}
		
		private object[] OnEndSanity(System.IAsyncResult result) {
			TpFault fault = this.GetDefaultValueForInitialization<TpFault>();
			DateTime retVal = this.EndSanity(out fault, result);
			return new object[] {
					fault,
					retVal};
		}
		
		private void OnSanityCompleted(object state) {
			if ((this.SanityCompleted != null)) {
				InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
				this.SanityCompleted(this, new SanityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void SanityAsync() {
			SanityAsync(null);
		}
		
		public void SanityAsync(object userState) {
			if ((this.onBeginSanityDelegate == null)) {
				this.onBeginSanityDelegate = new BeginOperationDelegate(this.OnBeginSanity);
			}
			if ((this.onEndSanityDelegate == null)) {
				this.onEndSanityDelegate = new EndOperationDelegate(this.OnEndSanity);
			}
			if ((this.onSanityCompletedDelegate == null)) {
				this.onSanityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSanityCompleted);
			}
			base.InvokeAsync(this.onBeginSanityDelegate, null, this.onEndSanityDelegate, this.onSanityCompletedDelegate, userState);
		}
		
		public TimeEntrySearchDto SaveTimeEntryFilter(out TpFault fault, TpAuthentication authentication, TimeEntrySearchDto timeEntryFilter) {
			return base.Channel.SaveTimeEntryFilter(out fault, authentication, timeEntryFilter);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginSaveTimeEntryFilter(TpAuthentication authentication, TimeEntrySearchDto timeEntryFilter, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginSaveTimeEntryFilter(authentication, timeEntryFilter, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TimeEntrySearchDto EndSaveTimeEntryFilter(out TpFault fault, System.IAsyncResult result) {
			return base.Channel.EndSaveTimeEntryFilter(out fault, result);
		}
		
		private System.IAsyncResult OnBeginSaveTimeEntryFilter(object[] inValues, System.AsyncCallback callback, object asyncState) {
			TpAuthentication authentication = ((TpAuthentication)(inValues[0]));
			TimeEntrySearchDto timeEntryFilter = ((TimeEntrySearchDto)(inValues[1]));
			return this.BeginSaveTimeEntryFilter(authentication, timeEntryFilter, callback, asyncState);
		}
		
		private object[] OnEndSaveTimeEntryFilter(System.IAsyncResult result) {
			TpFault fault = this.GetDefaultValueForInitialization<TpFault>();
			TimeEntrySearchDto retVal = this.EndSaveTimeEntryFilter(out fault, result);
			return new object[] {
					fault,
					retVal};
		}
		
		private void OnSaveTimeEntryFilterCompleted(object state) {
			if ((this.SaveTimeEntryFilterCompleted != null)) {
				InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
				this.SaveTimeEntryFilterCompleted(this, new SaveTimeEntryFilterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void SaveTimeEntryFilterAsync(TpAuthentication authentication, TimeEntrySearchDto timeEntryFilter) {
			SaveTimeEntryFilterAsync(authentication, timeEntryFilter, null);
		}
		
		public void SaveTimeEntryFilterAsync(TpAuthentication authentication, TimeEntrySearchDto timeEntryFilter, object userState) {
			if ((this.onBeginSaveTimeEntryFilterDelegate == null)) {
				this.onBeginSaveTimeEntryFilterDelegate = new BeginOperationDelegate(this.OnBeginSaveTimeEntryFilter);
			}
			if ((this.onEndSaveTimeEntryFilterDelegate == null)) {
				this.onEndSaveTimeEntryFilterDelegate = new EndOperationDelegate(this.OnEndSaveTimeEntryFilter);
			}
			if ((this.onSaveTimeEntryFilterCompletedDelegate == null)) {
				this.onSaveTimeEntryFilterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveTimeEntryFilterCompleted);
			}
			base.InvokeAsync(this.onBeginSaveTimeEntryFilterDelegate, new object[] {
						authentication,
						timeEntryFilter}, this.onEndSaveTimeEntryFilterDelegate, this.onSaveTimeEntryFilterCompletedDelegate, userState);
		}
		
		public TimeEntrySearchDto LoadTimeEntryFilter(out TpFault fault, TpAuthentication authentication, System.Guid timeEntrySearchId) {
			return base.Channel.LoadTimeEntryFilter(out fault, authentication, timeEntrySearchId);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginLoadTimeEntryFilter(TpAuthentication authentication, System.Guid timeEntrySearchId, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginLoadTimeEntryFilter(authentication, timeEntrySearchId, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TimeEntrySearchDto EndLoadTimeEntryFilter(out TpFault fault, System.IAsyncResult result) {
			return base.Channel.EndLoadTimeEntryFilter(out fault, result);
		}
		
		private System.IAsyncResult OnBeginLoadTimeEntryFilter(object[] inValues, System.AsyncCallback callback, object asyncState) {
			TpAuthentication authentication = ((TpAuthentication)(inValues[0]));
			System.Guid timeEntrySearchId = ((System.Guid)(inValues[1]));
			return this.BeginLoadTimeEntryFilter(authentication, timeEntrySearchId, callback, asyncState);
		}
		
		private object[] OnEndLoadTimeEntryFilter(System.IAsyncResult result) {
			TpFault fault = this.GetDefaultValueForInitialization<TpFault>();
			TimeEntrySearchDto retVal = this.EndLoadTimeEntryFilter(out fault, result);
			return new object[] {
					fault,
					retVal};
		}
		
		private void OnLoadTimeEntryFilterCompleted(object state) {
			if ((this.LoadTimeEntryFilterCompleted != null)) {
				InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
				this.LoadTimeEntryFilterCompleted(this, new LoadTimeEntryFilterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void LoadTimeEntryFilterAsync(TpAuthentication authentication, System.Guid timeEntrySearchId) {
			LoadTimeEntryFilterAsync(authentication, timeEntrySearchId, null);
		}
		
		public void LoadTimeEntryFilterAsync(TpAuthentication authentication, System.Guid timeEntrySearchId, object userState) {
			if ((this.onBeginLoadTimeEntryFilterDelegate == null)) {
				this.onBeginLoadTimeEntryFilterDelegate = new BeginOperationDelegate(this.OnBeginLoadTimeEntryFilter);
			}
			if ((this.onEndLoadTimeEntryFilterDelegate == null)) {
				this.onEndLoadTimeEntryFilterDelegate = new EndOperationDelegate(this.OnEndLoadTimeEntryFilter);
			}
			if ((this.onLoadTimeEntryFilterCompletedDelegate == null)) {
				this.onLoadTimeEntryFilterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadTimeEntryFilterCompleted);
			}
			base.InvokeAsync(this.onBeginLoadTimeEntryFilterDelegate, new object[] {
						authentication,
						timeEntrySearchId}, this.onEndLoadTimeEntryFilterDelegate, this.onLoadTimeEntryFilterCompletedDelegate, userState);
		}
		
		public System.Collections.Generic.List<TimeEntrySearchDto> SearchTimeEntryFilters(out TpFault fault, TpAuthentication authentication, TimeEntryFilterSearchDto searchFilterCriteria) {
			return base.Channel.SearchTimeEntryFilters(out fault, authentication, searchFilterCriteria);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginSearchTimeEntryFilters(TpAuthentication authentication, TimeEntryFilterSearchDto searchFilterCriteria, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginSearchTimeEntryFilters(authentication, searchFilterCriteria, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.Collections.Generic.List<TimeEntrySearchDto> EndSearchTimeEntryFilters(out TpFault fault, System.IAsyncResult result) {
			return base.Channel.EndSearchTimeEntryFilters(out fault, result);
		}
		
		private System.IAsyncResult OnBeginSearchTimeEntryFilters(object[] inValues, System.AsyncCallback callback, object asyncState) {
			TpAuthentication authentication = ((TpAuthentication)(inValues[0]));
			TimeEntryFilterSearchDto searchFilterCriteria = ((TimeEntryFilterSearchDto)(inValues[1]));
			return this.BeginSearchTimeEntryFilters(authentication, searchFilterCriteria, callback, asyncState);
		}
		
		private object[] OnEndSearchTimeEntryFilters(System.IAsyncResult result) {
			TpFault fault = this.GetDefaultValueForInitialization<TpFault>();
			System.Collections.Generic.List<TimeEntrySearchDto> retVal = this.EndSearchTimeEntryFilters(out fault, result);
			return new object[] {
					fault,
					retVal};
		}
		
		private void OnSearchTimeEntryFiltersCompleted(object state) {
			if ((this.SearchTimeEntryFiltersCompleted != null)) {
				InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
				this.SearchTimeEntryFiltersCompleted(this, new SearchTimeEntryFiltersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void SearchTimeEntryFiltersAsync(TpAuthentication authentication, TimeEntryFilterSearchDto searchFilterCriteria) {
			SearchTimeEntryFiltersAsync(authentication, searchFilterCriteria, null);
		}
		
		public void SearchTimeEntryFiltersAsync(TpAuthentication authentication, TimeEntryFilterSearchDto searchFilterCriteria, object userState) {
			if ((this.onBeginSearchTimeEntryFiltersDelegate == null)) {
				this.onBeginSearchTimeEntryFiltersDelegate = new BeginOperationDelegate(this.OnBeginSearchTimeEntryFilters);
			}
			if ((this.onEndSearchTimeEntryFiltersDelegate == null)) {
				this.onEndSearchTimeEntryFiltersDelegate = new EndOperationDelegate(this.OnEndSearchTimeEntryFilters);
			}
			if ((this.onSearchTimeEntryFiltersCompletedDelegate == null)) {
				this.onSearchTimeEntryFiltersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchTimeEntryFiltersCompleted);
			}
			base.InvokeAsync(this.onBeginSearchTimeEntryFiltersDelegate, new object[] {
						authentication,
						searchFilterCriteria}, this.onEndSearchTimeEntryFiltersDelegate, this.onSearchTimeEntryFiltersCompletedDelegate, userState);
		}
		
		public TpFault DeleteTimeEntryFilter(TpAuthentication authentication, System.Guid filterId) {
			return base.Channel.DeleteTimeEntryFilter(authentication, filterId);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginDeleteTimeEntryFilter(TpAuthentication authentication, System.Guid filterId, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginDeleteTimeEntryFilter(authentication, filterId, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TpFault EndDeleteTimeEntryFilter(System.IAsyncResult result) {
			return base.Channel.EndDeleteTimeEntryFilter(result);
		}
		
		private System.IAsyncResult OnBeginDeleteTimeEntryFilter(object[] inValues, System.AsyncCallback callback, object asyncState) {
			TpAuthentication authentication = ((TpAuthentication)(inValues[0]));
			System.Guid filterId = ((System.Guid)(inValues[1]));
			return this.BeginDeleteTimeEntryFilter(authentication, filterId, callback, asyncState);
		}
		
		private object[] OnEndDeleteTimeEntryFilter(System.IAsyncResult result) {
			TpFault retVal = this.EndDeleteTimeEntryFilter(result);
			return new object[] {
					retVal};
		}
		
		private void OnDeleteTimeEntryFilterCompleted(object state) {
			if ((this.DeleteTimeEntryFilterCompleted != null)) {
				InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
				this.DeleteTimeEntryFilterCompleted(this, new DeleteTimeEntryFilterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void DeleteTimeEntryFilterAsync(TpAuthentication authentication, System.Guid filterId) {
			DeleteTimeEntryFilterAsync(authentication, filterId, null);
		}
		
		public void DeleteTimeEntryFilterAsync(TpAuthentication authentication, System.Guid filterId, object userState) {
			if ((this.onBeginDeleteTimeEntryFilterDelegate == null)) {
				this.onBeginDeleteTimeEntryFilterDelegate = new BeginOperationDelegate(this.OnBeginDeleteTimeEntryFilter);
			}
			if ((this.onEndDeleteTimeEntryFilterDelegate == null)) {
				this.onEndDeleteTimeEntryFilterDelegate = new EndOperationDelegate(this.OnEndDeleteTimeEntryFilter);
			}
			if ((this.onDeleteTimeEntryFilterCompletedDelegate == null)) {
				this.onDeleteTimeEntryFilterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteTimeEntryFilterCompleted);
			}
			base.InvokeAsync(this.onBeginDeleteTimeEntryFilterDelegate, new object[] {
						authentication,
						filterId}, this.onEndDeleteTimeEntryFilterDelegate, this.onDeleteTimeEntryFilterCompletedDelegate, userState);
		}
		
		public TimeEntrySearchDto UpdateTimeEntryFilter(out TpFault fault, TpAuthentication authentication, TimeEntrySearchDto filter) {
			return base.Channel.UpdateTimeEntryFilter(out fault, authentication, filter);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginUpdateTimeEntryFilter(TpAuthentication authentication, TimeEntrySearchDto filter, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginUpdateTimeEntryFilter(authentication, filter, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TimeEntrySearchDto EndUpdateTimeEntryFilter(out TpFault fault, System.IAsyncResult result) {
			return base.Channel.EndUpdateTimeEntryFilter(out fault, result);
		}
		
		private System.IAsyncResult OnBeginUpdateTimeEntryFilter(object[] inValues, System.AsyncCallback callback, object asyncState) {
			TpAuthentication authentication = ((TpAuthentication)(inValues[0]));
			TimeEntrySearchDto filter = ((TimeEntrySearchDto)(inValues[1]));
			return this.BeginUpdateTimeEntryFilter(authentication, filter, callback, asyncState);
		}
		
		private object[] OnEndUpdateTimeEntryFilter(System.IAsyncResult result) {
			TpFault fault = this.GetDefaultValueForInitialization<TpFault>();
			TimeEntrySearchDto retVal = this.EndUpdateTimeEntryFilter(out fault, result);
			return new object[] {
					fault,
					retVal};
		}
		
		private void OnUpdateTimeEntryFilterCompleted(object state) {
			if ((this.UpdateTimeEntryFilterCompleted != null)) {
				InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
				this.UpdateTimeEntryFilterCompleted(this, new UpdateTimeEntryFilterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void UpdateTimeEntryFilterAsync(TpAuthentication authentication, TimeEntrySearchDto filter) {
			UpdateTimeEntryFilterAsync(authentication, filter, null);
		}
		
		public void UpdateTimeEntryFilterAsync(TpAuthentication authentication, TimeEntrySearchDto filter, object userState) {
			if ((this.onBeginUpdateTimeEntryFilterDelegate == null)) {
				this.onBeginUpdateTimeEntryFilterDelegate = new BeginOperationDelegate(this.OnBeginUpdateTimeEntryFilter);
			}
			if ((this.onEndUpdateTimeEntryFilterDelegate == null)) {
				this.onEndUpdateTimeEntryFilterDelegate = new EndOperationDelegate(this.OnEndUpdateTimeEntryFilter);
			}
			if ((this.onUpdateTimeEntryFilterCompletedDelegate == null)) {
				this.onUpdateTimeEntryFilterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateTimeEntryFilterCompleted);
			}
			base.InvokeAsync(this.onBeginUpdateTimeEntryFilterDelegate, new object[] {
						authentication,
						filter}, this.onEndUpdateTimeEntryFilterDelegate, this.onUpdateTimeEntryFilterCompletedDelegate, userState);
		}
		
		public TpFault BatchFilterUpdate(TpAuthentication authentication, System.Collections.Generic.List<TimeEntrySearchDto> privateFilters, System.Collections.Generic.List<TimeEntrySearchDto> publicFilters) {
			return base.Channel.BatchFilterUpdate(authentication, privateFilters, publicFilters);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginBatchFilterUpdate(TpAuthentication authentication, System.Collections.Generic.List<TimeEntrySearchDto> privateFilters, System.Collections.Generic.List<TimeEntrySearchDto> publicFilters, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginBatchFilterUpdate(authentication, privateFilters, publicFilters, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TpFault EndBatchFilterUpdate(System.IAsyncResult result) {
			return base.Channel.EndBatchFilterUpdate(result);
		}
		
		private System.IAsyncResult OnBeginBatchFilterUpdate(object[] inValues, System.AsyncCallback callback, object asyncState) {
			TpAuthentication authentication = ((TpAuthentication)(inValues[0]));
			System.Collections.Generic.List<TimeEntrySearchDto> privateFilters = ((System.Collections.Generic.List<TimeEntrySearchDto>)(inValues[1]));
			System.Collections.Generic.List<TimeEntrySearchDto> publicFilters = ((System.Collections.Generic.List<TimeEntrySearchDto>)(inValues[2]));
			return this.BeginBatchFilterUpdate(authentication, privateFilters, publicFilters, callback, asyncState);
		}
		
		private object[] OnEndBatchFilterUpdate(System.IAsyncResult result) {
			TpFault retVal = this.EndBatchFilterUpdate(result);
			return new object[] {
					retVal};
		}
		
		private void OnBatchFilterUpdateCompleted(object state) {
			if ((this.BatchFilterUpdateCompleted != null)) {
				InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
				this.BatchFilterUpdateCompleted(this, new BatchFilterUpdateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void BatchFilterUpdateAsync(TpAuthentication authentication, System.Collections.Generic.List<TimeEntrySearchDto> privateFilters, System.Collections.Generic.List<TimeEntrySearchDto> publicFilters) {
			BatchFilterUpdateAsync(authentication, privateFilters, publicFilters, null);
		}
		
		public void BatchFilterUpdateAsync(TpAuthentication authentication, System.Collections.Generic.List<TimeEntrySearchDto> privateFilters, System.Collections.Generic.List<TimeEntrySearchDto> publicFilters, object userState) {
			if ((this.onBeginBatchFilterUpdateDelegate == null)) {
				this.onBeginBatchFilterUpdateDelegate = new BeginOperationDelegate(this.OnBeginBatchFilterUpdate);
			}
			if ((this.onEndBatchFilterUpdateDelegate == null)) {
				this.onEndBatchFilterUpdateDelegate = new EndOperationDelegate(this.OnEndBatchFilterUpdate);
			}
			if ((this.onBatchFilterUpdateCompletedDelegate == null)) {
				this.onBatchFilterUpdateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnBatchFilterUpdateCompleted);
			}
			base.InvokeAsync(this.onBeginBatchFilterUpdateDelegate, new object[] {
						authentication,
						privateFilters,
						publicFilters}, this.onEndBatchFilterUpdateDelegate, this.onBatchFilterUpdateCompletedDelegate, userState);
		}
		
		public TimeEntrySaveResultDto ValidatePermissionOfTimeEntry(out TpFault fault, TpAuthentication authentication, TimeEntrySaveDto timeEntry) {
			return base.Channel.ValidatePermissionOfTimeEntry(out fault, authentication, timeEntry);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BeginValidatePermissionOfTimeEntry(TpAuthentication authentication, TimeEntrySaveDto timeEntry, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginValidatePermissionOfTimeEntry(authentication, timeEntry, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TimeEntrySaveResultDto EndValidatePermissionOfTimeEntry(out TpFault fault, System.IAsyncResult result) {
			return base.Channel.EndValidatePermissionOfTimeEntry(out fault, result);
		}
		
		private System.IAsyncResult OnBeginValidatePermissionOfTimeEntry(object[] inValues, System.AsyncCallback callback, object asyncState) {
			TpAuthentication authentication = ((TpAuthentication)(inValues[0]));
			TimeEntrySaveDto timeEntry = ((TimeEntrySaveDto)(inValues[1]));
			return this.BeginValidatePermissionOfTimeEntry(authentication, timeEntry, callback, asyncState);
		}
		
		private object[] OnEndValidatePermissionOfTimeEntry(System.IAsyncResult result) {
			TpFault fault = this.GetDefaultValueForInitialization<TpFault>();
			TimeEntrySaveResultDto retVal = this.EndValidatePermissionOfTimeEntry(out fault, result);
			return new object[] {
					fault,
					retVal};
		}
		
		private void OnValidatePermissionOfTimeEntryCompleted(object state) {
			if ((this.ValidatePermissionOfTimeEntryCompleted != null)) {
				InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
				this.ValidatePermissionOfTimeEntryCompleted(this, new ValidatePermissionOfTimeEntryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void ValidatePermissionOfTimeEntryAsync(TpAuthentication authentication, TimeEntrySaveDto timeEntry) {
			ValidatePermissionOfTimeEntryAsync(authentication, timeEntry, null);
		}
		
		public void ValidatePermissionOfTimeEntryAsync(TpAuthentication authentication, TimeEntrySaveDto timeEntry, object userState) {
			if ((this.onBeginValidatePermissionOfTimeEntryDelegate == null)) {
				this.onBeginValidatePermissionOfTimeEntryDelegate = new BeginOperationDelegate(this.OnBeginValidatePermissionOfTimeEntry);
			}
			if ((this.onEndValidatePermissionOfTimeEntryDelegate == null)) {
				this.onEndValidatePermissionOfTimeEntryDelegate = new EndOperationDelegate(this.OnEndValidatePermissionOfTimeEntry);
			}
			if ((this.onValidatePermissionOfTimeEntryCompletedDelegate == null)) {
				this.onValidatePermissionOfTimeEntryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidatePermissionOfTimeEntryCompleted);
			}
			base.InvokeAsync(this.onBeginValidatePermissionOfTimeEntryDelegate, new object[] {
						authentication,
						timeEntry}, this.onEndValidatePermissionOfTimeEntryDelegate, this.onValidatePermissionOfTimeEntryCompletedDelegate, userState);
		}
		#endregion
	}
}
