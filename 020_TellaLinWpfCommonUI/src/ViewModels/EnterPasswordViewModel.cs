/*
 * Drives a login dialog that collects a logon name and password, can look up selectable user
 * profiles from the authentication service, and validates the credentials against that service.
 * InitializePage supplies, through an EnterPasswordEvent, the TpAuthentication that the OK, cancel
 * and lookup paths read and write. Results reach the caller through a callback chain built with
 * AddAfterAction: true with the validated authentication on success, false on failure and null on
 * cancel. Remembered credentials go into the client registry before validation starts.
 */
using PrilaVia.Utils;
using PrilaVia.Utils.Logging;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Windows.Data;
using System.Security.Cryptography;
using Ninject;
using TellaLin.Enums.Core;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.Core.Dto;
using TellaLin.Module.Infrastructure.Authentication;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Core;
using TellaLin.Wpf.Common.UI.Events;
using TellaLin.Wpf.Common.UI.Resources;
using TellaLin.Enums.Users;
using TellaLin.Wpf.Common.UI.Entities;

namespace TellaLin.Wpf.Common.UI.ViewModels
{
    public abstract class EnterPasswordViewModel : TpViewModelBase
    {
        /// <summary>
        /// The result callback chain. It is null until InitializePage seeds it with a no-op for
        /// later actions to wrap.
        /// </summary>
        private Action<TpAuthentication, Guid, bool?> afterAction;

        protected EnterPasswordViewModel() : this(null, null)
        {
        }

        protected internal EnterPasswordViewModel(IClientRegistry clientRegistry, ITechLogService techLogService)
            : base(clientRegistry, techLogService)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            // Ties Password and LogonName changes to OkDialogCommand, whose can-execute check
            // reads both.
            AddPropertyChangedNotification(() => Password, OkDialogCommand);
            AddPropertyChangedNotification(() => LogonName, OkDialogCommand);
            UserProfiles = new ObservableCollection<UserProfileDto>();
        }

        public override void InitializePage(object extraData)
        {
            if (afterAction == null)
            {
                afterAction = (auth, userId, isOk) => { };
            }

            // Without an EnterPasswordEvent the page keeps the current callback and
            // Authentication, and no permission notification is chained.
            if (!(extraData is EnterPasswordEvent enterPasswordEvent))
            {
                return;
            }

            Authentication = enterPasswordEvent.Authentication;
            // The event's action replaces any earlier chain, including the no-op seeded above.
            afterAction = enterPasswordEvent.Action;

            LogonName = Authentication.TpUser;
            // The password is prefilled only when the user chose to remember it, and the value
            // used is the hashed one from the authentication object.
            if (enterPasswordEvent.RememberUser == TellaLin.Enums.Core.RememberUser.Password)
            {
                Password = Authentication.TpHashedPwd;
            }

            RememberUser = enterPasswordEvent.RememberUser != TellaLin.Enums.Core.RememberUser.None;
            // AddAfterAction runs the newest action first, so on success PermissionsChangedEvent
            // is published before the event's own action runs. False and null results skip it.
            AddAfterAction((auth, id, result) =>
            {
                if (result == true)
                {
                    EventAggregator.PublishMessage(new PermissionsChangedEvent(auth));
                }
            });
        }

        public virtual string LogonName
        {
            get { return GetPropertyValue(() => LogonName); }

            set
            {
                SetPropertyValue(() => LogonName, value);
            }
        }

        public string Password
        {
            get { return GetPropertyValue(() => Password); }

            set
            {
                SetPropertyValue(() => Password, value);
            }
        }

        public string HashedPassword
        {
            get { return GetPropertyValue(() => HashedPassword); }

            set
            {
                SetPropertyValue(() => HashedPassword, value);
            }
        }

        public bool AllowEmptyPassword
        {
            get { return GetPropertyValue(() => AllowEmptyPassword); }
            set
            {
                SetPropertyValue(() => AllowEmptyPassword, value);
            }
        }

        protected void RevalidateEmptyPassword()
        {
            // Within this class it runs only from the LoginMode setter, so changing LogonName
            // alone does not recompute it. An empty password is allowed only in Login mode when
            // the name equals EnvironmentHelper.LogonName.
            AllowEmptyPassword = LoginMode == LoginModeType.Login &&
                                 LogonName == EnvironmentHelper.LogonName;
        }

        public bool RememberUser
        {
            get { return GetPropertyValue(() => RememberUser); }
            set
            {
                SetPropertyValue(() => RememberUser, value);
            }
        }

        public virtual LoginModeType LoginMode
        {
            get
            {
                return GetPropertyValue(() => LoginMode);
            }
            set
            {
                SetPropertyValue(() => LoginMode, value);
                RevalidateEmptyPassword();
            }
        }

