/*
 * Edits one time entry, either a stored entry or the running active entry, as an abstract WPF view
 * model built on the project and task selection base. InitializePage reads the navigation payload,
 * sets EditMode and SourceData, loads visual settings from the configuration service, and then
 * copies the entry DTO into flat editable properties through the TimeEntry or ActiveTimeEntry
 * setters. The time properties LogonDate, LogoffDate, LogonTime, LogoffTime and Duration update
 * each other in their setters, and SetPropertyValue is used wherever that chaining must be
 * skipped. Saving copies the properties back into the DTO, calls the time entry or logging service
 * according to permissions, then saves custom fields and closes through event aggregator messages.
 * Every service call is a Begin/End pair whose callback clears IsLoading and passes the outcome to
 * EvaluateFault before continuing.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Input;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Logging;
using Ninject;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.ConfigurationService.Dto;
using TellaLin.Core.Services.CustomFieldService.Dto;
using TellaLin.Core.Services.TimeEntryLoggingService.Dto;
using TellaLin.Core.Services.TimeEntryService;
using TellaLin.Core.Services.TimeEntryService.Dto;
using TellaLin.Core.Wcf.Client;
using TellaLin.Core.Wcf.Client.CustomFieldService;
using TellaLin.Core.Wcf.Client.TimeEntryLoggingService;
using TellaLin.Core.Wcf.Client.TimeEntryService;
using TellaLin.Enums.CustomFields;
using TellaLin.Enums.Projects;
using TellaLin.Enums.Settings;
using TellaLin.Enums.TimeEntries;
using TellaLin.Module.Infrastructure.Core;
using TellaLin.MVVM.Commands;
using TellaLin.MVVM.EventAggregation;
using TellaLin.MVVM.Events;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Core;
using TellaLin.Wpf.Common.UI.Entities;
using TellaLin.Wpf.Common.UI.Events;
using TellaLin.Wpf.Common.UI.Mappings;
using TellaLin.Wpf.Common.UI.NavigationEvents;
using TellaLin.Wpf.Common.UI.Resources;
using TimeHelper = PrilaVia.Utils.TimeHelper;

#endregion

namespace TellaLin.Wpf.Common.UI.ViewModels {
    /// <summary>
    /// Abstract base for time entry editors. Custom field loading and saving know all four
    /// EditModes, but the virtual ExecuteSaveCommand handles only Default and ActiveEntry, so a
    /// derived editor that uses Series or Copies supplies its own save.
    /// </summary>
    public abstract class EditTimeEntryViewModel : ProjectTaskSelectionViewModel {
        #region ProtectedMembers

        /// <summary>
        /// Factory for the custom field service proxy. It is invoked on every read of
        /// CustomFieldService, so with the IoC default each use resolves the delegate again rather
        /// than keeping one instance.
        /// </summary>
        private readonly Func<CustomFieldServiceDelegate> customFieldService;
        /// <summary>
        /// Factory for the configuration service proxy, read through ConfigurationService. Like the
        /// custom field factory, it runs on every access.
        /// </summary>
        private readonly Func<TellaLin.Core.Wcf.Client.ConfigurationServiceDelegate> configurationService;

        #endregion

        #region Ctor

        /// <summary>
        /// Constructor for derived editors that passes no tech log service and no event aggregator
        /// to the base. Each optional argument falls back to the IoC kernel when null, so callers
        /// can inject their own factories and logging settings.
        /// </summary>
        protected EditTimeEntryViewModel(IClientRegistry clientRegistry, bool usePaging,
            LoggingSettingsDto loggingSettingsDto = null, Func<CustomFieldServiceDelegate> customFieldServiceFunc = null,
            Func<TellaLin.Core.Wcf.Client.ConfigurationServiceDelegate> configurationServiceFunc = null)
            : base(
                clientRegistry, null, null,
                ProjectTaskSelectionViewModel.Mode.ProjectTaskSelection) {
            this.UsePaging = usePaging;
            // The lambda defers the kernel lookup until the service is first used, not at
            // construction.
            this.customFieldService = customFieldServiceFunc ?? (() => IoC.Kernel.Get<CustomFieldServiceDelegate>());
            this.configurationService =
                configurationServiceFunc ?? (() => IoC.Kernel.Get<TellaLin.Core.Wcf.Client.ConfigurationServiceDelegate>());
            // Resolved once here, unlike the service factories. CreateNewTimeEntry reads
            // PreventDefaultBreak from it.
            this.LoggingSettings = loggingSettingsDto ?? IoC.Kernel.Get<LoggingSettingsDto>();
        }

        /// <summary>
        /// Same setup as the other constructor, but the log service and event aggregator are passed
        /// in explicitly instead of left null.
        /// </summary>
        protected internal EditTimeEntryViewModel(IClientRegistry clientRegistry, ITechLogService techLogService, IEventAggregator eventAggregator, bool usePaging, LoggingSettingsDto loggingSettingsDto = null, Func<CustomFieldServiceDelegate> customFieldServiceFunc = null, Func<TellaLin.Core.Wcf.Client.ConfigurationServiceDelegate> configurationServiceFunc = null)
            : base(clientRegistry, techLogService, eventAggregator, ProjectTaskSelectionViewModel.Mode.ProjectTaskSelection) {
            this.UsePaging = usePaging;
            this.customFieldService = customFieldServiceFunc ?? (() => IoC.Kernel.Get<CustomFieldServiceDelegate>());
            this.configurationService =
                configurationServiceFunc ?? (() => IoC.Kernel.Get<TellaLin.Core.Wcf.Client.ConfigurationServiceDelegate>());
            this.LoggingSettings = loggingSettingsDto ?? IoC.Kernel.Get<LoggingSettingsDto>();
        }

        /// <summary>
        /// Each read calls the stored factory, so two reads may return different delegate
        /// instances.
        /// </summary>
        protected CustomFieldServiceDelegate CustomFieldService => this.customFieldService();
        protected TellaLin.Core.Wcf.Client.ConfigurationServiceDelegate ConfigurationService => this.configurationService();
        /// <summary>
        /// Fixed for the lifetime of the view model, because it has no setter.
        /// </summary>
        protected LoggingSettingsDto LoggingSettings { get; }

        #endregion

        #region Overrides

        /// <summary>
        /// Runs the base setup, then registers every command with its execute and can-execute
        /// handlers and wires the dependent-property notifications. The three collections are
        /// created last and empty. InitializePage may later replace Customers with the collection
        /// carried by the navigation payload.
        /// </summary>
        public override void Initialize() {
            base.Initialize();

            // Starts as a new entry. InitializePage sets it to false for the edit and active-entry
            // payloads.
            this.IsNew = true;

            this.SaveCommand = this.RegisterCommand(
                this.ExecuteSaveCommand, this.CanExecuteSaveCommand, true);
            // Re-evaluates SaveCommand whenever IsValid changes, so the save action tracks
            // validation without a manual refresh.
            this.AddPropertyChangedNotification(() => this.IsValid, this.SaveCommand);

            this.AddNewCustomerCommand = this.RegisterCommand(
                this.ExecuteAddNewCustomerCommand, this.CanExecuteAddNewCustomerCommand, true);
            this.EditCustomerCommand = this.RegisterCommand(
                this.ExecuteEditCustomerCommand, this.CanExecuteEditCustomerCommand, true);
            this.SelectCustomerCommand = this.RegisterCommand(
                this.ExecuteSelectCustomerCommand, this.CanExecuteSelectCustomerCommand, true);
            this.RemoveCustomerCommand = this.RegisterCommand(
                this.ExecuteRemoveCustomerCommand, this.CanExecuteRemoveCustomerCommand, true);
            this.ShowTimeframeCommand = this.RegisterCommand(
                this.ExecuteShowTimeframeCommand, this.CanExecuteShowTimeframeCommand, true);
            this.ShowDurationCommand = this.RegisterCommand(
                this.ExecuteShowDurationCommand, this.CanExecuteShowDurationCommand, true);

            this.AddNewProjectCommand = this.RegisterCommand(
                this.ExecuteAddNewProjectCommand, this.CanExecuteAddNewProjectCommand, true);
            this.EditProjectCommand = this.RegisterCommand(
                this.ExecuteEditProjectCommand, this.CanExecuteEditProjectCommand, true);
            this.SelectProjectCommand = this.RegisterCommand(
                this.ExecuteSelectProjectCommand, this.CanExecuteSelectProjectCommand, true);

            this.OpenLogonGPSCommand = this.RegisterCommand(
                this.ExecuteOpenLogonGPSCommand, this.CanExecuteOpenLogonGPSCommand, true);
            this.OpenLogoffGPSCommand = this.RegisterCommand(
                this.ExecuteOpenLogoffGPSCommand, this.CanExecuteOpenLogoffGPSCommand, true);

            // The permission-derived properties all read Authentication, so a new Authentication
            // re-notifies each of them.
            this.AddPropertyChangedNotification(() => this.Authentication,
                () => this.IsReadOnly, () => this.CanManageTimeEntries, () => this.CanAccessCustomers, () => this.CanManageCustomers, () => this.CanManageLogging);
            // EditCustomerCommand needs a current customer, so a customer change re-queries it.
            this.AddPropertyChangedNotification(() => this.CurrentCustomer, this.EditCustomerCommand);
            // IsReadOnly feeds both customer rights and the task switch flag, so each is
            // re-notified when it changes.
            this.AddPropertyChangedNotification(() => this.IsReadOnly, () => this.CanAccessCustomers, () => this.CanManageCustomers, () => this.IsNotReadOnlyAndTaskSwitchEnabled);
            this.AddPropertyChangedNotification(() => this.IsReadOnly, this.SelectProjectCommand, this.SelectCustomerCommand, this.RemoveTasksCommand);
            // A project change re-notifies the time fields because ValidateViewModel judges them
            // by the project's BookingType.
            this.AddPropertyChangedNotification(() => this.CurrentProject, () => this.LogonTime);
            this.AddPropertyChangedNotification(() => this.CurrentProject, () => this.LogoffTime);
            this.AddPropertyChangedNotification(() => this.CurrentProject, () => this.Duration);
            this.AddPropertyChangedNotification(() => this.CustomFields, () => this.HasCustomFields);
            // IsDurationOrRetroactiveEntry depends on two flags, so a change to either of them
            // re-notifies it.
            this.AddPropertyChangedNotification(() => this.IsDurationEntry, () => this.IsDurationOrRetroactiveEntry);
            this.AddPropertyChangedNotification(() => this.IsRetroactiveProjectAccounting, () => this.IsDurationOrRetroactiveEntry);
            // CanManageTimeEntries is true whenever IsRetroactiveProjectAccounting is, so it has
            // to follow that flag.
            this.AddPropertyChangedNotification(() => this.IsRetroactiveProjectAccounting, () => this.CanManageTimeEntries);

            this.Projects = new ObservableCollection<ProjectItem>();
            this.Tasks = new ObservableCollection<TaskItem>();
            this.Customers = new ObservableCollection<CustomerItem>();
        }

        /// <summary>
        /// Skips customers already disposed so that no item is disposed twice, then drops the
        /// collection. Base disposal runs last. After this, the CurrentCustomer setter recreates an
        /// empty collection if it is used again.
        /// </summary>
        public override void Dispose(bool disposing) {
            if (disposing) {
                foreach (CustomerItem item in this.Customers.Where(c => !c.IsDisposed)) {
                    item.Dispose();
                }
                this.Customers = null;

            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Checks the payload against each navigation type in turn, and any combination of branches
        /// may apply to one object. The DTO itself is applied inside LoadVisualSettings callbacks,
        /// so it arrives only after the settings have loaded, which can be after this method
        /// returns.
        /// </summary>
        public override void InitializePage(object extraData) {
            try {
                this.IsLoading = true;
                base.InitializePage(extraData);

                // A null payload matches no branch, leaves IsNew true and ends with SourceData set
                // to TimeEntry.
                NavigateToEditTimeEntry editData = (extraData as NavigateToEditTimeEntry);
                if (editData != null) {
                    // Authentication has to be set before LoadVisualSettings, because that call
                    // sends it to the configuration service.
                    this.Authentication = editData.Authentication;
                    this.IsNew = false;
                    this.Customers = editData.Customers;

                    // TimeEntry is assigned only once the settings are stored, so the
                    // CurrentProject setter already sees the loaded DefaultShowAccountingDetails
                    // when it picks the accounting details.
                    this.LoadVisualSettings(() => {
                        this.TimeEntry = editData.TimeEntry;
                        this.RefreshContent();
                    });
                }

                NavigateToCreateTimeEntry createData = (extraData as NavigateToCreateTimeEntry);
                if (createData != null) {
                    this.Authentication = createData.Authentication;
                    this.Customers = createData.Customers;

                    // No existing DTO is carried here. CreateNewTimeEntry asks the service for a
                    // fresh entry on the payload date, and a DateTime.MinValue date becomes today.
                    this.LoadVisualSettings(() => this.CreateNewTimeEntry(null, createData.Date));
                }

                NavigateToEditActiveTimeEntry editActiveEntry = extraData as NavigateToEditActiveTimeEntry;
                if (editActiveEntry != null) {
                    this.SourceData = SourceData.ActiveTimeEntry;
                    this.IsNew = false;
                    this.Authentication = editActiveEntry.Authentication;
                    // From here on, the LogoffTime getter returns the current time on every read
                    // instead of the stored value.
                    this.logoffTimeFunc = TimeHelper.Now;
                    this.Customers = editActiveEntry.Customers;

                    // As in the edit branch, the active entry is applied only after the visual
                    // settings load.
                    this.LoadVisualSettings(() => {
                        this.ActiveTimeEntry = editActiveEntry.TimeEntry;
                        this.RefreshContent();
                    });
                } else {
                    // Every payload except the active-entry one, including null, marks the data
                    // source as a stored time entry.
                    this.SourceData = SourceData.TimeEntry;
                }
                // Set the edit mode to facilitate comparisons elsewhere and in derived view models
                if (extraData is NavigateToEditTimeEntry) {
                    this.EditMode = EditModes.Default;
                }
                if (extraData is NavigateToEditActiveTimeEntry) {
                    this.EditMode = EditModes.ActiveEntry;
                }
                // Edit and create payloads both use Default, so they both save through
                // SaveTimeEntry.
                if (extraData is NavigateToCreateTimeEntry) {
                    this.EditMode = EditModes.Default;
                }
                // Retroactive project accounting is an extra flag on top of the mode chosen above.
                // It grants CanManageTimeEntries, counts as a duration entry for the UI, and makes
                // SaveTimeEntry skip its service call.
                NavigateToEditRetroactiveProjectAccountingTimeEntry retroactiveProjectAccountingData = extraData as NavigateToEditRetroactiveProjectAccountingTimeEntry;
                if (retroactiveProjectAccountingData != null) {
                    this.IsRetroactiveProjectAccounting = true;

                    // Looks in the already loaded Projects for the project whose id the payload
                    // names as the break replacement. If it is there, the project is relabelled
                    // with the break-time text, its description is emptied, and its tasks are
                    // replaced by an empty collection, so no task can be picked for it.
                    var breakProject = this.Projects.FirstOrDefault(p => p.Id == retroactiveProjectAccountingData.ReplaceWithBreakId );
                    if (breakProject != null) {
                        breakProject.Name = EditTimeEntryStrings.BreakTime;
                        breakProject.Description = string.Empty;
                        breakProject.Tasks = new ObservableCollection<TaskItem>();
                        
                    }

                }
            } finally {
                // Cleared even when a branch throws. The asynchronous loads started above set
                // IsLoading again on their own and clear it in their callbacks.
                this.IsLoading = false;
            }
        }

        #endregion

        #region CustomFields

        /// <summary>
        /// Fills CustomFields and CustomFieldContent for one entry, then runs onOkAction. Copies
        /// and Series get empty collections and the callback at once. Other modes call the service
        /// with a source picked from EditMode: Default maps to TimeEntry, ActiveEntry to
        /// ActiveTimeEntry, and anything else to Template.
        /// </summary>
        private void LoadCustomFields(Guid timeEntryId, Action onOkAction) {
            if (this.EditMode == EditModes.Copies || this.EditMode == EditModes.Series) {
                this.CustomFieldContent = new ObservableCollection<CustomFieldContentDto>();
                this.CustomFields = new ObservableCollection<CustomFieldDto>();
            
                // Invoked without a null check in this branch, so callers must pass a callback
                // whenever EditMode can be Copies or Series.
                onOkAction.Invoke();
            } else {
                this.IsLoading = true;
                this.CustomFieldService(s =>
                    s.BeginLoadCustomFields(this.Authentication,
                        this.EditMode == EditModes.Default ? SourceData.TimeEntry :
                        this.EditMode == EditModes.ActiveEntry ? SourceData.ActiveTimeEntry : SourceData.Template,
                        timeEntryId, async => {
                            TpFault fault = null;
                            List<CustomFieldContentDto> customFieldContent = null;
                            List<CustomFieldDto> customFields = null;
                            // SecuredWebCall wraps the End call. Its boolean tells EvaluateFault
                            // whether the call itself completed, while fault carries any
                            // service-side error.
                            bool okWebCall = this.SecuredWebCall(s, () =>
                                    fault = s.EndLoadCustomFields(out customFieldContent, out customFields, async)
                            );
                            // Cleared before the fault check, so a failed load still ends the
                            // loading state.
                            this.IsLoading = false;

                            // No retry command is given here. The callback runs only when both
                            // lists came back non-null. Otherwise the collections keep their
                            // previous values and the caller's follow-up never runs.
                            if (this.EvaluateFault(okWebCall, fault, null, this.Authentication)) {
                                if (customFieldContent != null && customFields != null) {
                                    this.CustomFieldContent =
                                        customFieldContent.ToObservableCollection();
                                    this.CustomFields = customFields.ToObservableCollection();

                                    onOkAction?.Invoke();
                                }

                            }
                        }, null));
            }
        }

        #endregion

        /// <summary>
        /// Loads the per-user display settings and runs okAction once they are stored. On a fault,
        /// EvaluateFault gets a command that calls this method again with the same okAction, so a
        /// retry resumes the same follow-up, for example applying the entry in InitializePage.
        /// </summary>
        protected void LoadVisualSettings(Action okAction = null) {
            this.IsLoading = true;
            this.ConfigurationService(s => {
                s.BeginLoadVisualSettings(this.Authentication, async => {
                    TpFault fault = null;
                    VisualSettingsDto visualSettingsBacking = null;
                    bool okWebCall = this.SecuredWebCall(s, () =>
                        visualSettingsBacking = s.EndLoadVisualSettings(out fault,async)
                    );
                    this.IsLoading = false;

                    // The settings DTO is read only after a successful evaluation.
                    if (this.EvaluateFault(okWebCall, fault, new DynamicCommand(x => this.LoadVisualSettings(okAction)), this.Authentication)) {
                        this.DefaultShowAccountingDetails = visualSettingsBacking.DefaultShowAccountingDetails;
                        this.DefaultIsDescriptionMandatory = visualSettingsBacking.DefaultIsDescriptionMandatory;
                        // The checkbox settings form a bit set, and each Show flag is true when
                        // its bit is present. For example, a value with Important and OnSite set
                        // leaves only ShowNotInvoicedFlag false.
                        this.ShowImportantFlag =
                            visualSettingsBacking.TimeEntryCheckboxes.HasFlag(TimeEntryCheckbox.Important);
                        this.ShowOnSiteFlag =
                            visualSettingsBacking.TimeEntryCheckboxes.HasFlag(TimeEntryCheckbox.OnSite);
                        this.ShowNotInvoicedFlag =
                            visualSettingsBacking.TimeEntryCheckboxes.HasFlag(TimeEntryCheckbox.NotInvoiced);

                        // Runs only on success, so the entry is never applied with default visual
                        // settings.
                        okAction?.Invoke();
                    }
                }, null);
            });
        }

        #region Properties

        /// <summary>
        /// Property backing for the field CustomFieldContent
        /// </summary>
        public ObservableCollection<CustomFieldContentDto> CustomFieldContent {
            get => this.GetPropertyValue(() => this.CustomFieldContent);
            set => this.SetPropertyValue(() => this.CustomFieldContent, value);
        }

        /// <summary>
        /// Property backing for the field CustomFields
        /// </summary>
        public ObservableCollection<CustomFieldDto> CustomFields {
            get => this.GetPropertyValue(() => this.CustomFields);
            set => this.SetPropertyValue(() => this.CustomFields, value);
        }

        /// <summary>
        /// False both when CustomFields is null, as it is before the first load, and when it is
        /// empty.
        /// </summary>
        public bool HasCustomFields => this.CustomFields?.Any() == true;
        /// <summary>
        /// Property backing for the field IsRetroactiveProjectAccounting
        /// </summary>
        public bool IsRetroactiveProjectAccounting {
            get => this.GetPropertyValue(() => this.IsRetroactiveProjectAccounting);
            set => this.SetPropertyValue(() => this.IsRetroactiveProjectAccounting, value);
        }

        /// <summary>
        /// Acts only when the new project's Id differs from the current one, with null treated as
        /// its own value. Re-selecting the same project therefore keeps the current customer and
        /// accounting details. Details are shown when the project's backing asks for them, or, when
        /// its backing leaves this unset, when DefaultShowAccountingDetails does. Otherwise
        /// AccountingDetails becomes null.
        /// </summary>
        public override ProjectItem CurrentProject {
            get => base.CurrentProject;
            set {
                if (this.CurrentProject?.Id != value?.Id) {
                    base.CurrentProject = value;
                    this.AccountingDetails = value != null &&
                                             (value.ProjectBacking?.ShowAccountingDetails ?? this.DefaultShowAccountingDetails)
                        ? value.ProjectBacking?.FurtherAccountingDetails
                        : null;

                    // The customer always follows the project. A project whose backing carries a
                    // customer replaces CurrentCustomer with a mapped item, and any other project
                    // clears it. Code that sets both must set the project first.
                    if (this.CurrentProject != null && this.CurrentProject.ProjectBacking != null &&
                        this.CurrentProject.ProjectBacking.Customer != null) {
                        this.CurrentCustomer =
                            TellaLin.Wpf.Common.UI.Mappings.CustomerDtoMapping.ToCustomerItem(this.CurrentProject
                                .ProjectBacking.Customer);
                    } else {
                        this.CurrentCustomer = null;
                    }
                }
            }
        }

        /// <summary>
        ///     Property backing for the field WindowTitle
        /// </summary>
        public String WindowTitle {
            get => this.GetPropertyValue(() => this.WindowTitle);
            set => this.SetPropertyValue(() => this.WindowTitle, value);
        }

        /// <summary>
        /// Retroactive accounting grants this regardless of permissions. Otherwise the user needs
        /// the timeEntries@manage permission, and a null Authentication yields false.
        /// </summary>
        public bool CanManageTimeEntries =>
            this.IsRetroactiveProjectAccounting || (this.Authentication?.Permissions.Contains("timeEntries@manage") ==
                                                    true);

        /// <summary>
        /// SaveActiveTimeEntry uses this to choose between the full save and the restricted save.
        /// </summary>
        public bool CanManageLogging =>
            this.Authentication?.Permissions.Contains("logging@manage") == true;

        /// <summary>
        /// A selected timeEntry thats up to edit
        /// </summary>
        public virtual TimeEntryDto TimeEntry {
            get => this.GetPropertyValue(() => this.TimeEntry);
            // Assigning a DTO spreads it into the editable properties, and assigning the same
            // value returns early. The time fields are written with SetPropertyValue so that the
            // cross-updating setters of LogonDate, LogonTime, LogoffTime and Duration do not fire
            // partway through the copy.
            set {
                if (!this.SetPropertyValue(() => this.TimeEntry, value)) {
                    return;
                }

                if (value != null) {
                    try {
                        this.IsLoading = true;

                        // ReferenceDate follows the entry's logon time.
                        // ExecuteSelectProjectCommand passes it to the project selection dialog.
                        this.SetPropertyValue(() => this.ReferenceDate, (DateTime?)value.LogonTime);
                        // The project must come before the customer, because the CurrentProject
                        // setter overwrites CurrentCustomer with the project's own customer.
                        this.InitializeProject(value.ProjectId, value.ProjectName);
                        // An empty customer id means the entry has no customer, so any customer
                        // the project setter picked is cleared again.
                        if (value.CustomerId != Guid.Empty) {
                            this.InitializeCustomer(value.CustomerId, value.CustomerRefNr, value.CustomerName);
                        } else {
                            this.CurrentCustomer = null;
                        }
                        // An empty task id clears the task without adding a placeholder.
                        if (value.TaskId != Guid.Empty) {
                            this.InitializeTask(value.TaskId, value.TaskName);
                        } else {
                            this.CurrentTask = null;
                        }

                        this.SetPropertyValue(() => this.LogonDate, value.LogonTime.Date);
                        // Timeframe entries keep both clock times. Other entries get null for both
                        // and are described by Duration alone.
                        this.SetPropertyValue(() => this.LogonTime,
                            TimeEntryDtoHelper.IsTimeFrameEntry(value) ? value.LogonTime : (DateTime?)null);
                        this.SetPropertyValue(() => this.LogoffTime,
                            TimeEntryDtoHelper.IsTimeFrameEntry(value) ? value.LogoffTime : (DateTime?)null);
                        this.SetPropertyValue(() => this.Duration, TimeHelper.ToTimeSpan(value.Duration));
                        // BreakTime goes through its setter, because that setter has no side
                        // effects.
                        this.BreakTime = TimeHelper.ToTimeSpan(value.BreakTime);

                        this.IsImportant = value.IsImportant;
                        this.IsOnSite = value.IsOnSite;
                        this.IsNotInvoiced = value.IsNotInvoiced;
                        this.TimeEntryId = value.Id;
                        // Set after the times so that the duration flag matches the DTO even if a
                        // time setter ran earlier.
                        this.IsDurationEntry = TimeEntryDtoHelper.IsDurationEntry(value);
                        this.Description = value.Description;
                        // A missing location gives an empty address, so bindings never see null
                        // here.
                        this.LogonGeoAddress = value.LogonLocation?.GeoAddress ?? string.Empty;
                        this.LogoffGeoAddress = value.LogoffLocation?.GeoAddress ?? string.Empty;
                        // A location counts only when both coordinates are nonzero. The
                        // coordinates are formatted with the invariant culture, so the link always
                        // uses a dot as the decimal separator whatever the UI culture.
                        if (value.LogonLocation != null && value.LogonLocation?.Latitude != 0 && value.LogonLocation?.Longitude != 0) {
                            this.LogonGeoHRef = "http://maps.google.com/maps?q=" + value.LogonLocation?.Latitude.ToString(CultureInfo.InvariantCulture) + "," + value.LogonLocation?.Longitude.ToString(CultureInfo.InvariantCulture) + "&ll=" + value.LogonLocation?.Latitude.ToString(CultureInfo.InvariantCulture) + "," + value.LogonLocation?.Longitude.ToString(CultureInfo.InvariantCulture) + "&z=13";
                        } else {
                            this.LogonGeoHRef = string.Empty;
                        }
                        if (value.LogoffLocation != null && value.LogoffLocation?.Latitude != 0 && value.LogoffLocation?.Longitude != 0) {
                            this.LogoffGeoHRef = "http://maps.google.com/maps?q=" + value.LogoffLocation?.Latitude.ToString(CultureInfo.InvariantCulture) + "," + value.LogoffLocation?.Longitude.ToString(CultureInfo.InvariantCulture) + "&ll=" + value.LogoffLocation?.Latitude.ToString(CultureInfo.InvariantCulture) + "," + value.LogoffLocation?.Longitude.ToString(CultureInfo.InvariantCulture) + "&z=13";
                        } else {
                            this.LogoffGeoHRef = string.Empty;
                        }

                        // True when at least one of the two map links was built.
                        this.IsGPSAvailable = !string.IsNullOrEmpty(this.LogonGeoHRef) || !string.IsNullOrEmpty(this.LogoffGeoHRef);

                        // Custom fields load asynchronously after this setter returns. The empty
                        // callback means nothing else waits for them.
                        this.LoadCustomFields(value.Id, () => { });
                    } finally {
                        this.IsLoading = false;
                    }
                } else {

                    // Clearing the DTO through this setter empties only Description and keeps
                    // every other field. LogonDate bypasses this branch by nulling the DTO with
                    // SetPropertyValue.
                    this.Description = string.Empty;
                }

            }
        }

        /// <summary>
        /// Property backing for the field IsDurationEntry
        /// </summary>
        public virtual bool IsDurationEntry {
            get => this.GetPropertyValue(() => this.IsDurationEntry);
            set => this.SetPropertyValue(() => this.IsDurationEntry, value);
        }

        /// <summary>
        /// True when either flag is set.
        /// </summary>
        public bool IsDurationOrRetroactiveEntry => this.IsDurationEntry || this.IsRetroactiveProjectAccounting;

        /// <summary>
        /// Selects the project with this id. An unknown, non-empty id becomes a supplementary
        /// placeholder item built from the entry's name, while an empty id leaves the project null.
        /// The list change runs through Dispatch, and this thread blocks on the event until it has
        /// run, so CurrentProject is set before the method returns.
        /// </summary>
        private void InitializeProject(Guid projectId, string projectName) {
            ProjectItem project = this.Projects.FirstOrDefault(p => p.Id == projectId);
            if (project == null && projectId != Guid.Empty) {
                project = new ProjectItem(this.ClientRegistry) { Id = projectId, Name = projectName, IsSupplementary = true };

                AutoResetEvent waitEvent = new AutoResetEvent(false);
                this.Dispatch(() => {
                    // A project named NN is removed first. Then every earlier supplementary item
                    // is removed by building a new collection, and the new placeholder is added.
                    // At most one supplementary project is ever listed.
                    ProjectItem nn = this.Projects.FirstOrDefault(p => p.Name == "NN");
                    if (nn != null) {
                        this.Projects.Remove(nn);
                    }
                    this.Projects = Projects.Except(Projects.Where(p => p.IsSupplementary)).ToObservableCollection();
                    this.Projects.Add(project);
                    this.CurrentProject = project;
                    waitEvent.Set();
                });

                waitEvent.WaitOne();
            } else {
                // A null project, the empty-id case, clears CurrentProject.
                this.CurrentProject = project;
            }
        }

        /// <summary>
        /// Works like InitializeProject but for tasks. Existing tasks are kept, an unknown id is
        /// appended as a placeholder, and the caller blocks until the dispatcher has run the
        /// change. Callers only pass non-empty ids.
        /// </summary>
        private void InitializeTask(Guid taskId, string taskName) {
            TaskItem task = this.Tasks.FirstOrDefault(t => t.Id == taskId);
            if (task == null) {
                task = new TaskItem(this.ClientRegistry) { Id = taskId, Description = taskName };

                AutoResetEvent waitEvent = new AutoResetEvent(false);
                this.Dispatch(() => {
                    this.Tasks.Add(task);
                    this.CurrentTask = task;
                    waitEvent.Set();
                });

                waitEvent.WaitOne();
            } else {
                this.CurrentTask = task;
            }
        }

        /// <summary>
        /// Uses the listed customer with this id, or a new item built from the entry's fields.
        /// Adding a new item to Customers is left to the CurrentCustomer setter.
        /// </summary>
        private void InitializeCustomer(Guid customerId, string customerRefNr, string customerName) {
            CustomerItem customer = this.Customers.FirstOrDefault(c => c.Id == customerId) ?? new CustomerItem(this.ClientRegistry) {
                                        Id = customerId,
                                        CustomerRefNr = customerRefNr,
                                        CustomerName = customerName
                                    };
            this.CurrentCustomer = customer;
        }

        public string Description {
            get => this.GetPropertyValue(() => this.Description);
            set {
                // Only an actual change of the text calls RefreshContent.
                if (this.SetPropertyValue(() => this.Description, value)) {
                    this.RefreshContent();
                }
            }
        }

        /// <summary>
        ///     Property backing for the field AccountingDetails
        /// </summary>
        public string AccountingDetails {
            get => this.GetPropertyValue(() => this.AccountingDetails);
            set => this.SetPropertyValue(() => this.AccountingDetails, value);
        }

        /// <summary>
        ///     Property backing for the field DefaultShowAccountingDetails
        /// </summary>
        public bool DefaultShowAccountingDetails {
            get => this.GetPropertyValue(() => this.DefaultShowAccountingDetails);
            set => this.SetPropertyValue(() => this.DefaultShowAccountingDetails, value);
        }

        /// <summary>
        ///     Property backing for the field DefaultIsDescriptionMandatory
        /// </summary>
        public bool DefaultIsDescriptionMandatory {
            get => this.GetPropertyValue(() => this.DefaultIsDescriptionMandatory);
            set => this.SetPropertyValue(() => this.DefaultIsDescriptionMandatory, value);
        }

        /// <summary>
        ///     Property backing for the field ShowImportantFlag
        /// </summary>
        public bool ShowImportantFlag {
            get => this.GetPropertyValue(() => this.ShowImportantFlag);
            set => this.SetPropertyValue(() => this.ShowImportantFlag, value);
        }

        /// <summary>
        ///     Property backing for the field ShowOnSiteFlag
        /// </summary>
        public bool ShowOnSiteFlag {
            get => this.GetPropertyValue(() => this.ShowOnSiteFlag);
            set => this.SetPropertyValue(() => this.ShowOnSiteFlag, value);
        }

        /// <summary>
        ///     Property backing for the field ShowNotInvoicedFlag
        /// </summary>
        public bool ShowNotInvoicedFlag {
            get => this.GetPropertyValue(() => this.ShowNotInvoicedFlag);
            set => this.SetPropertyValue(() => this.ShowNotInvoicedFlag, value);
        }

        public bool IsImportant {
            get => this.GetPropertyValue(() => this.IsImportant);
            set => this.SetPropertyValue(() => this.IsImportant, value);
        }

        /// <summary>
        ///     Property backing for the field IsNotInvoiced
        /// </summary>
        public bool IsNotInvoiced {
            get => this.GetPropertyValue(() => this.IsNotInvoiced);
            set => this.SetPropertyValue(() => this.IsNotInvoiced, value);
        }

        /// <summary>
        ///     Property backing for the field IsOnSite
        /// </summary>
        public bool IsOnSite {
            get => this.GetPropertyValue(() => this.IsOnSite);
            set => this.SetPropertyValue(() => this.IsOnSite, value);
        }

        /// <summary>
        /// Property backing for the field BreakTime
        /// </summary>
        public TimeSpan BreakTime {
            get => this.GetPropertyValue(() => this.BreakTime);
            set => this.SetPropertyValue(() => this.BreakTime, value);
        }

        /// <summary>
        /// Property backing for the field Duration
        /// </summary>
        public TimeSpan Duration {
            get => this.GetPropertyValue(() => this.Duration);
            // A real change moves LogoffTime to LogonTime plus the new duration, written past its
            // setter. For example, logon 08:00 and duration 2:30 give logoff 10:30. During
            // retroactive accounting, a nonzero break is set equal to the new duration. Without a
            // logon time, only the duration itself is stored.
            set {
                if (this.SetPropertyValue(() => this.Duration, value)) {
                    if (this.LogonTime != null) {
                        this.SetPropertyValue(() => this.LogoffTime, this.LogonTime.Value.Add(this.Duration));
                    }

                    if (this.IsRetroactiveProjectAccounting) {
                        if (this.BreakTime.TotalHours > 0) {
                            this.BreakTime = this.Duration;
                        }
                    }

                    this.RefreshContent();
                }
            }
        }

        /// <summary>
        /// Property backing for the field LogonTime
        /// </summary>
        public virtual DateTime? LogonTime {
            get => this.GetPropertyValue(() => this.LogonTime);
            // After a real change, a logon at or past the logoff sets the logoff to logon plus one
            // minute through its setter. Duration then becomes the logoff-minus-logon span. If
            // there is no logoff but the duration is positive, the logoff is set to logon plus
            // duration. For example, logoff 09:00 and a new logon 09:30 give logoff 09:31 and
            // duration 0:01.
            set {
                if (this.SetPropertyValue(() => this.LogonTime, value)) {
                    if (this.LogonTime != null && this.LogoffTime != null && this.LogonTime >= this.LogoffTime) {
                        this.LogoffTime = ((DateTime)this.LogonTime).AddMinutes(1);
                    } else {
                        this.RefreshContent();
                    }

                    if (this.LogoffTime != null && this.LogonTime != null) {
                        this.SetPropertyValue(() => this.Duration, this.LogoffTime.Value - this.LogonTime.Value);
                    } else if (this.LogoffTime == null && this.LogonTime != null && this.Duration > TimeSpan.Zero) {
                        this.SetPropertyValue(() => this.LogoffTime, this.LogonTime + this.Duration);
                    }
                }
            }
        }

        /// <summary>
        /// Property backing for the field LogoffTime
        /// </summary>
        public virtual DateTime? LogoffTime {
            // While logoffTimeFunc is set, which happens only for the active entry, the getter
            // returns its result and ignores the stored value.
            get => this.logoffTimeFunc?.Invoke() ?? this.GetPropertyValue(() => this.LogoffTime);
            set {
                // With both times present, the value's clock time is placed on LogonDate. A result
                // before the logon, or exactly at midnight, moves to the next day. Duration is
                // updated first, then LogoffTime. For example, with LogonDate day 5, logon 22:00
                // and value 02:00, the merged day 5 02:00 is before the logon, so the logoff
                // becomes day 6 02:00 and the duration 4:00.
                if (this.LogonTime != null && value != null) {
                    var t = TimeHelper.MergeDateTime(this.LogonDate, (DateTime)value);
                    if (((t < this.LogonTime) || t.TimeOfDay == TimeSpan.Zero)) {
                        t = t.AddDays(1);
                    }
                    if (this.LogonTime != null) this.SetPropertyValue(() => this.Duration, t - this.LogonTime.Value);
                    if (this.SetPropertyValue(() => this.LogoffTime, (DateTime?)t)) {
                        this.RefreshContent();
                    }
                } else if(this.SetPropertyValue(() => this.LogoffTime, (DateTime?)null)) {
                    this.RefreshContent();
                }
            }
        }

        /// <summary>
        /// Property backing for the field UsePaging
        /// </summary>
        public bool UsePaging {
            get => this.GetPropertyValue(() => this.UsePaging);
            set => this.SetPropertyValue(() => this.UsePaging, value);
        }

        #endregion

        #region Commands
        #region SaveCommand

        /// <summary>
        /// Backing ICommand field for property SaveCommand
        /// </summary>
        public ICommand SaveCommand {
            get => this.GetPropertyValue(() => this.SaveCommand);
            set => this.SetPropertyValue(() => this.SaveCommand, value);
        }

        /// <summary>
        /// Method to check whether the SaveCommand command may execute
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="eventArgs">The <see cref="CanExecuteRoutedEventArgs"/> instance containing the event data</param>
        public void CanExecuteSaveCommand(object sender, CanExecuteRoutedEventArgs eventArgs) {
            // Save stays disabled until IsValid, which is built from ValidateViewModel, holds.
            eventArgs.CanExecute = this.IsValid;
        }

        /// <summary>
        /// Method to invoke when the SaveCommand command executes
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="eventArgs">The <see cref="ExecutedRoutedEventArgs"/> instance containing the event data</param>
        public virtual void ExecuteSaveCommand(object sender, ExecutedRoutedEventArgs eventArgs) {
            // Ignored while a load or save is running, so a second save cannot start while one is
            // in flight.
            if (this.IsLoading) {
                return;
            }
            // Runs the save chain: entry, then custom fields, then CloseTimeEntry, where each step
            // starts only after the previous one succeeded. Series and Copies reach the default
            // branch and throw, so editors that use those modes have to override this method.
            switch (EditMode) {
                case EditModes.Default:
                    this.SaveTimeEntry(this.SaveCommand, () => this.SaveCustomFields(CloseTimeEntry));
                    break;
                case EditModes.ActiveEntry:
                    this.SaveActiveTimeEntry(this.SaveCommand, () => this.SaveCustomFields(CloseTimeEntry));
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Navigates back and asks entry lists to refresh. The client context is refreshed only for
        /// users who can manage time entries. DialogResult is set last.
        /// </summary>
        private void CloseTimeEntry() {
            this.EventAggregator.PublishMessage(new GoBackNavigationRequest());
            this.EventAggregator.PublishMessage(new UpdateEntriesEvent());
            if (this.CanManageTimeEntries) {
                this.EventAggregator.PublishMessage(new UpdateClientContextEvent());
            }
            this.DialogResult = true;
        }

        /// <summary>
        /// Asks the service for a new entry on the given date and loads it into the editor.
        /// DateTime.MinValue stands for today. With onLoaded, the editor keeps its values and
        /// onLoaded runs after the entry is stored.
        /// </summary>
        protected virtual void CreateNewTimeEntry(ICommand callingCommand, DateTime dateToCreate, Action onLoaded = null) {
            // A proxy is resolved from the IoC kernel on each call.
            TimeEntryServiceDelegate proxy = IoC.Kernel.Get<TimeEntryServiceDelegate>();
            this.IsLoading = true;
            // DateTime.MinValue stands for no date and becomes today.
            if(dateToCreate == DateTime.MinValue) {
                dateToCreate = TimeHelper.Today;
            }

            proxy(service =>
                service.BeginCreateNewTimeEntry(this.Authentication, dateToCreate, async => {
                    TpFault fault = null;
                    TimeEntryDto createdTimeEntry = null;
                    bool okWebCall = this.SecuredWebCall(service, () =>
                        createdTimeEntry = service.EndCreateNewTimeEntry(out fault, async)
                    );
                    // Cleared before the fault check, so a failed request still ends the loading
                    // state.
                    this.IsLoading = false;

                    if (this.EvaluateFault(okWebCall, fault, callingCommand, this.Authentication)) {
                        // With PreventDefaultBreak set, the break the service proposes is zeroed
                        // before the entry reaches the editor.
                        if (this.LoggingSettings.PreventDefaultBreak) {
                            createdTimeEntry.BreakTime = 0;
                        }
                        // With onLoaded, the DTO is stored past the TimeEntry setter, so the
                        // user's edits stay in the properties and only TimeEntryId is taken from
                        // the new entry. Without it, the setter loads the entry into every field.
                        if (onLoaded != null) {
                            this.SetPropertyValue(() => this.TimeEntry, createdTimeEntry);
                            this.TimeEntryId = createdTimeEntry.Id;
                            onLoaded.Invoke();
                        } else {
                            this.TimeEntry = createdTimeEntry;
                        }
                    }
                    // Runs after both success and failure, so the view always refreshes once the
                    // call returns.
                    this.RefreshContent();
                }, null));
        }

        /// <summary>
        /// Reloads the entry by TimeEntryId. If the service returns no entry, a new entry is
        /// created on LogonDate instead. With onLoaded, the editor keeps its values and onLoaded
        /// runs after the entry is stored.
        /// </summary>
        protected virtual void ReloadTimeEntry(ICommand callingCommand, Action onLoaded = null) {
            // Asks the service for the single entry whose id is TimeEntryId.
            TimeEntryServiceDelegate proxy = IoC.Kernel.Get<TimeEntryServiceDelegate>();
            this.IsLoading = true;
            proxy(service =>
                service.BeginLoadTimeEntries(this.Authentication, new List<Guid> { this.TimeEntryId }, async => {
                    TpFault fault = null;
                    List<TimeEntryDto> loadedTimeEntries = null;
                    bool okWebCall = this.SecuredWebCall(service, () =>
                        loadedTimeEntries = service.EndLoadTimeEntries(out fault, async)
                    );
                    this.IsLoading = false;

                    if (this.EvaluateFault(okWebCall, fault, callingCommand, this.Authentication)) {
                        // A null or empty result is treated as a missing entry and falls through
                        // to creating a new one on LogonDate, which then passes onLoaded along.
                        if (loadedTimeEntries?.Any() == true) {
                            if (onLoaded != null) {
                                // Stored past the setter, as in CreateNewTimeEntry, so that the
                                // pending edits survive until onLoaded saves them.
                                this.SetPropertyValue(() => this.TimeEntry, loadedTimeEntries.First());
                                onLoaded.Invoke();
                            } else {
                                this.TimeEntry = loadedTimeEntries.First();
                            }
                        } else {
                            //entity does not exist --> do as new
                            this.CreateNewTimeEntry(callingCommand, this.LogonDate, onLoaded);
                        }
                    }
                }, null));
        }

        /// <summary>
        /// Copies and Series skip the service and continue at once. Otherwise the current
        /// CustomFieldContent is sent for TimeEntryId, with the source picked from EditMode as in
        /// LoadCustomFields. EvaluateFault gets OkDialogCommand, and onOkAction runs only on
        /// success.
        /// </summary>
        protected virtual void SaveCustomFields(Action onOkAction) {
            if (this.EditMode == EditModes.Copies || this.EditMode == EditModes.Series) {
                onOkAction.Invoke();
            } else {
                this.IsLoading = true;
                this.CustomFieldService(s =>
                   s.BeginSaveCustomFields(this.Authentication, this.EditMode == EditModes.Default ? SourceData.TimeEntry :
                            this.EditMode == EditModes.ActiveEntry ? SourceData.ActiveTimeEntry : SourceData.Template, this.TimeEntryId,
                           this.CustomFieldContent.ToList(), async => {
                               TpFault fault = null;

                               bool okWebCall = this.SecuredWebCall(s, () => fault = s.EndSaveCustomFields(async));
                               this.IsLoading = false;

                               if (this.EvaluateFault(okWebCall, fault, this.OkDialogCommand, this.Authentication)) {
                                   onOkAction.Invoke();
                               }


                           }, null));
            }
        }

        /// <summary>
        /// Picks a save path in this order: retroactive accounting makes no service call and
        /// continues at once; users who can manage entries save the full DTO; otherwise a virtual
        /// entry is saved as a break replacement; and anything else goes out as a restricted DTO.
        /// Retroactive accounting also grants CanManageTimeEntries, so its test has to come first.
        /// </summary>
        protected virtual void SaveTimeEntry(ICommand callingCommand, Action onOkAction) {
            // A changed logon date dropped the entry: it is loaded again first, then saved.
            if (this.TimeEntry == null) {
                // The reload stores the entry past its setter and then calls this method again,
                // which finds TimeEntry set and goes on to save.
                this.ReloadTimeEntry(callingCommand, () => this.SaveTimeEntry(callingCommand, onOkAction));
                return;
            }
            // Copies the edited properties into TimeEntry before any branch sends it.
            this.UpdateTimeEntry();

            if (this.IsRetroactiveProjectAccounting) {
                onOkAction.Invoke();
            } else if (this.CanManageTimeEntries) {
                TimeEntryServiceDelegate proxy = IoC.Kernel.Get<TimeEntryServiceDelegate>();
                this.IsLoading = true;
                proxy(service =>
                    service.BeginValidateAndSaveTimeEntry(this.Authentication, TimeEntry, async => {
                        TpFault fault = null;
                        bool okWebCall = this.SecuredWebCall(service, () =>
                            service.EndValidateAndSaveTimeEntry(out fault, async)
                        );
                        this.IsLoading = false;


                        if (this.EvaluateFault(okWebCall, fault, callingCommand, this.Authentication)) {
                            onOkAction.Invoke();
                        }
                    }, null));
            } else if (TimeEntry.IsVirtual) {
                TimeEntryServiceDelegate proxy = IoC.Kernel.Get<TimeEntryServiceDelegate>();
                this.IsLoading = true;
                proxy(service =>
                    service.BeginValidateAndSaveBreakReplacement(this.Authentication, TimeEntry, async => {
                        TpFault fault = null;
                        bool okWebCall = this.SecuredWebCall(service, () =>
                            service.EndValidateAndSaveBreakReplacement(out fault, async)
                        );
                        this.IsLoading = false;


                        if (this.EvaluateFault(okWebCall, fault, callingCommand, this.Authentication)) {
                            onOkAction.Invoke();
                        }
                    }, null));
            } else {
                // The restricted save sends only what the mapping copies into
                // TimeEntryRestrictedSaveDto.
                TimeEntryRestrictedSaveDto restrictedTimeEntry =
                    TimeEntryDtoMapping.ToRestrictedTimeEntryDto(this.TimeEntry);
                TimeEntryServiceDelegate proxy = IoC.Kernel.Get<TimeEntryServiceDelegate>();
                this.IsLoading = true;
                proxy(service =>
                    service.BeginValidateAndSaveRestrictedTimeEntry(this.Authentication, restrictedTimeEntry, async => {
                        TpFault fault = null;
                        bool okWebCall = this.SecuredWebCall(service, () =>
                            service.EndValidateAndSaveRestrictedTimeEntry(out fault, async)
                        );
                        this.IsLoading = false;


                        if (this.EvaluateFault(okWebCall, fault, callingCommand, this.Authentication)) {
                            onOkAction.Invoke();
                        }
                    }, null));
            }
        }

        #endregion

        #region CancelCommand

        /// <summary>
        /// Ignored while a call is running. After the base cancel, a defective state still asks the
        /// entry lists to refresh.
        /// </summary>
        public override void ExecuteCancelDialogCommand(object sender, ExecutedRoutedEventArgs eventArgs) {
            if (this.IsLoading) {
                return;
            }
            base.ExecuteCancelDialogCommand(sender, eventArgs);

            if (this.IsDefective) {
                this.EventAggregator.PublishMessage(new UpdateEntriesEvent());
            }
        }


        #endregion
        #endregion

        #region Internals

        /// <summary>
        /// Writes the editable properties back into TimeEntry, which must not be null. A missing
        /// project, task or customer becomes Guid.Empty with null names.
        /// </summary>
        protected internal virtual void UpdateTimeEntry() {
            // Published before any value is read, so that listeners can push pending input into
            // the properties first.
            this.EventAggregator.PublishMessage(new TpForceBindingUpdateEvent());

            this.TimeEntry.TaskId = this.CurrentTask?.Id ?? Guid.Empty;
            this.TimeEntry.TaskName = this.CurrentTask?.Description;
            this.TimeEntry.ProjectId = this.CurrentProject?.Id ?? Guid.Empty;
            this.TimeEntry.ProjectDescription = this.CurrentProject?.Description;
            this.TimeEntry.ProjectName = this.CurrentProject?.Name;
            this.TimeEntry.CustomerId = this.CurrentCustomer?.Id ?? Guid.Empty;
            this.TimeEntry.CustomerName = this.CurrentCustomer?.CustomerName;
            this.TimeEntry.CustomerRefNr = this.CurrentCustomer?.CustomerRefNr;
            this.TimeEntry.IsImportant = this.IsImportant;
            this.TimeEntry.IsOnSite = this.IsOnSite;
            this.TimeEntry.IsNotInvoiced = this.IsNotInvoiced;
            // Duration entries have no logon time and use midnight of LogonDate.
            this.TimeEntry.LogonTime = this.LogonTime ?? this.LogonDate.Date;
            // Timeframe entries get their logoff on the logon day, or on the next day when its
            // clock time is not after the logon clock time. For example, logon 22:00 and logoff
            // 06:00 give 06:00 on the next day. Duration entries store DateTime.MinValue. A
            // timeframe entry needs both times set at this point.
            this.TimeEntry.LogoffTime = !this.IsDurationEntry
                ? TimeHelper.MergeDateTime(
                    this.LogoffTime?.TimeOfDay <= this.LogonTime?.TimeOfDay
                        ? this.LogonTime.Value.Date.AddDays(1)
                        : this.LogonTime.Value.Date,
                    this.LogoffTime.Value)
                : DateTime.MinValue;
            // Break and duration are stored as hours through TotalHoursRounded.
            this.TimeEntry.BreakTime = TimeHelper.TotalHoursRounded(this.BreakTime);
            this.TimeEntry.Duration = TimeHelper.TotalHoursRounded(this.Duration);

            //compute the worktime
            this.TimeEntry.CutTime = 0;
            // Work time is duration minus break, taken before rounding. For example, a 2:30
            // duration with a 0:30 break gives 2 hours.
            this.TimeEntry.WorkTime = TimeHelper.TotalHoursRounded(this.Duration - this.BreakTime);

            // since we don't use the break time and work time fiels any more
            // the break time will be equal to the duration on creation.
            // We don't want this, unless it's a retroactive project accounting
            if (this.TimeEntry.BreakTime == this.TimeEntry.Duration && !this.IsRetroactiveProjectAccounting) {
                this.TimeEntry.BreakTime = 0;
            }

            this.TimeEntry.Description = this.Description;
            // Usage comes from the task. Without a task it is the enum default.
            this.TimeEntry.Usage = this.CurrentTask?.Usage ?? default(TimeEntryType);
        }
        #endregion

        #region CustomerManagement

        /// <summary>
        /// Property backing for the field Customers
        /// </summary>
        public ObservableCollection<CustomerItem> Customers {
            get => this.GetPropertyValue(() => this.Customers);
            set => this.SetPropertyValue(() => this.Customers, value);
        }

        /// <summary>
        /// Property backing for the field CurrentCustomer
        /// </summary>
        public CustomerItem CurrentCustomer {
            get => this.GetPropertyValue(() => this.CurrentCustomer);
            // Keeps CurrentCustomer pointing at an item in Customers. Null or an already listed
            // item is set as given. An item whose Id matches a listed one is swapped for the
            // listed instance. An unknown customer is added on the dispatcher while this thread
            // waits. RefreshContent runs only when the value actually changes.
            set {
                // Recreated when null, for example after Dispose, so the lookups below always have
                // a list.
                if (this.Customers == null) {
                    this.Customers = new ObservableCollection<CustomerItem>();
                }

                if (value == null || this.Customers.Contains(value)) {
                    if (this.SetPropertyValue(() => this.CurrentCustomer, value)) {
                        this.RefreshContent();
                    }
                } else {
                    CustomerItem existingCustomer = this.Customers.FirstOrDefault(c => c.Id == value.Id);
                    if (existingCustomer != null) {
                        if (this.SetPropertyValue(() => this.CurrentCustomer, existingCustomer)) {
                            this.RefreshContent();
                        }
                    } else {
                        AutoResetEvent waitEvent = new AutoResetEvent(false);
                        // The add and the assignment run together on the dispatcher, and the wait
                        // keeps the setter synchronous for its caller.
                        this.Dispatch(() => {
                            this.Customers.Add(value);
                            if (this.SetPropertyValue(() => this.CurrentCustomer, value)) {
                                this.RefreshContent();
                            }
                            
                            waitEvent.Set();
                        });
                        waitEvent.WaitOne();
                    }
                }
            }
        }

        /// <summary>
        /// The task switch can be used only by users who are not read-only.
        /// </summary>
        public bool IsNotReadOnlyAndTaskSwitchEnabled => !this.IsReadOnly && this.IsTaskSwitchEnabled;

        #region AddCustomerCommand

        /// <summary>
        /// Backing ICommand field for property AddCustomerCommand
        /// </summary>
        public ICommand AddNewCustomerCommand {
            get => this.GetPropertyValue(() => this.AddNewCustomerCommand);
            set => this.SetPropertyValue(() => this.AddNewCustomerCommand, value);
        }

        /// <summary>
        /// Method to check whether the AddCustomerCommand command may execute
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="eventArgs">The <see cref="CanExecuteRoutedEventArgs"/> instance containing the event data</param>
        public void CanExecuteAddNewCustomerCommand(object sender, CanExecuteRoutedEventArgs eventArgs) {
            // Adding a customer needs the customers@manage permission and a user who is not
            // read-only.
            eventArgs.CanExecute = this.CanManageCustomers;
        }

        /// <summary>
        /// Method to invoke when the AddCustomerCommand command executes
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="eventArgs">The <see cref="ExecutedRoutedEventArgs"/> instance containing the event data</param>
        public void ExecuteAddNewCustomerCommand(object sender, ExecutedRoutedEventArgs eventArgs) {
            // PublishMessage has to finish the dialog before it returns, since DialogResult and
            // Customer are read right after it.
            var navEvent = new NavigateToAddCustomer(this.Authentication);
            this.EventAggregator.PublishMessage(navEvent);
            
            if (navEvent.DialogResult == true) {
                // Goes through the CurrentCustomer setter, which adds the new customer to
                // Customers when its Id is not listed.
                this.CurrentCustomer = navEvent.Customer.ToCustomerItem();
            }
        }

        #endregion

        #region EditCustomerCommand

        /// <summary>
        /// Backing ICommand field for property EditCustomerCommand
        /// </summary>
        public ICommand EditCustomerCommand {
            get => this.GetPropertyValue(() => this.EditCustomerCommand);
            set => this.SetPropertyValue(() => this.EditCustomerCommand, value);
        }

        /// <summary>
        /// Method to check whether the EditCustomerCommand command may execute
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="eventArgs">The <see cref="CanExecuteRoutedEventArgs"/> instance containing the event data</param>
        public void CanExecuteEditCustomerCommand(object sender, CanExecuteRoutedEventArgs eventArgs) {
            // Editing needs a current customer, and the execute handler relies on that.
            eventArgs.CanExecute = this.CanManageCustomers && this.CurrentCustomer != null;
        }

        /// <summary>
        /// Method to invoke when the EditCustomerCommand command executes
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="eventArgs">The <see cref="ExecutedRoutedEventArgs"/> instance containing the event data</param>
        public void ExecuteEditCustomerCommand(object sender, ExecutedRoutedEventArgs eventArgs) {
            var navEvent = new NavigateToEditCustomer(this.Authentication, this.CurrentCustomer.Id);
            this.EventAggregator.PublishMessage(navEvent);
            
            if (navEvent.DialogResult == true) {
                // The edited result is mapped to a new item, and the setter swaps it for the
                // listed item with the same Id if one exists.
                this.CurrentCustomer = navEvent.Result.ToCustomerItem();
            }
        }

        #endregion

        #region SelectCustomerCommand
        /// <summary>
        /// Backing ICommand field for property SelectCustomerCommand
        /// </summary>
        public ICommand SelectCustomerCommand {
            get => this.GetPropertyValue(() => this.SelectCustomerCommand);
            set => this.SetPropertyValue(() => this.SelectCustomerCommand, value);
        }

        /// <summary>
        /// Method to check whether the SelectCustomerCommand command may execute
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="eventArgs">The <see cref="CanExecuteRoutedEventArgs"/> instance containing the event data</param>
        public void CanExecuteSelectCustomerCommand(object sender, CanExecuteRoutedEventArgs eventArgs) {
            eventArgs.CanExecute = this.CanAccessCustomers;
        }

        /// <summary>
        /// Method to invoke when the SelectCustomerCommand command executes
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="eventArgs">The <see cref="ExecutedRoutedEventArgs"/> instance containing the event data</param>
        public void ExecuteSelectCustomerCommand(object sender, ExecutedRoutedEventArgs eventArgs) {
            // Passes the current customer and project ids, or Guid.Empty for either when nothing
            // is selected.
            var navEvent = new NavigateToSelectCustomerAndProject(
                                this.CurrentCustomer?.Id ?? Guid.Empty,
                                this.CurrentProject?.Id ?? Guid.Empty);
            this.EventAggregator.PublishMessage(navEvent);
            
            if (navEvent.DialogResult) {
                // The project is set first, because its setter replaces CurrentCustomer; the
                // customer chosen in the dialog is then applied on top.
                if (navEvent.ProjectResult != null) {
                    this.CurrentProject = navEvent.ProjectResult.ToProjectItem();
                }

                this.CurrentCustomer = navEvent.Result.ToCustomerItem();
            }
        }

        #endregion

        /// <summary>
        /// Both customer rights need their permission and a user who is not read-only. A null
        /// Authentication yields false.
        /// </summary>
        public bool CanManageCustomers => this.Authentication?.Permissions.Contains("customers@manage") == true && !this.IsReadOnly;

        public bool CanAccessCustomers => this.Authentication?.Permissions.Contains("customers@access") == true && !this.IsReadOnly;
        #endregion
        #region ProjectManagement

        #region AddProjectCommand

        /// <summary>
        /// Backing ICommand field for property AddProjectCommand
        /// </summary>
        public ICommand AddNewProjectCommand {
            get => this.GetPropertyValue(() => this.AddNewProjectCommand);
            set => this.SetPropertyValue(() => this.AddNewProjectCommand, value);
        }

        /// <summary>
        /// Method to check whether the AddProjectCommand command may execute
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="eventArgs">The <see cref="CanExecuteRoutedEventArgs"/> instance containing the event data</param>
        public void CanExecuteAddNewProjectCommand(object sender, CanExecuteRoutedEventArgs eventArgs) {
            // Creating a project needs the projects@manage permission.
            eventArgs.CanExecute = this.Authentication.Permissions.Contains("projects@manage");
        }

        /// <summary>
        /// Method to invoke when the AddProjectCommand command executes
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="eventArgs">The <see cref="ExecutedRoutedEventArgs"/> instance containing the event data</param>
        public void ExecuteAddNewProjectCommand(object sender, ExecutedRoutedEventArgs eventArgs) {
            // New projects are created as active.
            var navEvent = new NavigateToCreateProject(this.Authentication, ProjectLifeCycle.Active);
            this.EventAggregator.PublishMessage(navEvent);
            
            if (navEvent.DialogResult == true) {
                this.CurrentProject = navEvent.Result.ToProjectItem();
            }
        }

        #endregion

        #region EditProjectCommand

        /// <summary>
        /// Backing ICommand field for property EditProjectCommand
        /// </summary>
        public ICommand EditProjectCommand {
            get => this.GetPropertyValue(() => this.EditProjectCommand);
            set => this.SetPropertyValue(() => this.EditProjectCommand, value);
        }

        /// <summary>
        /// Method to check whether the EditProjectCommand command may execute
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="eventArgs">The <see cref="CanExecuteRoutedEventArgs"/> instance containing the event data</param>
        public void CanExecuteEditProjectCommand(object sender, CanExecuteRoutedEventArgs eventArgs) {
            // Editing needs the same permission and a current project, which the execute handler
            // relies on.
            eventArgs.CanExecute = this.Authentication.Permissions.Contains("projects@manage") && this.CurrentProject != null;
        }

        /// <summary>
        /// Method to invoke when the EditProjectCommand command executes
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="eventArgs">The <see cref="ExecutedRoutedEventArgs"/> instance containing the event data</param>
        public void ExecuteEditProjectCommand(object sender, ExecutedRoutedEventArgs eventArgs) {
            var navEvent = new NavigateToEditProject(this.Authentication, this.CurrentProject.Id);
            this.EventAggregator.PublishMessage(navEvent);

            if (navEvent.DialogResult == true) {
                ProjectItem project = navEvent.Result.ToProjectItem();
                // Compared before the assignment. When the Id is the same, the CurrentProject
                // setter keeps the old item, so the next line copies the edited tasks onto it.
                // UpdateTasks is told whether the project actually changed.
                var projectChanged = this.CurrentProject.Id != project.Id;
                this.CurrentProject = project;
                this.CurrentProject.Tasks = project.Tasks;
                this.UpdateTasks(projectChanged);
            }
        }

        #endregion

        #region SelectProjectCommand
        /// <summary>
        /// Backing ICommand field for property SelectProjectCommand
        /// </summary>
        public ICommand SelectProjectCommand {
            get => this.GetPropertyValue(() => this.SelectProjectCommand);
            set => this.SetPropertyValue(() => this.SelectProjectCommand, value);
        }

        /// <summary>
        /// Method to check whether the SelectProjectCommand command may execute
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="eventArgs">The <see cref="CanExecuteRoutedEventArgs"/> instance containing the event data</param>
        public void CanExecuteSelectProjectCommand(object sender, CanExecuteRoutedEventArgs eventArgs) {
            eventArgs.CanExecute = !this.IsReadOnly;
        }

        /// <summary>
        /// Method to invoke when the SelectProjectCommand command executes
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="eventArgs">The <see cref="ExecutedRoutedEventArgs"/> instance containing the event data</param>
        public void ExecuteSelectProjectCommand(object sender, ExecutedRoutedEventArgs eventArgs) {
            // Sends the current project id and ReferenceDate to the selection dialog.
            var navEvent = new NavigateToSelectProject(
                                this.CurrentProject != null ? this.CurrentProject.Id : Guid.Empty,
                                this.ReferenceDate);
            this.EventAggregator.PublishMessage(navEvent);
            
            if (navEvent.DialogResult) {
                // Runs only when the dialog was confirmed. The project setter then also replaces
                // the customer.
                this.CurrentProject = navEvent.Result.ToProjectItem();
            }
        }

        #endregion

        public override void CanExecuteRemoveTasksCommand(object sender, CanExecuteRoutedEventArgs eventArgs) {
            // Removing tasks follows read-only state only.
            eventArgs.CanExecute = !this.IsReadOnly;
        }

        /// <summary>
        /// Property backing for the field Source Data
        /// </summary>
        public SourceData SourceData {
            // Set by InitializePage to ActiveTimeEntry or TimeEntry.
            get => this.GetPropertyValue(() => this.SourceData);
            set => this.SetPropertyValue(() => this.SourceData, value);
        }

        #endregion

        #region Data Properties

        /// <summary>
        /// Property backing for the field TimeEntryId.
        /// </summary>
        public Guid TimeEntryId {
            // Identifies the entry in reloads and custom field saves, and is taken from whichever
            // DTO was loaded last.
            get => this.GetPropertyValue(() => this.TimeEntryId);
            set => this.SetPropertyValue(() => this.TimeEntryId, value);
        }

        /// <summary>
        /// Chooses the save path in ExecuteSaveCommand and the custom field source, and decides
        /// whether a LogonDate change drops the loaded DTOs.
        /// </summary>
        public EditModes EditMode {
            get => this.GetPropertyValue(() => this.EditMode);
            set => this.SetPropertyValue(() => this.EditMode, value);
        }

        /// <summary>
        /// Property backing for the field IsNew.
        /// </summary>
        public bool IsNew {
            get => this.GetPropertyValue(() => this.IsNew);
            set => this.SetPropertyValue(() => this.IsNew, value);
        }

        /// <summary>
        /// Property backing for the field ActiveTimeEntry
        /// </summary>
        public ActiveTimeEntryDto ActiveTimeEntry {
            get => this.GetPropertyValue(() => this.ActiveTimeEntry);
            // Works like TimeEntry, but LogonDate and LogonTime go through their setters while
            // IsLoading is on, so the LogonDate setter does not drop the entry. A running entry
            // has no logoff, duration or duration flag to copy.
            set {
                if (!this.SetPropertyValue(() => this.ActiveTimeEntry, value)) {
                    return;
                }

                if (value != null) {
                    try {
                        this.IsLoading = true;
                        
                        // The project comes before the customer for the same reason as in the
                        // TimeEntry setter.
                        this.InitializeProject(value.ProjectId, value.ProjectName);
                        if (value.CustomerId != Guid.Empty) {
                            this.InitializeCustomer(value.CustomerId, value.CustomerRefNr, value.CustomerName);
                        } else {
                            this.CurrentCustomer = null;
                        }
                        if (value.TaskId != Guid.Empty) {
                            this.InitializeTask(value.TaskId, value.TaskName);
                        } else {
                            this.CurrentTask = null;
                        }

                        // LogonDate comes before LogonTime, because the LogonDate setter moves any
                        // existing LogonTime onto the new day and the next line then sets the
                        // exact logon.
                        this.LogonDate = value.LogonTime.Date;
                        this.LogonTime = value.LogonTime;
                        this.BreakTime = TimeHelper.ToTimeSpan(value.BreakTime);

                        this.IsImportant = value.IsImportant;
                        this.IsOnSite = value.IsOnSite;
                        this.IsNotInvoiced = value.IsNotInvoiced;
                        this.TimeEntryId = value.Id;
                        this.Description = value.Description;
                        this.LogonGeoAddress = value.LogonLocation?.GeoAddress ?? string.Empty;
                        this.LogoffGeoAddress = value.LogoffLocation?.GeoAddress ?? string.Empty;
                        if (value.LogonLocation != null && value.LogonLocation?.Latitude != 0 && value.LogonLocation?.Longitude != 0) {
                            this.LogonGeoHRef = "http://maps.google.com/maps?q=" + value.LogonLocation?.Latitude.ToString(CultureInfo.InvariantCulture) + "," + value.LogonLocation?.Longitude.ToString(CultureInfo.InvariantCulture) + "&ll=" + value.LogonLocation?.Latitude.ToString(CultureInfo.InvariantCulture) + "," + value.LogonLocation?.Longitude.ToString(CultureInfo.InvariantCulture) + "&z=13";
                        } else {
                            this.LogonGeoHRef = string.Empty;
                        }
                        if (value.LogoffLocation != null && value.LogoffLocation?.Latitude != 0 && value.LogoffLocation?.Longitude != 0) {
                            this.LogoffGeoHRef = "http://maps.google.com/maps?q=" + value.LogoffLocation?.Latitude.ToString(CultureInfo.InvariantCulture) + "," + value.LogoffLocation?.Longitude.ToString(CultureInfo.InvariantCulture) + "&ll=" + value.LogoffLocation?.Latitude.ToString(CultureInfo.InvariantCulture) + "," + value.LogoffLocation?.Longitude.ToString(CultureInfo.InvariantCulture) + "&z=13";
                        } else {
                            this.LogoffGeoHRef = string.Empty;
                        }

                        this.IsGPSAvailable = !string.IsNullOrEmpty(this.LogonGeoHRef) || !string.IsNullOrEmpty(this.LogoffGeoHRef);

                        // Custom fields load asynchronously, and the empty callback means nothing
                        // else waits for them.
                        this.LoadCustomFields(value.Id, () => { });
                    } finally {
                        this.IsLoading = false;
                    }
                } else {
                    // Clearing the active entry resets the editor to a new, unsaved entry.
                    this.TimeEntryId = Guid.Empty;
                    this.IsNew = true;
                    this.Description = string.Empty;
                }
            }
        }

        /// <summary>
        /// Property backing for the field IsReadOnly
        /// </summary>
        public bool IsReadOnly {
            // No authentication means read-only. A user acting as themself, with an empty Identity
            // or an Identity equal to TpUser, may edit. Acting as another identity needs
            // core@switchIdentity.
            get {
                if (Authentication == null) {
                    return true;
                }
                if (String.IsNullOrEmpty(Authentication.Identity) || Authentication.TpUser == Authentication.Identity) {
                    return false;
                }
                return !Authentication.Permissions.Contains("core@switchIdentity");
            }
        }

        /// <summary>
        /// Property backing for the field LogonDate.
        /// </summary>
        public virtual DateTime LogonDate {
            get => this.GetPropertyValue(() => this.LogonDate);
            // After a real change, this drops the loaded DTOs when it runs outside loading in
            // Default or ActiveEntry mode. It then moves LogonTime onto the new day, shifts
            // LogoffDate by the same span and updates ReferenceDate. For example, moving from day
            // 3 to day 5 with LogoffDate on day 4 gives a LogoffDate of day 6.
            set {
                var oldValue = this.LogonDate;
                if (this.SetPropertyValue(() => this.LogonDate, value)) {
                    // Outside of loading, a date change in the Default or ActiveEntry mode drops
                    // the loaded DTOs. They are dropped past their setters, so the editor keeps
                    // its values, TimeEntryId and IsNew.
                    if (IsLoading == false && (this.EditMode == EditModes.Default || this.EditMode == EditModes.ActiveEntry)) {
                        // Instead of modifying the time entry, remove it to trigger load on save
                        this.SetPropertyValue(() => this.TimeEntry, null);
                        // Both are nulled past their setters, so the editor keeps its values,
                        // TimeEntryId and IsNew. The save methods then reload the entry.
                        this.SetPropertyValue(() => this.ActiveTimeEntry, null);
                    }

                    // When the logon date is modified, update the logon time, too
                    try {
                        // IsLoading is set while LogonTime is rewritten, and reset to false in
                        // finally.
                        this.IsLoading = true;

                        if (LogonTime != null) {
                            // Keeps the clock time and changes only the date part.
                            this.LogonTime = TimeHelper.MergeDateTime(this.LogonDate, (DateTime)this.LogonTime);
                        }
                    } finally {
                        this.IsLoading = false;
                    }

                    // ... and also update the logoff date if in timeframe mode so that the time range remains as closely as possible to the original
                    var diff = value - oldValue;
                    // DateTime.MinValue means no logoff date has been set, and it is left as it
                    // is.
                    if (this.LogoffDate != DateTime.MinValue) {
                        this.LogoffDate += diff;
                    }

                    this.ReferenceDate = value;
                }
            }
        }

        /// <summary>
        /// Property backing for the field LogoffDate.
        /// </summary>
        public virtual DateTime LogoffDate {
            get => this.GetPropertyValue(() => this.LogoffDate);
            // Keeps LogonDate no later than the logoff date and at most 50 days before it. For
            // example, with LogonDate on day 10, a value of day 70 moves LogonDate to day 20, and
            // a value of day 8 moves it to day 8. The correction is written past the LogonDate
            // setter, and only when LogoffDate really changed.
            set {
                DateTime? correctedLogonDate = null;
                var normalizedValue = value;
                if (normalizedValue > this.LogonDate) {
                    if ((normalizedValue - this.LogonDate).TotalDays > 50) {
                        correctedLogonDate = normalizedValue.AddDays(-50);
                    }
                }
                if (normalizedValue < this.LogonDate ) {
                    correctedLogonDate = normalizedValue;
                }
                if (this.SetPropertyValue(() => this.LogoffDate, value) && correctedLogonDate != null) {
                    this.SetPropertyValue(() => this.LogonDate, correctedLogonDate.Value);
                }
            }
        }

        #region RemoveCustomerCommand

        /// <summary>
        /// Backing ICommand field for property RemoveCustomerCommand
        /// </summary>
        public ICommand RemoveCustomerCommand {
            get => this.GetPropertyValue(() => this.RemoveCustomerCommand);
            set => this.SetPropertyValue(() => this.RemoveCustomerCommand, value);
        }

        /// <summary>
        /// Method to check whether the RemoveCustomerCommand command may execute
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="eventArgs">The <see cref="CanExecuteRoutedEventArgs"/> instance containing the event data</param>
        public void CanExecuteRemoveCustomerCommand(object sender, CanExecuteRoutedEventArgs eventArgs) {
            // Always enabled. Clearing goes through the CurrentCustomer setter, which refreshes
            // the view if a customer was set.
            eventArgs.CanExecute = true;
        }

        /// <summary>
        /// Method to invoke when the RemoveCustomerCommand command executes
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="eventArgs">The <see cref="ExecutedRoutedEventArgs"/> instance containing the event data</param>
        public void ExecuteRemoveCustomerCommand(object sender, ExecutedRoutedEventArgs eventArgs) {
            this.CurrentCustomer = null;
        }

        #endregion

        /// <summary>
        /// Backing ICommand field for property ShowTimeframeCommand
        /// </summary>
        public ICommand ShowTimeframeCommand {
            get => this.GetPropertyValue(() => this.ShowTimeframeCommand);
            set => this.SetPropertyValue(() => this.ShowTimeframeCommand, value);
        }

        /// <summary>
        /// Method to check whether the ShowTimeframeCommand command may execute
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="eventArgs">The <see cref="CanExecuteRoutedEventArgs"/> instance containing the event data</param>
        public void CanExecuteShowTimeframeCommand(object sender, CanExecuteRoutedEventArgs eventArgs) {
            eventArgs.CanExecute = this.CanManageTimeEntries;
        }

        /// <summary>
        /// Method to invoke when the ShowTimeframeCommand command executes
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="eventArgs">The <see cref="ExecutedRoutedEventArgs"/> instance containing the event data</param>
        public void ExecuteShowTimeframeCommand(object sender, ExecutedRoutedEventArgs eventArgs) {
            // Switches to a timeframe entry. The logon comes from the stored TimeEntry, which must
            // be set, and the logoff is the logon plus the current Duration. Both are written past
            // the time setters, so Duration stays as it is.
            this.IsDurationEntry = false;
            this.SetPropertyValue(() => this.LogonTime, (DateTime?)this.TimeEntry.LogonTime);
            this.SetPropertyValue(() => this.LogoffTime, (DateTime?)this.LogonTime.Value.Add(this.Duration));
        }

        /// <summary>
        /// Backing ICommand field for property ShowDurationCommand
        /// </summary>
        public ICommand ShowDurationCommand {
            get => this.GetPropertyValue(() => this.ShowDurationCommand);
            set => this.SetPropertyValue(() => this.ShowDurationCommand, value);
        }

        /// <summary>
        /// Method to check whether the ShowDurationCommand command may execute
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="eventArgs">The <see cref="CanExecuteRoutedEventArgs"/> instance containing the event data</param>
        public void CanExecuteShowDurationCommand(object sender, CanExecuteRoutedEventArgs eventArgs) {
            eventArgs.CanExecute = this.CanManageTimeEntries;
        }

        /// <summary>
        /// Method to invoke when the ShowDurationCommand command executes
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="eventArgs">The <see cref="ExecutedRoutedEventArgs"/> instance containing the event data</param>
        public void ExecuteShowDurationCommand(object sender, ExecutedRoutedEventArgs eventArgs) {
            // Switches to a duration entry and clears both times past their setters, so Duration
            // is kept for the save.
            this.IsDurationEntry = true;
            this.SetPropertyValue(() => this.LogonTime, (DateTime?)null);
            this.SetPropertyValue(() => this.LogoffTime, (DateTime?)null);
        }

        #region Gps Position

        /// <summary>
        /// Property backing for the field LogonGeoAddress
        /// </summary>
        public string LogonGeoAddress {
            get => this.GetPropertyValue(() => this.LogonGeoAddress);
            set => this.SetPropertyValue(() => this.LogonGeoAddress, value);
        }

        /// <summary>
        /// Property backing for the field LogonGeoHRef
        /// </summary>
        public string LogonGeoHRef {
            get => this.GetPropertyValue(() => this.LogonGeoHRef);
            set => this.SetPropertyValue(() => this.LogonGeoHRef, value);
        }
        /// <summary>
        /// Property backing for the field LogoffGeoAddress
        /// </summary>
        public string LogoffGeoAddress {
            get => this.GetPropertyValue(() => this.LogoffGeoAddress);
            set => this.SetPropertyValue(() => this.LogoffGeoAddress, value);
        }

        /// <summary>
        /// Property backing for the field LogoffGeoHRef
        /// </summary>
        public string LogoffGeoHRef {
            get => this.GetPropertyValue(() => this.LogoffGeoHRef);
            set => this.SetPropertyValue(() => this.LogoffGeoHRef, value);
        }

        /// <summary>
        /// Property backing for the field IsGPSAvailable
        /// </summary>
        public bool IsGPSAvailable {
            get => this.GetPropertyValue(() => this.IsGPSAvailable);
            set => this.SetPropertyValue(() => this.IsGPSAvailable, value);
        }

        /// <summary>
        /// Backing ICommand field for property OpenLogonGPSCommand
        /// </summary>
        public ICommand OpenLogonGPSCommand {
            get => this.GetPropertyValue(() => this.OpenLogonGPSCommand);
            set => this.SetPropertyValue(() => this.OpenLogonGPSCommand, value);
        }

        /// <summary>
        /// Method to check whether the OpenLogonGPSCommand command may execute
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="eventArgs">The <see cref="CanExecuteRoutedEventArgs"/> instance containing the event data</param>
        public void CanExecuteOpenLogonGPSCommand(object sender, CanExecuteRoutedEventArgs eventArgs) {
            // Enabled only when a logon link was built from nonzero coordinates.
            eventArgs.CanExecute = !string.IsNullOrEmpty(this.LogonGeoHRef);
        }

        /// <summary>
        /// Method to invoke when the OpenLogonGPSCommand command executes
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="eventArgs">The <see cref="ExecutedRoutedEventArgs"/> instance containing the event data</param>
        public void ExecuteOpenLogonGPSCommand(object sender, ExecutedRoutedEventArgs eventArgs) {
            try {
                // Hands the link to the operating system shell to open. Any exception becomes the
                // Error text instead of propagating.
                Process.Start(this.LogonGeoHRef);
            } catch (Exception e) {
                this.Error = e.Message;
            }
        }

        /// <summary>
        /// Backing ICommand field for property OpenLogoffGPSCommand
        /// </summary>
        public ICommand OpenLogoffGPSCommand {
            get => this.GetPropertyValue(() => this.OpenLogoffGPSCommand);
            set => this.SetPropertyValue(() => this.OpenLogoffGPSCommand, value);
        }

        /// <summary>
        /// Method to check whether the OpenLogoffGPSCommand command may execute
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="eventArgs">The <see cref="CanExecuteRoutedEventArgs"/> instance containing the event data</param>
        public void CanExecuteOpenLogoffGPSCommand(object sender, CanExecuteRoutedEventArgs eventArgs) {
            // Enabled only when a logoff link was built.
            eventArgs.CanExecute = !string.IsNullOrEmpty(this.LogoffGeoHRef);
        }

        /// <summary>
        /// Method to invoke when the OpenLogoffGPSCommand command executes
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="eventArgs">The <see cref="ExecutedRoutedEventArgs"/> instance containing the event data</param>
        public void ExecuteOpenLogoffGPSCommand(object sender, ExecutedRoutedEventArgs eventArgs) {
            try {
                // Handled like the logon link: a failure becomes the Error text.
                Process.Start(this.LogoffGeoHRef);
            } catch (Exception e) {
                this.Error = e.Message;
            }
        }
        #endregion


        #endregion

        #region OverridesTimeViewItem

        /// <summary>
        /// Copies the editable properties into ActiveTimeEntry. The binding update event is
        /// published even when there is no entry to write. LogonTime is copied only when it is set,
        /// and no logoff exists to copy.
        /// </summary>
        private void UpdateActiveTimeEntry() {
            this.EventAggregator.PublishMessage(new TpForceBindingUpdateEvent());

            if (this.ActiveTimeEntry == null) {
                return;
            }

            this.ActiveTimeEntry.TaskId = this.CurrentTask?.Id ?? Guid.Empty;
            this.ActiveTimeEntry.ProjectId = this.CurrentProject?.Id ?? Guid.Empty;
            this.ActiveTimeEntry.CustomerId = this.CurrentCustomer?.Id ?? Guid.Empty;
            this.ActiveTimeEntry.IsImportant = this.IsImportant;
            this.ActiveTimeEntry.IsNotInvoiced = this.IsNotInvoiced;
            this.ActiveTimeEntry.IsOnSite = this.IsOnSite;
            if (this.LogonTime.HasValue) {
                this.ActiveTimeEntry.LogonTime = this.LogonTime.Value;
            }
            this.ActiveTimeEntry.BreakTime = TimeHelper.TotalHoursRounded(this.BreakTime);
            this.ActiveTimeEntry.Description = this.Description;
        }

        /// <summary>
        /// The running-entry counterpart of SaveTimeEntry. With no entry, because a LogonDate
        /// change dropped it, the method fetches the active entry, stores it past the setter and
        /// calls itself again. If the service returns none, nothing is saved and okAction does not
        /// run. After that, CanManageLogging picks the full save or the restricted save.
        /// </summary>
        protected virtual void SaveActiveTimeEntry(ICommand callingCommand, Action okAction) {
            // A changed logon date dropped the active entry: it is loaded again first, then saved.
            if (this.ActiveTimeEntry == null) {
                TimeEntryLoggingServiceDelegate loadProxy = IoC.Kernel.Get<TimeEntryLoggingServiceDelegate>();
                this.IsLoading = true;
                loadProxy(service =>
                    service.BeginGetActiveTimeEntry(this.Authentication, async => {
                        TpFault fault = null;
                        ActiveTimeEntryDto activeTimeEntry = null;
                        bool okWebCall = this.SecuredWebCall(service, () =>
                            activeTimeEntry = service.EndGetActiveTimeEntry(out fault, async)
                        );
                        this.IsLoading = false;

                        // A null active entry from the service ends the chain silently.
                        if (this.EvaluateFault(okWebCall, fault, callingCommand, this.Authentication) && activeTimeEntry != null) {
                            this.SetPropertyValue(() => this.ActiveTimeEntry, activeTimeEntry);
                            this.SaveActiveTimeEntry(callingCommand, okAction);
                        }
                    }, null));
                return;
            }
            this.UpdateActiveTimeEntry();

            if (CanManageLogging) {
                TimeEntryLoggingServiceDelegate proxy = IoC.Kernel.Get<TimeEntryLoggingServiceDelegate>();
                this.IsLoading = true;
                proxy(service =>
                    service.BeginValidateAndSaveActiveTimeEntry(this.Authentication, this.ActiveTimeEntry, async => {
                        TpFault fault = null;
                        bool okWebCall = this.SecuredWebCall(service, () =>
                            service.EndValidateAndSaveActiveTimeEntry(out fault, async)
                        );
                        this.IsLoading = false;

                        if (this.EvaluateFault(okWebCall, fault, callingCommand, this.Authentication)) {
                            okAction.Invoke();
                        }

                    }, null));
            } else {
                // The restricted save sends only what the mapping copies from the active entry.
                TimeEntryRestrictedSaveDto restrictedTimeEntry =
                    TimeEntryDtoMapping.ToRestrictedTimeEntryDto(this.ActiveTimeEntry);
                TimeEntryLoggingServiceDelegate proxy = IoC.Kernel.Get<TimeEntryLoggingServiceDelegate>();
                this.IsLoading = true;
                proxy(service =>
                    service.BeginValidateAndSaveRestrictedActiveTimeEntry(this.Authentication, restrictedTimeEntry, async => {
                        TpFault fault = null;
                        bool okWebCall = this.SecuredWebCall(service, () =>
                            service.EndValidateAndSaveRestrictedActiveTimeEntry(out fault, async)
                        );

                        this.IsLoading = false;

                        if (this.EvaluateFault(okWebCall, fault, callingCommand, this.Authentication)) {
                            okAction.Invoke();
                        }
                    }, null));
            }
        }

        /// <summary>
        /// Adds project and time errors to the base result. An empty project id is an error.
        /// Duration booking needs both times, and ProjectTime booking needs a nonzero duration and
        /// no times. The two booking types exclude each other, so no key is added twice within this
        /// method.
        /// </summary>
        public override Dictionary<string, string> ValidateViewModel() {
            Dictionary<string, string> errors = base.ValidateViewModel();
            if (CurrentProject?.Id == Guid.Empty) {
                errors.Add("CurrentProject", EditTimeEntryStrings.NoVirtualEntry);
            }

            if (this.CurrentProject?.BookingType == BookingType.Duration) {
                if (this.LogonTime == null) {
                    errors.Add("LogonTime", EditTimeEntryStrings.LogonLogoffIsNeeded);
                }
            }
            if (this.CurrentProject?.BookingType == BookingType.Duration) {
                if (this.LogoffTime == null) {
                    errors.Add("LogoffTime", EditTimeEntryStrings.LogonLogoffIsNeeded);
                }
            }

            // A ProjectTime project is booked by duration only, so a zero span cannot be saved.
            if (this.CurrentProject?.BookingType == BookingType.ProjectTime && this.Duration == TimeSpan.Zero) {
                errors.Add("Duration", EditTimeEntryStrings.DurationIsNeeded);
            }

            if (this.CurrentProject?.BookingType == BookingType.ProjectTime) {
                if (this.LogonTime != null) {
                    errors.Add("LogonTime", EditTimeEntryStrings.LogonLogoffIsNotWanted);
                }
            }
            if (this.CurrentProject?.BookingType == BookingType.ProjectTime) {
                if (this.LogoffTime != null) {
                    errors.Add("LogoffTime", EditTimeEntryStrings.LogonLogoffIsNotWanted);
                }
            }

            return errors;
        }

        #endregion

        /// <summary>
        /// Set only for active entries, in InitializePage. When it is set, it overrides the
        /// LogoffTime getter.
        /// </summary>
        private Func<DateTime> logoffTimeFunc;

        /// <summary>
        /// Default edits a stored entry and ActiveEntry the running one. Series and Copies skip the
        /// custom field service calls in this class and are not handled by its save command.
        /// </summary>
        public enum EditModes {
            Default = 0,
            ActiveEntry = 1,
            Series = 2,
            Copies = 3,
        }
    }
}
