/*
 * Shows the signed-in user's name, logon name and picture, and lets that user link or unlink a
 * sign-in provider or log out. Linking first gets a token for the operating-system account through
 * MSAL. It then reads the token's "sub" claim and sends it with the provider name to the
 * authentication service. Unlinking sends the same request with both values null. A
 * PermissionsChangedEvent follows a link attempt and a successful unlink; Handle answers it by
 * fetching the current user's logon again and storing it in SelectedUserProfile, whose setter
 * copies the fields the view shows. Initialize must run before the commands exist, and CreateVm
 * calls it except in design mode.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Logging;
using Microsoft.Identity.Client;
using Ninject;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Wcf.Client;
using TellaLin.Enums.Users;
using TellaLin.MVVM.EventAggregation;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Core;
using TellaLin.Wpf.Common.UI.Events;
using TellaLin.Wpf.Common.UI.Resources;
using TpAuthService;

namespace TellaLin.Wpf.Common.UI.ViewModels
{
    public class UserProfileControlViewModel : PictureViewModel, IHandleMessage<PermissionsChangedEvent>
    {
        #region Construction and Destruction

        /// <summary>
        /// Creates a new instance of the 
        /// <see cref="UserProfileControlViewModel"/> class.
        /// </summary>
        public UserProfileControlViewModel(Func<UserProfileServiceDelegate> userProfileService = null, IClientRegistry clientRegistry = null, ITechLogService techLogService = null, IEventAggregator eventAggregator = null)
            : base(userProfileService, clientRegistry, techLogService, eventAggregator)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Outside the designer the instance is returned fully initialized; in design mode
        /// Initialize and its command registration are skipped.
        /// </summary>
        public static UserProfileControlViewModel CreateVm
        {
            get
            {
                var vm = new UserProfileControlViewModel();

                if (!IsDesignMode)
                    vm.Initialize();

                return vm;
            }
        }

        #endregion

        #region Operations

        public override void Initialize()
        {
            base.Initialize();

            // The commands are created here and not in the constructor, so an instance that never
            // gets Initialize has none of them assigned.
            LogoutUserCommand = RegisterCommand(ExecuteLogoutUserCommand, CanExecuteLogoutUserCommand, true);
            ConnectWithMicrosoftCommand = RegisterCommand(ExecuteConnectWithMicrosoftCommand, CanExecuteConnectWithMicrosoftCommand, true);
            DisconnectOpenIdProviderCommand = RegisterCommand(ExecuteDisconnectOpenIdProviderCommand, CanExecuteDisconnectOpenIdProviderCommand, true);

            // HasOAuth2Provider and DisconnectOpenIdProvider have no setter and are computed from
            // SelectedUserProfile, so they are linked to it here. The two provider commands are
            // linked as well, because their CanExecute checks read the same provider field.
            AddPropertyChangedNotification(() => SelectedUserProfile, () => HasOAuth2Provider);
            AddPropertyChangedNotification(() => SelectedUserProfile, () => DisconnectOpenIdProvider);

            AddPropertyChangedNotification(() => SelectedUserProfile, ConnectWithMicrosoftCommand,
                DisconnectOpenIdProviderCommand);

            ImageFormat = ImageFormat.Jpg32;
            AutoLoadPicture = true;
            ResetUserProfileImage();
        }

        #endregion

        #region Properties

        public string UserName
        {
            get => GetPropertyValue(() => UserName);

            set => SetPropertyValue(() => UserName, value);
        }

        public string LogonName
        {
            get => GetPropertyValue(() => LogonName);

            set => SetPropertyValue(() => LogonName, value);
        }

        public UserLogonDto SelectedUserProfile
        {
            get => GetPropertyValue(() => SelectedUserProfile);

            set
            {
                // The copied fields are rewritten only when SetPropertyValue returns true.
                if (SetPropertyValue(() => SelectedUserProfile, value))
                {
                    // A null profile, as when the current-user search returns no rows, clears both
                    // texts to empty strings and sets PictureId to Guid.Empty; otherwise the
                    // picture is keyed by the profile's Id.
                    if (value == null)
                    {
                        UserName = string.Empty;
                        LogonName = string.Empty;
                        PictureId = Guid.Empty;
                    }
                    else
                    {
                        UserName = SelectedUserProfile.UserName;
                        LogonName = SelectedUserProfile.LogonName;
                        PictureId = SelectedUserProfile.Id;
                    }
                }
            }
        }

        public bool HasOAuth2Provider
        {
            get
            {
                return !string.IsNullOrEmpty(SelectedUserProfile?.OAuth2Provider);
            }
        }

        public string DisconnectOpenIdProvider
        {
            get
            {
                // With no profile or no provider the argument is null, which string.Format writes
                // as an empty string, so the text still formats.
                return string.Format(StartupUserProfileStrings.DisconnectOpenIdProvider, SelectedUserProfile?.OAuth2Provider);
            }
        }

        public ICommand ConnectWithMicrosoftCommand
        {
            get => GetPropertyValue(() => ConnectWithMicrosoftCommand);

            set => SetPropertyValue(() => ConnectWithMicrosoftCommand, value);
        }

        public void CanExecuteConnectWithMicrosoftCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            // Enabled while no provider is linked, and also when no profile is loaded, because ?.
            // then yields null. The disconnect check is the exact opposite, so one of the two is
            // always enabled and the other disabled.
            eventArgs.CanExecute = string.IsNullOrEmpty(SelectedUserProfile?.OAuth2Provider);
        }

        public async void ExecuteConnectWithMicrosoftCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            var clientApp = IoC.Kernel.Get<IPublicClientApplication>();
            var scopes = new[] { "openid" };
            AuthenticationResult authResult = null;
            // A token is first requested silently for the account the operating system is signed
            // in with, asking only for the "openid" scope.
            IAccount firstAccount = PublicClientApplication.OperatingSystemAccount;

            try
            {
                authResult = await clientApp.AcquireTokenSilent(scopes, firstAccount).ExecuteAsync();
            }
            catch (MsalUiRequiredException ex)
            {
                // The silent request needs user interaction, so the fallback opens the interactive
                // sign-in with an account picker, parented to the main window's handle. If that
                // also fails, the message goes into Error and authResult stays null.
                TechLogService.LogError(GetType(), "MsalUiRequiredException: " + ex.Message);

                try
                {
                    authResult = await clientApp.AcquireTokenInteractive(scopes)
                        .WithAccount(firstAccount)
                        .WithParentActivityOrWindow(new System.Windows.Interop.WindowInteropHelper(System.Windows.Application.Current.MainWindow).Handle) // optional, used to center interactive window
                        .WithPrompt(Prompt.SelectAccount)
                        .ExecuteAsync();
                }
                catch (MsalException msalex)
                {
                    TechLogService.LogException(GetType(), msalex);
                    Error = msalex.Message;
                }
            }
            catch (Exception exception)
            {
                // Any other failure of the silent request is logged and kept in Error, leaving
                // authResult null.
                TechLogService.LogException(GetType(), exception);
                Error = exception.Message;
            }

            // Without a token the method ends here, with no service call, no message box and no
            // PermissionsChangedEvent; a failure is visible only through Error.
            if (authResult != null)
            {
                // The "sub" claim is the token's subject identifier; a token without it also ends
                // the method without a message.
                var sub = authResult.ClaimsPrincipal.FindFirst(c => c.Type == "sub");

                if (sub != null)
                {
                    // The subject value and the fixed provider name "Microsoft" are sent with the
                    // current Authentication.
                    var request = new ConnectWithOAuth2Request(Authentication, sub.Value, "Microsoft");
                    var response = default(ConnectWithOAuth2Response);

                    IsLoading = true;

                    var execute = await SecuredApiCall<ITpAuthenticationService>(TellaLinInstance.CreateAuthenticationService(), async (s) =>
                        {
                            response = await s.ConnectWithOAuth2Async(request).ConfigureAwait(true);
                        }, false
                    );

                    IsLoading = false;

                    // Success needs both a passing EvaluateFault result and a response object;
                    // otherwise the box shows whatever text Error holds.
                    if (EvaluateFault(execute, response?.fault, OkDialogCommand, Authentication, false) && response != null)
                    {
                        var evt = new MessageBoxEvent(string.Format(StartupUserProfileStrings.ConnectedWithOpenId, "Microsoft"),
                            Resources.StartupUserProfileStrings.OpenIdProvider,
                            MessageBoxButton.OK, MessageBoxImage.Asterisk);

                        await EventAggregator.PublishMessageAsync(evt);
                    }
                    else
                    {
                        var evt = new MessageBoxEvent(Error,
                            Resources.StartupUserProfileStrings.OpenIdProvider,
                            MessageBoxButton.OK, MessageBoxImage.Hand);

                        await EventAggregator.PublishMessageAsync(evt);
                    }

                    // This is published after success and after failure alike, so Handle fetches
                    // the profile again and both commands follow the provider the server now
                    // stores.
                    EventAggregator.PublishMessage(new PermissionsChangedEvent(Authentication));
                }
            }
        }

        public ICommand DisconnectOpenIdProviderCommand
        {
            get => GetPropertyValue(() => DisconnectOpenIdProviderCommand);

            set => SetPropertyValue(() => DisconnectOpenIdProviderCommand, value);
        }

        public void CanExecuteDisconnectOpenIdProviderCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = !string.IsNullOrEmpty(SelectedUserProfile?.OAuth2Provider);
        }

        public async void ExecuteDisconnectOpenIdProviderCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            // The provider name is read before the call so the final message can still name it
            // after the profile is reloaded without it.
            var provider = SelectedUserProfile?.OAuth2Provider;
            var msgBoxEvent = new MessageBoxEvent(string.Format(StartupUserProfileStrings.DisconnectOAuth2Question, provider), StartupUserProfileStrings.OpenIdProvider, MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
            var msgBoxResult = await EventAggregator.PublishMessageAsync(msgBoxEvent);
            
            // Only an explicit Yes proceeds; No or Cancel leave the link as it is.
            if (msgBoxResult.MessageBoxResult == MessageBoxResult.Yes)
            {
                // This is the same request type that linking uses, with subject and provider both
                // null.
                var request = new ConnectWithOAuth2Request(Authentication, null, null);
                var response = default(ConnectWithOAuth2Response);

                IsLoading = true;

                var execute = await SecuredApiCall<ITpAuthenticationService>(TellaLinInstance.CreateAuthenticationService(), async (s) =>
                    {
                        response = await s.ConnectWithOAuth2Async(request).ConfigureAwait(true);
                    }, false
                );

                IsLoading = false;

                // Unlike linking, the PermissionsChangedEvent and the confirmation box follow only
                // a successful call; a failed call shows nothing further here.
                if (EvaluateFault(execute, response?.fault, null, Authentication, false) && response != null)
                {
                    EventAggregator.PublishMessage(new PermissionsChangedEvent(Authentication));

                    msgBoxEvent = new MessageBoxEvent(string.Format(StartupUserProfileStrings.DisconnectedWithOpenId, provider), StartupUserProfileStrings.OpenIdProvider, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    await EventAggregator.PublishMessageAsync(msgBoxEvent);
                }
            }
        }

        /// <summary>
        /// Gets/sets the logout command.
        /// </summary>
        public ICommand LogoutUserCommand
        {
            get => GetPropertyValue(() => LogoutUserCommand);

            set => SetPropertyValue(() => LogoutUserCommand, value);
        }

        /// <summary>
        /// Verifies if "LogoutUserCommand" can be executed or not.
        /// </summary>
        public void CanExecuteLogoutUserCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            // Logout is available whatever profile is loaded, including none.
            eventArgs.CanExecute = true;
        }

        /// <summary>
        /// Provides the logic for executing the "LogoutUserCommand".
        /// </summary>
        public void ExecuteLogoutUserCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            // Only an event is raised; this view model does not clear its own profile here.
            EventAggregator.PublishMessage(new LogoutUserEvent());
        }

        public async void Handle(PermissionsChangedEvent message)
        {
            // The event's Authentication replaces the stored one before the search, so the lookup
            // and later command calls use it.
            Authentication = message.Authentication;
            
            // UserFiltering.CurrentUser limits the search to the calling user.
            var searchUserProfileRequest = new SearchUserLogonsRequest(Authentication, new UserSearchDto() { UserFiltering = UserFiltering.CurrentUser });
            var searchUserProfileResponse = default(SearchUserLogonsResponse);

            IsLoading = true;

            var execute = await SecuredApiCall<ITpAuthenticationService>(TellaLinInstance.CreateAuthenticationService(), async (s) =>
                {
                    searchUserProfileResponse = await s.SearchUserLogonsAsync(searchUserProfileRequest).ConfigureAwait(true);
                }, false
            );

            IsLoading = false;

            if (EvaluateFault(execute, searchUserProfileResponse?.fault, null, Authentication, false) && searchUserProfileResponse != null)
            {
                // The first row becomes the shown profile; an empty result sets null, which clears
                // the shown name and picture.
                SelectedUserProfile = searchUserProfileResponse.SearchUserLogonsResult.FirstOrDefault();
            }
        }

        #endregion
    }
}
