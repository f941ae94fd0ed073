/*
 * Provides a shared base for WPF view models, tying property storage, change notification,
 * validation, dialog navigation, grid layout handling and service-call error handling into one
 * place. Property accessors keep their values through GetPropertyValue and SetPropertyValue, and a
 * change can re-evaluate the commands registered against it in Initialize. Service calls go
 * through SecuredWebCall or SecuredApiCall, which log failures and set Error, while EvaluateFault
 * turns a returned TpFault into a user message and may replace the calling command with a retry
 * after re-authentication. Ok and Cancel close an open modal dialog, navigate back, or set
 * DialogResult, in that order of preference. Search-like actions are held back while the
 * PreventSearch counter is above zero.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using System.ServiceModel;
using System.Collections.Concurrent;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using System.Globalization;
using System.Windows.Threading;
using ModernWpf.Controls;
using TellaLin.MVVM.Controller;
using TellaLin.MVVM.ViewModels;
using TellaLin.MVVM.Events;
using TellaLin.MVVM.Commands;
using TellaLin.StackedUI.Controller;
using TellaLin.StackedUI.Events;
using Application = System.Windows.Application;
using DispatcherPriority = System.Windows.Threading.DispatcherPriority;
using TellaLin.StackedUI.Model;
using PrilaVia.Utils.IoC;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.Core;
using TellaLin.Enums.Core;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.Module.Infrastructure.LicensingService;
using TellaLin.Wcf.Api;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Controls.ModalDialog;
using TellaLin.Wpf.Common.UI.Entities;
using TellaLin.Wpf.Common.UI.Events;
using TellaLin.Wpf.Common.UI.NavigationEvents;
using TellaLin.Wpf.Common.UI.Resources;
using PrilaVia.Utils.Logging;
using Xceed.Wpf.AvalonDock.Controls;

namespace TellaLin.Wpf.Common.UI.Core
{
    public abstract class TpViewModelBase : ViewModelBase, IDataErrorInfo
    {
        /// <summary>
        /// Nesting depth of PreventSearch requests; search stays blocked while this is above zero,
        /// so overlapping blockers do not release each other early.
        /// </summary>
        private int preventSearchCounter = 0;
        /// <summary>
        /// Debounce delay in milliseconds that SelectionIndex waits before re-running
        /// LastFiredCommand.
        /// </summary>
        protected const int SELECTION_WAIT_TIME = 400;

        /// <summary>
        /// Without a client registry or tech log service the process-wide one is used; without an
        /// event aggregator the kernel's.
        /// </summary>
        protected TpViewModelBase(IClientRegistry clientRegistry = null, ITechLogService techLogService = null, TellaLin.MVVM.EventAggregation.IEventAggregator eventAggregator = null)
            : base(eventAggregator)
        {
            ClientRegistry = clientRegistry ?? IoC.Kernel.Get<IClientRegistry>();
            TechLogService = techLogService ?? IoC.TechLogService;
            // Starts empty; grids register their column layouts later through SetPersistedColumns.
            PersistedColumns = new Dictionary<string, List<PersistedColumn>>();
        }

        public Action LastReportingAction;
        public Action LastPivotAction;

        /// <summary>
        /// Works as a counter rather than a flag: setting true increments and setting false
        /// decrements. For example, two nested DoPrevent scopes give a count of 2, and after the
        /// inner one is disposed the count is 1, so search is still prevented. Every true needs
        /// exactly one matching false.
        /// </summary>
        protected bool PreventSearch
        {
            get { return preventSearchCounter > 0; }
            set
            {
                if (value)
                {
                    preventSearchCounter++;
                }
                else
                {
                    preventSearchCounter--;
                }
            }
        }
        /// <summary>
        /// Upper bound for search result pages, read from the client registry on every access.
        /// </summary>
        protected int MaxPageSize
        {
            get { return ClientRegistry.MaxSearchResults; }
        }
        protected ITellaLinInstance TellaLinInstance
        {
            // Built fresh from the mandant configuration on every read. Returns null when no base
            // URL is configured, or when the URL cannot be parsed into a Uri; in the second case
            // the exception is logged first.
            get
            {
                var mandantenConfig = IoC.Kernel.Get<IMandantenConfiguration>();
                if (string.IsNullOrEmpty(mandantenConfig.ApplicationBaseUrl))
                {
                    return null;
                }
                try
                {
                    return new TellaLinInstance(new Uri(mandantenConfig.ApplicationBaseUrl));
                }
                catch (Exception e)
                {
                    TechLogService.LogException(GetType(), e);
                    return null;
                }
            }
        }
        protected IClientRegistry ClientRegistry { get; }

        /// <summary>
        /// Logs the exception and then the stack trace at the point of reporting, which shows which
        /// caller reported it. Any exception thrown by the logging itself is swallowed, so
        /// reporting an error never throws a second one.
        /// </summary>
        public virtual void ReportServiceCallError(Exception exception, Dispatcher dispatcher)
        {
            try
            {
                TechLogService.LogException(GetType(), exception);
                string stackTrace = Environment.NewLine + new System.Diagnostics.StackTrace();
                TechLogService.LogError(GetType(), stackTrace);
            }
            catch (Exception)
            {
            }
        }

        protected internal ITechLogService TechLogService { get; }

        /// <summary>
        /// Evaluate a service fault and extract a user friendly error message.
        /// For authentication faults, a user action might be triggerend, too.
        /// </summary>
        /// <param name="webServiceSuccess">Flag if the call was able to complete on the client side.</param>
        /// <param name="fault">The faukt that was reported by the server.</param>
        /// <param name="callingCommand">The command of the ViewModel that was in progress.</param>
        /// <param name="authentication">The user authentication</param>
        /// <returns></returns>
        protected virtual bool EvaluateFault(
          bool webServiceSuccess,
          TpFault fault,
          ICommand callingCommand = null,
          TpAuthentication authentication = null,
          bool preventErrorText = false)
        {
            // Puts this thread's UI culture in line with the user's before any CoreStrings text
            // below is read.
            Thread.CurrentThread.CurrentUICulture = CurrentUiCulture;
            // Starts from the current Error, so a message already set by a failed client-side call
            // is kept rather than replaced by the generic one.
            var errorString = Error;
            ICommand faultedCommand = null;
            // The return value is true only when the client call completed and the server sent no
            // fault. A fault whose handler gives an empty message, such as LicenseFound, still
            // returns false.
            var success = fault == null;

            if (!webServiceSuccess)
            {
                if (string.IsNullOrEmpty(errorString))
                {
                    errorString = CoreStrings.GenericServiceCallError;
                }
                faultedCommand = callingCommand;
                success = false;
            }
            else if (fault == null)
            {
                errorString = string.Empty;
            }
            else
            {
                // evaluate and handle various known user faults

                if (fault is TpAuthenticationFault authenticationFault)
                {
                    // Passes callingCommand by reference, so for PasswordRequired it can come back
                    // replaced by a re-authentication wrapper, and that wrapper becomes the
                    // FaultedCommand below.
                    errorString = HandleAuthenticationFault(authenticationFault, ref callingCommand, ref authentication);
                }
                else if (fault is TpLicenseFault licenceFault)
                {
                    errorString = HandleLicenseFault(licenceFault);
                }
                else
                {
                    errorString = fault.Message;
                }
                faultedCommand = callingCommand;
            }
            // With preventErrorText the outcome is still returned, but neither Error nor
            // FaultedCommand is changed. Otherwise both are set together through DispatchDelayed
            // rather than directly.
            if (!preventErrorText)
            {
                DispatchDelayed(() =>
                {
                    Error = errorString;
                    FaultedCommand = faultedCommand;
                });
            }
            return success;
        }

        /// <summary>
        /// Maps each known authentication failure to a localized message. Only PasswordRequired has
        /// a side effect: when both a calling command and an authentication are given, it swaps the
        /// caller's command for one that opens the user profile login and retries the original
        /// afterwards.
        /// </summary>
        protected static string HandleAuthenticationFault(TpAuthenticationFault fault, ref ICommand callingCommand, ref TpAuthentication authentication)
        {
            switch (fault.Failure)
            {
                // A fault reported as None (no failure) still yields its server message and not an empty
                // string.
                case AuthenticationFailure.None:
                    return fault.Message;
                case AuthenticationFailure.NoDatabaseConnection:
                    return CoreStrings.NoDatabaseConnection;
                case AuthenticationFailure.NoRemoteConnection:
                    return CoreStrings.NoRemoteConnection;
                case AuthenticationFailure.UserProfileNotFound:
                    return CoreStrings.UserProfileNotFound;
                case AuthenticationFailure.IncorrectPassword:
                    return CoreStrings.IncorrectPassword;
                case AuthenticationFailure.IdentityProfileNotFound:
                    return CoreStrings.IdentityProfileNotFound;
                case AuthenticationFailure.PasswordRequired:
                    if (callingCommand != null && authentication != null)
                    {
                        callingCommand = EncapsulateCallingCommandForAuthentication(callingCommand, authentication);
                    }
                    return CoreStrings.PasswordRequired;
                case AuthenticationFailure.OldDatabaseVersion:
                    return CoreStrings.OldDatabaseVersion;
                case AuthenticationFailure.TellaLinOutdated:
                    return CoreStrings.TellaLinOutdated;
                case AuthenticationFailure.NoLogonName:
                    return CoreStrings.NoLogonName;
                case AuthenticationFailure.InsufficientRightsToMigrateDatabase:
                    return CoreStrings.InsufficientRightsToMigrateDatabase;
                case AuthenticationFailure.NotInCoverage:
                    return CoreStrings.NotInCoverage;
                case AuthenticationFailure.InsufficientRights:
                    return CoreStrings.InsufficientRights;
                default:
                    return fault.Message;
            }
        }

        private string HandleLicenseFault(TpLicenseFault fault)
        {
            // Three states also publish a navigation message that opens the matching license page;
            // the returned text becomes Error. Found licenses yield an empty message, and any
            // other state falls back to the server's text.
            switch (fault.LicensingState)
            {
                case LicensingState.NoLicense:
                    EventAggregator.PublishMessage(new NavigateToNoLicenseLeft());
                    return CoreStrings.NoUserLicenseLeft;
                case LicensingState.TestLicenseExpired:
                    EventAggregator.PublishMessage(new NavigateToTrialLicenseExpired());
                    return CoreStrings.TestLicenseExpired;
                case LicensingState.LicenseExpired:
                    EventAggregator.PublishMessage(new NavigateToLicenseExpired());
                    return CoreStrings.LicenseExpired;
                case LicensingState.ServerDatabaseFull:
                    return fault.Message;
                case LicensingState.LicenseFound:
                case LicensingState.TestLicenseFound:
                    return string.Empty;
                default:
                    return fault.Message;
            }
        }

        /// <summary>
        /// Builds a command that, when executed, opens the startup user profile page with the
        /// stored authentication. When that page reports back, the callback navigates back to the
        /// calling page and re-runs the original command if it can still execute. The retry is
        /// first attempted synchronously on the current page's dispatcher with the controller's
        /// timeout; on timeout it is queued asynchronously instead.
        /// </summary>
        private static ICommand EncapsulateCallingCommandForAuthentication(ICommand callingCommand, TpAuthentication authentication)
        {
            // Local copies are captured by the lambdas, so the retry does not depend on this view
            // model still being alive.
            var copyOfCallingCommand = callingCommand;
            var copyOfAuthentication = authentication;
            callingCommand = new DynamicCommand(sender =>
              {
                  Kernel.Instance.EventAggregator.PublishMessage(new NavigateToStartupUserProfile(copyOfAuthentication, RememberUser.None,
                      (auth, userId, authenticated) =>
                      {
                          // this is triggered to do the retry that failed at the time we checked the password
                          // Because the ViewModel might be already disposed of we need to create a function and not
                          // just relying on closure ...
                          Action retry = () =>
                          {
                              Kernel.Instance.EventAggregator.PublishMessage(new GoBackNavigationRequest());
                              // we have to go back to the calling page first
                              if (copyOfCallingCommand.CanExecute(sender))
                              {
                                  copyOfCallingCommand.Execute(sender);
                              }
                          };
                          try
                          {
                              var controller = Kernel.Instance.Controller as BaseController;
                              controller.CurrentPage.Dispatcher.Invoke(retry, DispatcherPriority.Normal, CancellationToken.None, BaseController.InvocationTimeout);
                          }
                          catch (TimeoutException)
                          {
                              // in this case the profile page has done its magic much faster than we can retry, so we do it async
                              var controller = Kernel.Instance.Controller as BaseController;
                              controller.CurrentPage.Dispatcher.InvokeAsync(retry);
                          }
                      }));
              });
            return callingCommand;
        }

        protected TpFault CheckPermission(TpAuthentication authentication, string permission)
        {
            // Returns null when the permission is present, or a fault carrying the
            // InsufficientRights message when the permission list is missing or lacks it; the
            // result can be passed straight to EvaluateFault. The authentication itself must not
            // be null.
            return (authentication.Permissions == null || !authentication.Permissions.Contains(permission))
              ? new TpFault(CoreStrings.InsufficientRights)
              : null;
        }

        /// <summary>
        /// Sets the value of a viewmodel property.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="propertyAccessor"></param>
        /// <param name="value"></param>
        public bool SetPropertyValue<T>(Expression<Func<T>> propertyAccessor, T value, NotifyChangeType notificationType = NotifyChangeType.Auto)
        {
            // Returns whether the stored value changed. The first store for a name always counts
            // as a change, even for null or a default value.
            var valueChanged = false;

            var propName = GetPropertyName(propertyAccessor);

            // An existing entry is compared with the new value inside the update callback, and the
            // flag is set from there.
            if (PropertyValues.ContainsKey(propName))
            {
                PropertyValues.AddOrUpdate(propName, value, (key, previousValue) =>
                {
                    // The previous value arrives boxed as an object; for value types a missing
                    // (null) previous value counts as a change and otherwise Equals decides.
                    // Example: storing 5 over a boxed 5 gives no change.
                    if (typeof(T).IsValueType) // we have to treat value types a bit more tolerant
                    {
                        valueChanged = (previousValue == null || !previousValue.Equals(value));
                    }
                    else
                    {
                        // For reference types, null replaced by null is no change, while null
                        // replaced by an object is a change.
                        valueChanged = previousValue != null ? !previousValue.Equals(value) : value != null;
                    }
                    return value;
                });
            }
            else
            {
                valueChanged = true;
                PropertyValues.AddOrUpdate(propName, value, (key, previousValue) =>
                {
                    return value;
                });
            }
            // Force raises PropertyChanged even when the value is equal; Prevent suppresses the
            // event, but the return value still reports the real change.
            if (valueChanged || notificationType == NotifyChangeType.Force)
            {
                if (notificationType != NotifyChangeType.Prevent)
                {
                    OnPropertyChanged(propName);
                }
            }
            return valueChanged;
        }

        public void ReportServiceCallError(Exception exception)
        {
            // Uses the dispatcher of the calling thread.
            ReportServiceCallError(exception, Dispatcher.CurrentDispatcher);
        }

        /// <summary>
        /// Calls a function and reports an exceptionor shows an error.
        /// </summary>
        /// <param name="action"></param>
        /// <returns>True when the action did not throw an exception, otherwise false</returns>
        protected async Task<bool> SecuredApiCall<TApi>(TApi communicationObject, Func<TApi, Task> action, bool preventErrorText = false)
        {
            // On success the communication object is disposed if it implements IDisposable. On an
            // exception the error is logged, Error is set unless suppressed, and the method
            // returns false.
            try
            {
                await action(communicationObject);
            }
            catch (Exception exception)
            {
                ReportServiceCallError(exception);
                if (!preventErrorText)
                {
                    Error = CoreStrings.Error_WebService;
                }
                return false;
            }
            (communicationObject as IDisposable)?.Dispose();
            return true;
        }

        /// <summary>
        /// Calls a function and closes the communication object. Handels errors.
        /// </summary>
        /// <param name="communicationObject"></param>
        /// <param name="action"></param>
        /// <returns></returns>
        protected bool SecuredWebCall(object communicationObject, Action action, bool preventErrorText = false)
        {
            // Objects that are not WCF communication objects pass through the null-conditional
            // calls untouched, so any object may be given.
            var communication = communicationObject as ICommunicationObject;
            try
            {
                action();
                // Close is called only after the action succeeded; a failure in the action or in
                // Close goes to the catch, which aborts the channel instead of closing it.
                communication?.Close();
            }
            catch (Exception exception)
            {
                communication?.Abort();
                ReportServiceCallError(exception);
                if (!preventErrorText)
                {
                    Error = CoreStrings.Error_WebService;
                }
                return false;
            }
            (communication as IDisposable)?.Dispose();
            return true;
        }


        /// <summary>
        /// Prefers the registry's culture and falls back to the thread's current UI culture when
        /// either the registry or its culture is null.
        /// </summary>
        public CultureInfo CurrentUiCulture => ClientRegistry?.CurrentUiCulture ?? Thread.CurrentThread.CurrentUICulture;
        public bool IsTouchSelectionEnabled => ClientRegistry?.IsTouchSelectionEnabled ?? false;



        public ICommand CancelDialogCommand
        {
            get { return GetPropertyValue(() => CancelDialogCommand); }
            set { SetPropertyValue(() => CancelDialogCommand, value); }
        }
        public ICommand OkDialogCommand
        {
            get { return GetPropertyValue(() => OkDialogCommand); }
            set { SetPropertyValue(() => OkDialogCommand, value); }
        }

        /// <summary>
        /// Recomputed by the IDataErrorInfo indexer on each lookup; Ok and Apply read it in their
        /// CanExecute handlers.
        /// </summary>
        public bool IsValid
        {
            get { return GetPropertyValue(() => IsValid); }
            set { SetPropertyValue(() => IsValid, value); }
        }
        public void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
        }


        /// <summary>
        /// Must run before CreateGridLayoutMenu or the Ok/Cancel bindings are used, since those
        /// read the commands created here. IsValid starts as true, and changes to IsValid or
        /// Authentication are registered as notifications for the Ok and Apply commands.
        /// </summary>
        public override void Initialize()
        {
            OkDialogCommand = RegisterCommand(ExecuteOkDialogCommand, CanExecuteOkDialogCommand, true);
            CancelDialogCommand = RegisterCommand(ExecuteCancelDialogCommand, CanExecuteCancelDialogCommand, true);
            ApplyDialogCommand = RegisterCommand(ExecuteApplyDialogCommand, CanExecuteApplyDialogCommand, true);
            GridColumnSelectionCommand = RegisterCommand(ExecuteGridColumnSelectionCommand, CanExecuteGridColumnSelectionCommand, true);
            ResetGridLayoutCommand = RegisterCommand(ExecuteResetGridLayoutCommand, CanExecuteResetGridLayoutCommand, true);
            RefreshCommand = RegisterCommand(ExecuteRefreshCommand, CanExecuteRefreshCommand, true);

            IsValid = true;
            AddPropertyChangedNotification(() => IsValid, OkDialogCommand, ApplyDialogCommand);
            AddPropertyChangedNotification(() => Authentication, OkDialogCommand, ApplyDialogCommand);
        }


        public override void InitializePage(object extraData)
        {
            // Records the type name of the navigation payload as the grid source, or null when
            // there is no payload.
            GridSource = extraData?.GetType().Name;
            if (extraData is TpNavigationEvent navigationEvent && navigationEvent.Authentication != null)
            {
                // Keeps its own TpAuthentication built from the one carried by the navigation
                // event, rather than holding the event's instance.
                Authentication = new TpAuthentication(navigationEvent.Authentication);
            }
        }

        /// <summary>
        /// Runs the synchronous initialisation and always reports true; overrides can do real
        /// asynchronous work.
        /// </summary>
        public virtual Task<bool> InitializePageAsync(object extraData)
        {
            InitializePage(extraData);
            return Task.FromResult(true);
        }

        #region Cancel Command
        public virtual void CanExecuteCancelDialogCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = true;
        }

        /// <summary>
        /// Picks the first matching way to close: an open modal dialog takes DialogResult false;
        /// otherwise a stacked controller that can go back one page does so asynchronously;
        /// otherwise the controller navigates back; otherwise DialogResult becomes false.
        /// </summary>
        public virtual void ExecuteCancelDialogCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            if (IsAnyContentDialogOpen())
            {
                DialogResult = false;
                return;
            }

            if (Kernel.Instance.Controller is IStackedController stackedController && stackedController.CanGoBackPage)
            {
                EventAggregator.PublishMessageAsync(new GoBackPageNavigationRequest());
            }
            else if (Kernel.Instance.Controller.CanGoBack)
            {
                EventAggregator.PublishMessage(new GoBackNavigationRequest());
            }
            else
            {
                DialogResult = false;
            }
        }

        /// <summary>
        /// Searches the main window's visual tree for a ModalDialog. The tree may only be walked on
        /// the UI thread, so a call from another thread re-enters this method synchronously through
        /// the application dispatcher and returns its answer.
        /// </summary>
        private bool IsAnyContentDialogOpen()
        {
            if (Application.Current.CheckAccess())
            {
                return Extentions.FindVisualChildren<ModalDialog>(Application.Current.MainWindow).Any();
            }

            bool result = false;
            // CheckAccess returned false, meaning that we're not on the UI thread
            Application.Current.Dispatcher.Invoke(() => result = IsAnyContentDialogOpen());
            return result;
        }

        /// <summary>
        /// Marshals itself onto the UI thread first. With no dialog open, okAction runs
        /// synchronously before DialogResult is set. With a dialog open, okAction is attached to
        /// the dialog's Closed event and runs on the thread pool once setting DialogResult has
        /// closed it.
        /// </summary>
        protected void CloseOpenContentDialog(bool result, Action okAction)
        {
            if (!Application.Current.CheckAccess())
            {
                Application.Current.Dispatcher.Invoke(() => CloseOpenContentDialog(result, okAction));
                return;
            }
            var openDialog = Extentions.FindVisualChildren<ModalDialog>(Application.Current.MainWindow).FirstOrDefault();
            if (openDialog == null)
            {
                okAction();
            }
            else
            {
                openDialog.Closed += (ContentDialog sender, ContentDialogClosedEventArgs args) => Task.Run(okAction);
            }
            DialogResult = result;
        }

        #endregion

        #region Ok Command
        public virtual void CanExecuteOkDialogCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = IsValid;
        }

        /// <summary>
        /// Same order of choices as cancel, but every direct close reports DialogResult true.
        /// </summary>
        public virtual void ExecuteOkDialogCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            if (IsAnyContentDialogOpen())
            {
                DialogResult = true;
                return;
            }

            if (Kernel.Instance.Controller is IStackedController stackedController && stackedController.CanGoBackPage)
            {
                EventAggregator.PublishMessageAsync(new GoBackPageNavigationRequest());
            }
            else if (Kernel.Instance.Controller.CanGoBack)
            {
                EventAggregator.PublishMessage(new GoBackNavigationRequest());
            }
            else
            {
                DialogResult = true;
            }
        }
        #endregion

        #region Apply Command
        /// <summary>
        /// A generic Apply command
        /// </summary>
        public ICommand ApplyDialogCommand
        {
            get { return GetPropertyValue(() => ApplyDialogCommand); }
            set { SetPropertyValue(() => ApplyDialogCommand, value); }
        }

        public virtual void CanExecuteApplyDialogCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = IsValid;
        }
        /// <summary>
        /// Does nothing by default; derived view models supply the apply behaviour.
        /// </summary>
        public virtual void ExecuteApplyDialogCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        { }
        #endregion

        /// <summary>
        /// Returns a map from property name to error message; an empty map means the view model is
        /// valid.
        /// </summary>
        public virtual Dictionary<string, string> ValidateViewModel()
        {
            return new Dictionary<string, string>();
        }

        #region IDataErrorInfo members

        /// <summary>
        /// Each lookup runs the full ValidateViewModel and updates IsValid as a side effect, so any
        /// binding that queries a column also refreshes the Ok and Apply states. Returns the
        /// message for this column, or an empty string if the column has none.
        /// </summary>
        public string this[string columnName]
        {
            get
            {
                var result = ValidateViewModel();
                IsValid = !result.Any();
                if (result.TryGetValue(columnName, out var res))
                {
                    return res;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Explicit interface member that exposes the base Error text, the same text EvaluateFault
        /// and the secured calls set.
        /// </summary>
        string IDataErrorInfo.Error => base.Error;

        #endregion

        /// <summary>
        /// Edition flags are fixed constants here, so bindings to them never change.
        /// </summary>
        public bool IsTellaLinMultiUser => true;
        public bool IsTellaLinPro => true;
        public bool IsNotTellaLinTen => true;
        public bool IsTellaLinTen => false;

        public virtual TpAuthentication Authentication
        {
            get { return GetPropertyValue<TpAuthentication>(() => Authentication); }
            protected internal set
            {
                SetPropertyValue(() => Authentication, value);
            }
        }

        #region MenuItems
        public ObservableCollection<MenuItemModel> MenuItems
        {
            get { return GetPropertyValue(() => MenuItems); }
            set { SetPropertyValue(() => MenuItems, value); }
        }

        /// <summary>
        /// Builds a View menu with column selection, layout reset, a "-" separator entry and
        /// refresh. It reads the command properties at call time, so Initialize must have created
        /// them or the menu items get null commands.
        /// </summary>
        protected virtual MenuItemModel CreateGridLayoutMenu()
        {
            return new MenuItemModel
            {
                Header = CoreStrings.ViewMenu
               , MenuItems = new ObservableCollection<MenuItemModel>()
                {
                   new MenuItemModel
                   {
                       Header = CoreStrings.GridColumnSelection
                       , InputGestureText = string.Empty
                       , Command = GridColumnSelectionCommand
                   },
                   new MenuItemModel
                   {
                       Header = CoreStrings.ResetGridLayoutMenu
                       , InputGestureText = string.Empty
                       , Command = ResetGridLayoutCommand
                   },
                   new MenuItemModel
                   {
                       Header = "-"
                   },
                   new MenuItemModel
                   {
                       Header = CoreStrings.Refresh
                       , Command = RefreshCommand
                   }

               }
            };
        }
        #endregion

        public string PageTitle
        {
            get { return GetPropertyValue(() => PageTitle); }
            set { SetPropertyValue(() => PageTitle, value); }
        }

        protected ICommand LastFiredCommand { get; set; }

        object lastFiredCommandSender;
        /// <summary>
        /// Clears the remembered command, so selection changes stop triggering automatic
        /// re-execution.
        /// </summary>
        public virtual void ResetLastFiredCommand()
        {
            LastFiredCommand = null;
            lastFiredCommandSender = null;
        }
        /// <summary>
        /// Toggles the remembered command. Firing the same command from the same non-null sender
        /// twice in a row clears it and returns false; any other combination stores it and returns
        /// true. A null sender always stores.
        /// </summary>
        public bool SetLastFiredCommand(object sender, ICommand command)
        {
            if (sender == null || sender != lastFiredCommandSender || LastFiredCommand != command)
            {
                LastFiredCommand = command;
                lastFiredCommandSender = sender;
            }
            else
            {
                LastFiredCommand = null;
                lastFiredCommandSender = null;
            }
            return LastFiredCommand != null;
        }

        /// <summary>
        /// Debounces selection changes into re-runs of LastFiredCommand.
        /// </summary>
        public virtual int SelectionIndex
        {
            get { return GetPropertyValue(() => SelectionIndex); }
            set
            {
                // -1 (no selection) is ignored and leaves the stored index as it was.
                if (value == -1)
                {
                    return;
                }
                // Only a real change schedules a re-run, and only when a command is remembered and
                // neither loading nor PreventSearch is active.
                if (SetPropertyValue(() => SelectionIndex, value) && LastFiredCommand != null && !IsLoading && !PreventSearch)
                {
                    // After the delay the worker compares its captured index with the current one,
                    // so only the last of several quick changes fires. For example, selecting 3
                    // then 5 within 400 ms: the worker for 3 sees 5 and does nothing, and the
                    // worker for 5 runs the command on the dispatcher.
                    ThreadPool.QueueUserWorkItem(checkIndex =>
                    {
                        Thread.Sleep(SELECTION_WAIT_TIME);
                        if ((int)checkIndex == SelectionIndex)
                        {
                            Dispatcher.InvokeAsync((Action)(() =>
                            {
                                LastFiredCommand?.Execute(null);
                            }));
                        }
                    }, value);
                }
            }
        }

        public Dictionary<string, List<PersistedColumn>> PersistedColumns { get; }

        /// <summary>
        /// Replaces any earlier layout stored under the same grid name.
        /// </summary>
        public virtual void SetPersistedColumns(string gridName, List<PersistedColumn> columns)
        {
            PersistedColumns[gridName] = columns;
        }

        #region Column Selection
        public ICommand GridColumnSelectionCommand
        {
            get { return GetPropertyValue(() => GridColumnSelectionCommand); }
            set { SetPropertyValue(() => GridColumnSelectionCommand, value); }
        }
        public void CanExecuteGridColumnSelectionCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = true;
        }

        /// <summary>
        /// Works only on the first entry in PersistedColumns and does nothing when none is
        /// registered. The chosen columns are published as an update only when the selection dialog
        /// returns true.
        /// </summary>
        public async void ExecuteGridColumnSelectionCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            if (!PersistedColumns.Any())
            {
                return;
            }
            var firstGrid = PersistedColumns.First();
            var navigationEvent = await EventAggregator.PublishMessageAsync(new NavigateToGridColumnSelection(Authentication, firstGrid.Key, firstGrid.Value));
            if (navigationEvent.DialogResult == true)
            {
                EventAggregator.PublishMessage(new UpdateGridColumnSelection(firstGrid.Key, navigationEvent.PersistedColumns));
            }
        }
        #endregion
        public ICommand ResetGridLayoutCommand
        {
            get { return GetPropertyValue(() => ResetGridLayoutCommand); }
            set { SetPropertyValue(() => ResetGridLayoutCommand, value); }
        }
        public void CanExecuteResetGridLayoutCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = true;
        }

        /// <summary>
        /// Asks for confirmation, then publishes one reset event for every registered grid.
        /// </summary>
        public async void ExecuteResetGridLayoutCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            var result = await EventAggregator.PublishMessageAsync(
              new MessageBoxEvent(CoreStrings.ResetGridLayoutQuestion,
                                    CoreStrings.ResetGridLayoutTitle, MessageBoxButton.YesNo,
                                    MessageBoxImage.Question));
            if (result.MessageBoxResult == MessageBoxResult.Yes)
            {
                // The keys are copied to a list first, so a handler that changes PersistedColumns
                // while the events are published does not disturb the loop.
                foreach (var gridName in PersistedColumns.Select(p => p.Key).ToList())
                {
                    EventAggregator.PublishMessage(new ResetGridLayoutEvent(gridName));
                }
            }
        }

        #region Close Button
        public bool IsCloseButtonEnabled
        {
            get { return GetPropertyValue(() => IsCloseButtonEnabled); }
            set { SetPropertyValue(() => IsCloseButtonEnabled, value); }
        }
        #endregion
        #region Pagination
        public bool MoreResults
        {
            get { return GetPropertyValue(() => MoreResults); }
            set { SetPropertyValue(() => MoreResults, value); }
        }
        #endregion


        public string GridSource
        {
            get { return GetPropertyValue(() => GridSource); }
            set { SetPropertyValue(() => GridSource, value); }
        }

        #region Refresh Command
        public ICommand RefreshCommand
        {
            get { return GetPropertyValue(() => RefreshCommand); }
            set { SetPropertyValue(() => RefreshCommand, value); }
        }

        /// <summary>
        /// Refresh is disabled while loading or while search is prevented; Execute checks the same
        /// condition again before refreshing.
        /// </summary>
        public void CanExecuteRefreshCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = !IsLoading && !PreventSearch;
        }

        public void ExecuteRefreshCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            if (!IsLoading && !PreventSearch)
            {
                RefreshData();
            }
        }

        /// <summary>
        /// Calls the async variant without waiting for it; its default body is empty, so a derived
        /// class overrides one of the two.
        /// </summary>
        protected virtual void RefreshData()
        {
            RefreshDataAsync();
        }
        protected virtual async void RefreshDataAsync() { }
        #endregion
        /// <summary>
        /// Scope guard for PreventSearch: construction raises the counter and Dispose lowers it, so
        /// a using block blocks searches for exactly its duration, even with nested scopes. Dispose
        /// must run once per instance to keep the counter balanced.
        /// </summary>
        protected class DoPrevent : IDisposable
        {
            private TpViewModelBase vm;
            public DoPrevent(TpViewModelBase vm)
            {
                this.vm = vm;
                vm.PreventSearch = true;
            }

            public void Dispose()
            {
                vm.PreventSearch = false;
            }
        }
    }
}