        public virtual ObservableCollection<UserProfileDto> UserProfiles
        {
            get { return GetPropertyValue(() => UserProfiles); }
            set
            {
                // Each profile is wrapped in an ExtendedUserProfileDto, which the filter below
                // casts to. A null collection is stored as null.
                SetPropertyValue(() => UserProfiles, value?.Select<UserProfileDto, UserProfileDto>(up => new ExtendedUserProfileDto(up)).ToObservableCollection());
                // The view and its filter are rebuilt on the dispatcher for each new collection.
                // The filter reads UserProfileFilter each time it evaluates an item.
                Dispatch(() =>
                {
                    UserProfilesFilterView = CollectionViewSource.GetDefaultView(UserProfiles);
                    UserProfilesFilterView.Filter = up => ((ExtendedUserProfileDto) up).IsValueAccepted(UserProfileFilter);
                });
            }
        }

        public string UserProfileFilter
        {
            get { return GetPropertyValue(() => UserProfileFilter); }
            set
            {
                SetPropertyValue(() => UserProfileFilter, value);
            }
        }

        public ICollectionView UserProfilesFilterView
        {
            get { return GetPropertyValue(() => UserProfilesFilterView); }
            set
            {
                SetPropertyValue(() => UserProfilesFilterView, value);
            }
        }

        public UserProfileDto SelectedUser
        {
            get
            {
                return GetPropertyValue(() => SelectedUser);
            }
            set
            {
                // LogonName is copied only when the selection actually changes to a non-null user,
                // so clearing the selection keeps the typed name.
                if (SetPropertyValue(() => SelectedUser, value) && SelectedUser != null)
                {
                    LogonName = SelectedUser.LogonName;
                }
            }
        }

        /// <summary>
        /// Returns true when the profile list was refreshed. On failure it clears LogonName and
        /// returns false.
        /// </summary>
        public virtual async Task<bool> UpdateUserProfiles(string searchValue, List<string> applicationKeys)
        {
            TpAuthService.GetLicensedUserProfilesRequest request = new TpAuthService.GetLicensedUserProfilesRequest(Authentication, applicationKeys);
            TpAuthService.GetLicensedUserProfilesResponse response = null;
            IsLoading = true;
            bool result = await SecuredApiCall<TpAuthService.ITpAuthenticationService>(TellaLinInstance.CreateAuthenticationService(),
                                                                                       async s => response = await s.GetLicensedUserProfilesAsync(request));
            IsLoading = false;
            List<UserProfileDto> users = response?.GetLicensedUserProfilesResult;

            // EvaluateFault must accept the call and at least one profile must come back. An empty
            // list fails at once, without trying the legacy lookup.
            if (EvaluateFault(result, response?.fault, authentication: Authentication) && response != null && users != null && users.Any())
            {
                // Keeps profiles whose logon name or save-as name starts with the search value,
                // ignoring case. For example, "jo" keeps "John" and "joanna", and an empty value
                // keeps every profile.
                UserProfiles = users
                    .Where(up => up.LogonName.StartsWith(searchValue, StringComparison.CurrentCultureIgnoreCase) ||
                                 up.SaveAsName.StartsWith(searchValue, StringComparison.CurrentCultureIgnoreCase))
                    .ToObservableCollection();

                if (UserProfiles.Any())
                {
                    // Reselects the profile matching the current LogonName; if none matches, the
                    // previous selection stays.
                    SelectedUser = UserProfiles.FirstOrDefault(up => up.LogonName == LogonName) ?? SelectedUser;
                    return true;
                }

                // Could be old Service instance...will try the legacy version UpdateUserProfile()
                if (await LegacyWayToUpdateUserProfiles(searchValue))
                {
                    return true;
                }
            }

            LogonName = string.Empty;

            return false;
        }

        /// <summary>
        /// Searches active users by the generic term without paging and takes every returned
        /// profile with no prefix filtering. Like the caller, it clears LogonName and returns false
        /// on failure.
        /// </summary>
        private async Task<bool> LegacyWayToUpdateUserProfiles(string searchValue)
        {
            UserSearchDto searchTerms = new UserSearchDto
            {
                GenericSearch = searchValue,
                UsePaging = false,
                UserFiltering = UserFiltering.Active
            };
            TpAuthService.SearchAuthorizedUsersRequest request = new TpAuthService.SearchAuthorizedUsersRequest(Authentication, searchTerms);
            TpAuthService.SearchAuthorizedUsersResponse response = null;
            IsLoading = true;
            bool result = await SecuredApiCall<TpAuthService.ITpAuthenticationService>(TellaLinInstance.CreateAuthenticationService(), async s => response = await s.SearchAuthorizedUsersAsync(request));
            IsLoading = false;
            List<UserProfileDto> users = response?.SearchAuthorizedUsersResult;

            if (EvaluateFault(result, response?.fault, authentication: Authentication) && response != null && users != null && users.Any())
            {
                UserProfiles = users.ToObservableCollection();
                SelectedUser = UserProfiles.FirstOrDefault(up => up.LogonName == LogonName) ?? SelectedUser;
                return true;
            }

            LogonName = string.Empty;

            return false;
        }

        public override void CanExecuteOkDialogCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            // Example: with AllowEmptyPassword false and both Password and HashedPassword empty,
            // OK stays disabled whatever the name. A whitespace-only LogonName disables it in
            // every case.
            eventArgs.CanExecute = (AllowEmptyPassword || !string.IsNullOrEmpty(Password) || !string.IsNullOrEmpty(HashedPassword)) &&
                                   !string.IsNullOrWhiteSpace(LogonName);
        }

        public override async void ExecuteOkDialogCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            try
            {
                // Published first so that bound editors push pending values into the properties
                // read below.
                EventAggregator.PublishMessage(new TpForceBindingUpdateEvent());
                ClientRegistry.RememberUser = RememberUser ? TellaLin.Enums.Core.RememberUser.Password : TellaLin.Enums.Core.RememberUser.None;
                // The plain password stays in the registry only when RememberUser is set;
                // otherwise an empty string overwrites it.
                ClientRegistry.Password = RememberUser ? Password : string.Empty;
                ClientRegistry.UserName = LogonName;

                Authentication.TpUser = LogonName;
                // A supplied HashedPassword takes precedence and only gets a prefix. Otherwise the
                // typed Password is hashed with MD5.
                Authentication.TpHashedPwd = !string.IsNullOrEmpty(HashedPassword)
                                                 ? PasswordEncrypt.AddHashPrefix(HashedPassword)
                                                 : PasswordEncrypt.EncryptWithMd5ForMembershipProvider(Password);
                Authentication.Identity = string.Empty;
            }
            catch (CryptographicException ce)
            {
                TechLogService.LogException(GetType(), ce);
                // Either failure sets Error and returns before validation and without calling
                // AfterAction, so the dialog stays open.
                Error = LoggingConfigurationStrings.RSACrypt_Invalid;
                return;
            }
            catch (Exception e)
            {
                TechLogService.LogException(GetType(), e);
                Error = e.Message;
                return;
            }

            // Uses ApplicationKeys, which stays null unless a subclass sets it.
            TpAuthService.ValidateAuthenticationWithProductLineRequest request = new TpAuthService.ValidateAuthenticationWithProductLineRequest(Authentication, ApplicationKeys);
            TpAuthService.ValidateAuthenticationWithProductLineResponse response = null;
            IsLoading = true;
            bool result = await SecuredApiCall<TpAuthService.ITpAuthenticationService>(TellaLinInstance.CreateAuthenticationService(), async s => response = await s.ValidateAuthenticationWithProductLineAsync(request));
            IsLoading = false;

            ValidatedAuthenticationDto validatedAuthentication = response?.ValidateAuthenticationWithProductLineResult;
            if (EvaluateFault(result, response?.fault, OkDialogCommand, Authentication) && validatedAuthentication != null)
            {
                ProductLine resultingPl = response.licensedProductLine;
                // An Undefined product line leaves the registry's current value in place.
                if (resultingPl != ProductLine.Undefined)
                {
                    ClientRegistry.ProductLine = resultingPl;
                }
                // Server values replace the permissions, customer token and hash, so the caller
                // receives the server's hash rather than the one computed above.
                Authentication.Permissions = new HashSet<string>(validatedAuthentication.ValidatedPermissions);
                Authentication.CustomerToken = validatedAuthentication.CustomerToken;
                Authentication.TpHashedPwd = validatedAuthentication.TpHashedPwd;
                AfterAction(Authentication, validatedAuthentication.UserId, true);
                DialogResult = true;
            }
            else
            {
                // A failure reports false with no authentication and leaves DialogResult unset, so
                // the user can retry.
                AfterAction(null, Guid.Empty, false);
            }
        }

        public virtual UserProfileDto SelectedUserProfile
        {
            get { return GetPropertyValue(() => SelectedUserProfile); }
            set
            {
                if (SetPropertyValue(() => SelectedUserProfile, value))
                {
                    // Skips assigning an unchanged name. A null profile sets LogonName to an empty
                    // string.
                    if (LogonName != value?.LogonName)
                    {
                        LogonName = value?.LogonName ?? string.Empty;
                    }
                }
            }
        }

        public List<string> ApplicationKeys { get; protected set; }

        public Action<TpAuthentication, Guid, bool?> AfterAction => afterAction;

        /// <summary>
        /// Wraps the existing chain instead of replacing it, so newAction runs before the actions
        /// added earlier. afterAction must already be set, because the captured action is invoked
        /// directly.
        /// </summary>
        public void AddAfterAction(Action<TpAuthentication, Guid, bool?> newAction)
        {
            Action<TpAuthentication, Guid, bool?> currentAction = afterAction;
            afterAction = (a, id, r) =>
                            {
                                newAction(a, id, r);
                                currentAction(a, id, r);
                            };
        }

        public override void ExecuteCancelDialogCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            // The guard fails only if InitializePage never ran. Cancel clears the stored hash and
            // Error and reports null, which callers can tell apart from a failed validation's
            // false.
            if (AfterAction != null)
            {
                Authentication.TpHashedPwd = null;
                Error = null;
                AfterAction(null, Guid.Empty, null);
            }
        }
    }
}
