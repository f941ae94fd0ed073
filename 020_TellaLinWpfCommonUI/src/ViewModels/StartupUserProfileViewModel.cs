/*
 * Runs a startup dialog that lets the user log in, sign up a new user profile or register a
 * license, with LoginMode selecting which of these is active. Each page initialization, database
 * change or connection change first sends the assembly's version to the authentication service to
 * get the auto-registration settings. Only when that call succeeds does InitializePageCore load
 * the user profiles, choose a logon name and a mode, and possibly log on automatically from the
 * remembered-user setting. Sign-up, license registration and Azure AD login all fill the shared
 * Authentication object, call a service through SecuredApiCall with IsLoading raised around the
 * call, check the reply with EvaluateFault and finish in AfterAction. Initialize registers the
 * commands and ties them to the properties whose changes affect them.
 */
using PrilaVia.Utils;
using PrilaVia.Utils.Bitmaps;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Logging;
using ModernWpf.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.ProfileService.Dto;
using TellaLin.Core.Services.TimeEntryLoggingService.Dto;
using TellaLin.Enums.Configuration;
using TellaLin.Enums.Core;
using TellaLin.Enums.Users;
using TellaLin.Module.Infrastructure.Authentication;
using TellaLin.MVVM.EventAggregation;
using TellaLin.MVVM.Events;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Controls.AutoCompleteTextBox;
using TellaLin.Wpf.Common.UI.Core;
using TellaLin.Wpf.Common.UI.Entities;
using TellaLin.Wpf.Common.UI.Events;
using TellaLin.Wpf.Common.UI.Icons;
using TellaLin.Wpf.Common.UI.NavigationEvents;
using TellaLin.Wpf.Common.UI.Resources;
using TpAuthService;
using TpLicensingService;
using TpLoggingService;
using TpUserProfileService;

namespace TellaLin.Wpf.Common.UI.ViewModels
{
	/// <summary>
	/// Abstract startup view model. Subclasses supply the display name and say whether the database
	/// connection is unknown. It also handles connection-changed messages and three license
	/// navigation messages, which either rerun the startup checks or switch the dialog into
	/// register mode.
	/// </summary>
	public abstract class StartupUserProfileViewModel : EnterPasswordViewModel, IHandleMessage<ConnectionChangedEvent>,
		IHandleMessage<NavigateToTrialLicenseExpired>, IHandleMessage<NavigateToLicenseExpired>,
		IHandleMessage<NavigateToNoLicenseLeft>
	{
		/// <summary>
		/// Sign-up password rule: at least one lowercase letter, one uppercase letter and one
		/// digit, with 6 to 20 characters in all. For example, "Abc123" matches, "abc123" fails
		/// because it has no uppercase letter, and "Ab1" fails because it is too short.
		/// </summary>
		private const string PASSWORD_PATTERN = "^(?=.*[a-z])(?=.*[A-Z])(?=.*\\d).{6,20}$";

		/// <summary>
		/// ApplicationKeys are passed unchanged into the profile, licensing and authentication
		/// requests built below.
		/// </summary>
		protected StartupUserProfileViewModel(List<string> applicationKeys)
		{
			ApplicationKeys = applicationKeys;
		}

		/// <summary>
		/// Same as the constructor above, but also hands the client registry and the technical log
		/// service to the base class.
		/// </summary>
		protected StartupUserProfileViewModel(List<string> applicationKeys, IClientRegistry clientRegistry, ITechLogService techLogService)
			: base(clientRegistry, techLogService)
		{
			ApplicationKeys = applicationKeys;
		}

		#region Overrides

		/// <summary>
		/// The base initialization and every RegisterCommand call come before the notification
		/// links, because those links refer to the command properties and need them set.
		/// </summary>
		public override void Initialize()
		{
			base.Initialize();
			ChangeToLoginCommand = RegisterCommand(ExecuteChangeToLoginCommand, CanExecuteChangeToLoginCommand, true);
			ChangeToSignUpCommand = RegisterCommand(ExecuteChangeToSignUpCommand, CanExecuteChangeToSignUpCommand, true);
			NewDatabaseCommand = RegisterCommand(ExecuteNewDatabaseCommand, CanExecuteNewDatabaseCommand, true);
			OpenDatabaseCommand = RegisterCommand(ExecuteOpenDatabaseCommand, CanExecuteOpenDatabaseCommand, true);
			SignUpCommand = RegisterCommand(ExecuteSignUpCommand, CanExecuteSignUpCommand, true);
			OpenWebsiteCommand = RegisterCommand(ExecuteOpenWebsiteCommand, CanExecuteOpenWebsiteCommand, true);
			RegisterLicenseCommand = RegisterCommand(ExecuteRegisterLicenseCommand, CanExecuteRegisterLicenseCommand, true);
			LoginWithAzureAdCommand = RegisterCommand(ExecuteLoginWithAzureAdCommand, CanExecuteLoginWithAzureAdCommand, true);
			// Each call ties a property to the commands or computed properties listed after it.
			// For example, a change to LicenseKey makes RegisterLicenseCommand re-evaluate whether
			// it can run.
			this.AddPropertyChangedNotification(() => LicensedFor, RegisterLicenseCommand);
			this.AddPropertyChangedNotification(() => LicenseKey, RegisterLicenseCommand);
			this.AddPropertyChangedNotification(() => PasswordRepeat, OkDialogCommand);
			this.AddPropertyChangedNotification(() => SelectedUserProfile, OkDialogCommand);
			this.AddPropertyChangedNotification(() => LoginMode, OkDialogCommand);
			this.AddPropertyChangedNotification(() => LoginMode, LoginWithAzureAdCommand);
			this.AddPropertyChangedNotification(() => NewLogonName, SignUpCommand);
			this.AddPropertyChangedNotification(() => NewPassword, SignUpCommand);
			this.AddPropertyChangedNotification(() => PasswordRepeat, SignUpCommand);
			this.AddPropertyChangedNotification(() => LoginMode, OkDialogCommand, SignUpCommand);
			// CanChangeToSignUp and CanChangeToLogin are computed from LoginMode, UserProfiles and
			// IsAutoRegistrationAllowed. They have no setter, so they need these explicit links to
			// announce changes.
			this.AddPropertyChangedNotification(() => LoginMode, () => CanChangeToSignUp, () => CanChangeToLogin);
			this.AddPropertyChangedNotification(() => UserProfiles, () => CanChangeToSignUp, () => CanChangeToLogin);
			this.AddPropertyChangedNotification(() => IsAutoRegistrationAllowed, () => CanChangeToSignUp);
			// OK also depends on IsRightVersion, which LoadAutoRegistration sets once the server
			// has answered the version check.
			this.AddPropertyChangedNotification(() => IsRightVersion, OkDialogCommand);
		}

		/// <summary>
		/// Becomes the stored Title in InitializePageCore; the Title getter then formats it into
		/// the dialog title text.
		/// </summary>
		protected abstract string DisplayName { get; }

		/// <summary>
		/// The base page setup runs first. The core setup runs only if the auto-registration call
		/// succeeds. On a failed call, LoadAutoRegistration has already set login mode and cleared
		/// IsRightVersion, so OK stays disabled.
		/// </summary>
		public override async void InitializePage(object extraData)
		{
			base.InitializePage(extraData);
			if (await LoadAutoRegistration())
				InitializePageCore(extraData);
		}

		/// <summary>
		/// When true, InitializePageCore forces register mode, and both CanChangeToSignUp and
		/// CanChangeToLogin return false.
		/// </summary>
		protected abstract bool UnknownDatabaseConnection { get; }

		/// <summary>
		/// The logon name comes from the first non-empty source in this order: the user in the
		/// EnterPasswordEvent's authentication, then the LogonName of a
		/// NavigateToStartupUserProfile message, then the current LogonName. After that the method
		/// loads profiles, picks LoginMode and acts on the remembered-user setting.
		/// </summary>
		protected virtual async void InitializePageCore(object extraData)
		{
			AllowEmptyPassword = false;
			Title = DisplayName;
			EnterPasswordEvent startup = extraData as EnterPasswordEvent;
			string savedLogonName = startup?.Authentication?.TpUser;
			if (string.IsNullOrEmpty(savedLogonName) && extraData is NavigateToStartupUserProfile m)
				savedLogonName = m.LogonName;
			if (string.IsNullOrEmpty(savedLogonName))
				savedLogonName = LogonName;
			// An existing hashed password is preferred. Otherwise the plain Password is hashed, so
			// Authentication always carries a hash before any profile call is made.
			Authentication.TpHashedPwd = !string.IsNullOrEmpty(HashedPassword)
				? HashedPassword
				: PasswordEncrypt.EncryptWithMd5ForMembershipProvider(Password);

			// Loads with an empty search value. The override below returns true without loading
			// anything when the server does not use employee proposals, so this branch still runs
			// in that case.
			if (await UpdateUserProfiles(string.Empty, ApplicationKeys))
			{
				// With employee proposals, the saved name is matched against the loaded profiles,
				// falling back first to the first profile and then to the saved name itself. For
				// example, a saved name that is absent from profiles A and B yields A.
				if (ServerLogonMethod == LogonMethod.EmployeeProposal)
				{
					UserProfileDto savedUserProfile = UserProfiles.FirstOrDefault(up => up.LogonName == savedLogonName)
													  ?? UserProfiles.FirstOrDefault();
					// Assigning LogonName runs the overridden setter, which selects the matching
					// profile and starts loading its image.
					LogonName = savedUserProfile?.LogonName ?? savedLogonName;
				}
				else
					LogonName = savedLogonName;
				UserProfileDto selectedUserProfile = SelectedUserProfile;
				// An unknown database connection always gives Register. Otherwise, a selected
				// profile or an Azure AD server gives Login, and any other case gives SignUp.
				LoginMode = UnknownDatabaseConnection
					? LoginModeType.Register
					: selectedUserProfile != null || ServerLogonMethod == LogonMethod.AzureAD
						? LoginModeType.Login
						: LoginModeType.SignUp;
				if (LoginMode == LoginModeType.SignUp)
				{
					// In sign-up mode, the remembered name prefills the new logon name, and
					// AfterAction reports no authentication.
					NewLogonName = savedLogonName;
					AfterAction(null, Guid.Empty, false);
				}
				else if (startup != null)
					switch (startup.RememberUser)
					{
						case TellaLin.Enums.Core.RememberUser.None:
							AfterAction(null, Guid.Empty, false);
							break;
						case TellaLin.Enums.Core.RememberUser.Password:
							// If OK cannot run yet, AutomaticLogon is subscribed so that it runs
							// OK on the next CanExecuteChanged.
							if (OkDialogCommand.CanExecute(this))
								OkDialogCommand.Execute(this);
							else
								OkDialogCommand.CanExecuteChanged += AutomaticLogon;
							break;
						case TellaLin.Enums.Core.RememberUser.MicrosoftAzureAd:
							LoginWithAzureAdCommand.Execute(this);
							break;
						default:
							throw new ArgumentOutOfRangeException();
					}
			}
		}

		/// <summary>
		/// For any logon method other than employee proposals there is nothing to load, so the
		/// result is true without calling the base. With employee proposals, the base result
		/// decides.
		/// </summary>
		public override async Task<bool> UpdateUserProfiles(string searchValue, List<string> applicationKeys)
		{
			return ServerLogonMethod != LogonMethod.EmployeeProposal || await base.UpdateUserProfiles(searchValue, applicationKeys);
		}

		/// <summary>
		/// This is a one-shot handler. It unsubscribes before executing OK, so later
		/// CanExecuteChanged events do not trigger another logon.
		/// </summary>
		private void AutomaticLogon(object sender, EventArgs e)
		{
			OkDialogCommand.CanExecuteChanged -= AutomaticLogon;
			OkDialogCommand.Execute(this);
		}

		protected virtual async Task<bool> LoadAutoRegistration()
		{
			Version assemblyVersion = GetType().Assembly.GetName().Version;
			string version = $"{assemblyVersion.Major}.{assemblyVersion.Minor}";
			GetAutoRegistrationRequest request = new GetAutoRegistrationRequest(Authentication, version);
			GetAutoRegistrationResponse response = null;
			// Without a service instance, no call is made and false is returned, leaving
			// IsRightVersion and LoginMode unchanged.
			if (TellaLinInstance == null)
				return false;
			IsLoading = true;
			// The lambda stores the reply in the captured response variable, while result tells
			// whether the secured call itself went through.
			bool result = await SecuredApiCall<ITpAuthenticationService>(TellaLinInstance.CreateAuthenticationService(),
				async s => { response = await s.GetAutoRegistrationAsync(request); });
			IsLoading = false;
			AutoregistrationDto autoregistration = response?.GetAutoRegistrationResult;
			if (EvaluateFault(result, response?.fault, null, Authentication) && response != null && autoregistration != null)
			{
				IsRightVersion = true;
				IsAutoRegistrationAllowed = autoregistration.IsAutoregistrationAllowed;
				ServerLogonMethod = autoregistration.ServerLogonMethod;
				return true;
			}

			IsRightVersion = false;
			LoginMode = LoginModeType.Login;
			return false;
		}

		/// <summary>
		/// Set to true only after a successful auto-registration check; CanExecuteOkDialogCommand
		/// requires it.
		/// </summary>
		public bool IsRightVersion
		{
			get => GetPropertyValue(() => IsRightVersion);
			set => SetPropertyValue(() => IsRightVersion, value);
		}

		/// <summary>
		/// Besides storing the name, the setter keeps SelectedUserProfile and ProfileImage in step
		/// with it.
		/// </summary>
		public override string LogonName
		{
			get => base.LogonName;
			set
			{
				base.LogonName = value;
				UserProfileDto newProfile = null;
				// Matching happens only with employee proposals and a non-empty profile list, and
				// it ignores case using the current culture. If no profile matches,
				// SelectedUserProfile is set to null.
				if (UserProfiles != null && UserProfiles.Any() && ServerLogonMethod == LogonMethod.EmployeeProposal)
				{
					newProfile = UserProfiles.FirstOrDefault(up =>
						up.LogonName.Equals(value, StringComparison.CurrentCultureIgnoreCase));

					SelectedUserProfile = newProfile;
				}

				// A matched profile loads its picture. Otherwise the default user image is
				// restored through a delayed dispatch.
				if (newProfile != null)
					LoadUserProfileImage(newProfile.Id);
				else
					DispatchDelayed(ResetUserProfileImage);

				RevalidateEmptyPassword();
			}
		}

		private void ResetUserProfileImage()
		{
			ProfileImage = CommonImages.User;
		}

		/// <summary>
		/// Comes from the server reply and is required by CanChangeToSignUp.
		/// </summary>
		public bool IsAutoRegistrationAllowed
		{
			get => GetPropertyValue(() => IsAutoRegistrationAllowed);
			set => SetPropertyValue(() => IsAutoRegistrationAllowed, value);
		}

		/// <summary>
		/// Comes from the server reply. Employee proposals turn on profile loading and name
		/// matching, and Azure AD lets InitializePageCore start in login mode without a selected
		/// profile.
		/// </summary>
		public LogonMethod ServerLogonMethod
		{
			get => GetPropertyValue(() => ServerLogonMethod);
			set => SetPropertyValue(() => ServerLogonMethod, value);
		}

		/// <summary>
		/// RegisterLicenseCommand needs both LicensedFor and LicenseKey to be non-empty, and both
		/// are trimmed when sent.
		/// </summary>
		public string LicensedFor
		{
			get => GetPropertyValue(() => LicensedFor);
			set => SetPropertyValue(() => LicensedFor, value);
		}

		public string LicenseKey
		{
			get => GetPropertyValue(() => LicenseKey);
			set => SetPropertyValue(() => LicenseKey, value);
		}

		/// <summary>
		/// Checked against PASSWORD_PATTERN in ValidateViewModel and hashed into Authentication on
		/// sign-up.
		/// </summary>
		public string NewPassword
		{
			get => GetPropertyValue(() => NewPassword);
			set => SetPropertyValue(() => NewPassword, value);
		}

		public string PasswordRepeat
		{
			get => GetPropertyValue(() => PasswordRepeat);
			set => SetPropertyValue(() => PasswordRepeat, value);
		}

		public ICommand ChangeToLoginCommand
		{
			get => GetPropertyValue(() => ChangeToLoginCommand);
			set => SetPropertyValue(() => ChangeToLoginCommand, value);
		}

		/// <summary>
		/// Always allowed; the limits on switching modes are expressed by CanChangeToLogin instead.
		/// </summary>
		public void CanExecuteChangeToLoginCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
		{
			eventArgs.CanExecute = true;
		}

		/// <summary>
		/// Virtual, so a subclass can extend what happens when the dialog switches back to login
		/// mode.
		/// </summary>
		public virtual void ExecuteChangeToLoginCommand(object sender, ExecutedRoutedEventArgs eventArgs)
		{
			LoginMode = LoginModeType.Login;
		}

		public ICommand ChangeToSignUpCommand
		{
			get => GetPropertyValue(() => ChangeToSignUpCommand);
			set => SetPropertyValue(() => ChangeToSignUpCommand, value);
		}

		public void CanExecuteChangeToSignUpCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
		{
			eventArgs.CanExecute = true;
		}

		public void ExecuteChangeToSignUpCommand(object sender, ExecutedRoutedEventArgs eventArgs)
		{
			LoginMode = LoginModeType.SignUp;
		}

		public string NewLogonName
		{
			get => GetPropertyValue(() => NewLogonName);
			set => SetPropertyValue(() => NewLogonName, value);
		}

		/// <summary>
		/// Sent as the user name in the create-profile request.
		/// </summary>
		public string NewUserName
		{
			get => GetPropertyValue(() => NewUserName);
			set => SetPropertyValue(() => NewUserName, value);
		}

		/// <summary>
		/// Skips the request if another profile is selected, and checks this again after the
		/// download because the selection can change while the call is awaited. Only the first
		/// returned image is used; it is requested in JPG format and converted on the dispatcher.
		/// </summary>
		protected async void LoadUserProfileImage(Guid userId)
		{
			if (SelectedUserProfile != null && SelectedUserProfile.Id != userId)
				return;

			DownloadProfileImagesRequest request = new DownloadProfileImagesRequest(Authentication, ImageFormat.JPG, new List<Guid>
			{
				userId
			});
			DownloadProfileImagesResponse response = null;

			IsLoading = true;
			bool result = await SecuredApiCall<IUserProfileService>(TellaLinInstance.CreateUserProfileService(),
				async s => { response = await s.DownloadProfileImagesAsync(request); });
			IsLoading = false;

			if (EvaluateFault(result, response?.fault, null, Authentication) && response != null)
			{
				if (SelectedUserProfile != null && SelectedUserProfile.Id != userId)
					return;

				UserProfileImageDto data = response.DownloadProfileImagesResult.FirstOrDefault();
				if (data != null)
				{
					Dispatch(() =>
					{
						// The decoded image and the intermediate bitmap are both disposed once
						// ProfileImage holds the converted BitmapSource.
						using (Image image = Image.FromStream(new MemoryStream(data.ImageData)))
						using (Bitmap bitmap = image.ToBitmap())
							ProfileImage = CommonImages.ToBitmapSource(bitmap);
					});
				}
			}
		}

		/// <summary>
		/// Holds either a downloaded picture or the default user image set by
		/// ResetUserProfileImage.
		/// </summary>
		public BitmapSource ProfileImage
		{
			get => GetPropertyValue(() => ProfileImage);
			set => SetPropertyValue(() => ProfileImage, value);
		}

		/// <summary>
		/// The autocomplete filter does no local filtering; it only invokes the result callback.
		/// </summary>
		public AutoCompleteFilterDelegate FilterUserProfile => LocalUpdateUserProfiles;

		private void LocalUpdateUserProfiles(string text, Action resultaction)
		{
			resultaction();
		}

		/// <summary>
		/// Adds errors to the base result according to the mode. Sign-up needs a well-formed new
		/// password, a matching repetition and a new logon name. The other modes need a password,
		/// unless AllowEmptyPassword is set, and a selected profile. Error keys are property names.
		/// </summary>
		public override Dictionary<string, string> ValidateViewModel()
		{
			Dictionary<string, string> validationErrors = base.ValidateViewModel();
			if (LoginMode == LoginModeType.SignUp)
			{
				if (string.IsNullOrEmpty(NewPassword))
					validationErrors.Add(nameof(NewPassword),
						string.Format(CoreStrings.MandatoryField, StartupUserProfileStrings.Management_Password));
				else if (!System.Text.RegularExpressions.Regex.IsMatch(NewPassword, PASSWORD_PATTERN))
					validationErrors.Add(nameof(NewPassword), StartupUserProfileStrings.NotWellFormedPassword);

				// The string comparison is ordinal, so "Abc123" repeated as "abc123" fails.
				if (string.IsNullOrEmpty(PasswordRepeat) || !PasswordRepeat.Equals(NewPassword))
					validationErrors.Add(nameof(PasswordRepeat), StartupUserProfileStrings.Management_PasswordRepetitionFails);

				if (string.IsNullOrEmpty(NewLogonName))
					validationErrors.Add(nameof(NewLogonName),
						string.Format(CoreStrings.MandatoryField, StartupUserProfileStrings.Personal_Logon));
			}
			else
			{
				if (!AllowEmptyPassword && string.IsNullOrEmpty(Password))
					validationErrors.Add(nameof(Password),
						string.Format(CoreStrings.MandatoryField, StartupUserProfileStrings.Management_Password));

				if (SelectedUserProfile == null)
					validationErrors.Add(nameof(SelectedUserProfile),
						string.Format(CoreStrings.MandatoryField, StartupUserProfileStrings.Personal_Logon));
			}
			return validationErrors;
		}

		/// <summary>
		/// OK runs only in login mode and only after the version check succeeded, in addition to
		/// whatever the base allows.
		/// </summary>
		public override void CanExecuteOkDialogCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
		{
			base.CanExecuteOkDialogCommand(sender, eventArgs);
			eventArgs.CanExecute = eventArgs.CanExecute && LoginMode == LoginModeType.Login && IsRightVersion;
		}
		#endregion

		#region SignUp

		public ICommand SignUpCommand
		{
			get => GetPropertyValue(() => SignUpCommand);
			set => SetPropertyValue(() => SignUpCommand, value);
		}

		/// <summary>
		/// Enabled only in sign-up mode and when validation returns no errors. ValidateViewModel
		/// runs on every query, so each CanExecute check validates again.
		/// </summary>
		public void CanExecuteSignUpCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
		{
			eventArgs.CanExecute = !ValidateViewModel().Any()
								   && LoginMode == LoginModeType.SignUp;
		}

		/// <summary>
		/// Validation is repeated here because Execute can be reached without a CanExecute check.
		/// The registry and Authentication are filled before the service call. A
		/// CryptographicException shows an invalid-encryption message, any other exception shows
		/// its own message, and both stop the sign-up.
		/// </summary>
		public async void ExecuteSignUpCommand(object sender, ExecutedRoutedEventArgs eventArgs)
		{
			if (ValidateViewModel().Any())
				return;
			try
			{
				EventAggregator.PublishMessage(new TpForceBindingUpdateEvent());
				// With RememberUser on, the registry remembers password logon and stores
				// NewPassword. Otherwise it remembers nothing and stores an empty string.
				ClientRegistry.RememberUser = RememberUser ? TellaLin.Enums.Core.RememberUser.Password : TellaLin.Enums.Core.RememberUser.None;
				ClientRegistry.Password = RememberUser ? NewPassword : string.Empty;
				ClientRegistry.UserName = NewLogonName;

				Authentication.TpUser = NewLogonName;
				// The server receives an MD5 hash of the new password, and Identity is cleared.
				Authentication.TpHashedPwd = Crypt.ComputeMd5Hash(NewPassword);
				Authentication.Identity = string.Empty;
			}
			catch (CryptographicException e)
			{
				TechLogService.LogException(GetType(), e);
				Error = LoggingConfigurationStrings.RSACrypt_Invalid;
				return;
			}
			catch (Exception exc)
			{
				TechLogService.LogException(GetType(), exc);
				Error = exc.Message;
				return;
			}

			CreateNewUserProfileRequest request = new CreateNewUserProfileRequest(Authentication, NewUserName, null, null, null, null, ApplicationKeys, true);
			CreateNewUserProfileResponse response = null;
			IsLoading = true;
			bool result = await SecuredApiCall<IUserProfileService>(TellaLinInstance.CreateUserProfileService(),
				async s => { response = await s.CreateNewUserProfileAsync(request); });
			IsLoading = false;

			// On success, the permissions become a set, which is empty when either the result or
			// the permission list is missing. The new profile id, or Guid.Empty, goes to
			// AfterAction, and the dialog closes with true.
			if (EvaluateFault(result, response?.fault, OkDialogCommand, Authentication) && response != null)
			{
				UserProfileRightsDto createNewUserProfileResult = response.CreateNewUserProfileResult;
				List<string> permissions = response.permissions;
				Authentication.Permissions = createNewUserProfileResult != null && permissions != null
					? new HashSet<string>(permissions)
					: new HashSet<string>();

				AfterAction(Authentication, createNewUserProfileResult?.Id ?? Guid.Empty, true);
				DialogResult = true;
			}
			else
				AfterAction(null, Guid.Empty, false);
		}
		#endregion

		#region NewDatabase

		public ICommand NewDatabaseCommand
		{
			get => GetPropertyValue(() => NewDatabaseCommand);
			set => SetPropertyValue(() => NewDatabaseCommand, value);
		}

		public void CanExecuteNewDatabaseCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
		{
			eventArgs.CanExecute = true;
		}

		/// <summary>
		/// Result is read from the event object right after it is published. When it is true, the
		/// logon name resets to the environment's, and the startup checks and page setup run again
		/// without extra data.
		/// </summary>
		public async void ExecuteNewDatabaseCommand(object sender, ExecutedRoutedEventArgs eventArgs)
		{
			NavigateToCreateDatabase navigateToCreateDatabaseEvent = new NavigateToCreateDatabase();
			EventAggregator.PublishMessage(navigateToCreateDatabaseEvent);
			if (navigateToCreateDatabaseEvent.Result)
			{
				LogonName = EnvironmentHelper.LogonName;
				if (await LoadAutoRegistration())
					InitializePageCore(null);
			}
		}

		#endregion

		#region OpenDatabase

		public ICommand OpenDatabaseCommand
		{
			get => GetPropertyValue(() => OpenDatabaseCommand);
			set => SetPropertyValue(() => OpenDatabaseCommand, value);
		}

		public void CanExecuteOpenDatabaseCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
		{
			eventArgs.CanExecute = true;
		}

		/// <summary>
		/// Same flow as creating a database, but the logon name is kept.
		/// </summary>
		public async void ExecuteOpenDatabaseCommand(object sender, ExecutedRoutedEventArgs eventArgs)
		{
			NavigateToOpenDatabase navigateToCreateDatabaseEvent = new NavigateToOpenDatabase();
			EventAggregator.PublishMessage(navigateToCreateDatabaseEvent);
			if (navigateToCreateDatabaseEvent.Result && await LoadAutoRegistration())
				InitializePageCore(null);
		}

		/// <summary>
		/// A changed connection reruns the auto-registration check and, if that succeeds, the whole
		/// page setup without extra data.
		/// </summary>
		public async void Handle(ConnectionChangedEvent message)
		{
			if (await LoadAutoRegistration())
				InitializePageCore(null);
		}

		#endregion

		#region CustomTextbox

		/// <summary>
		/// The stored value is the display name; the getter always formats it into the dialog title
		/// template.
		/// </summary>
		public string Title
		{
			get => string.Format(StartupUserProfileStrings.Startup_DialogTitle, GetPropertyValue(() => Title));
			set => SetPropertyValue(() => Title, value);
		}

		/// <summary>
		/// Switching to sign-up is possible in login mode when auto registration is allowed,
		/// the Pro product line is used or no users are known, and the database connection is known.
		/// </summary>
		public bool CanChangeToSignUp =>
			LoginMode == LoginModeType.Login &&
			IsAutoRegistrationAllowed &&
			(IsTellaLinPro || (UserProfiles == null || !UserProfiles.Any())) &&
			!UnknownDatabaseConnection;

		/// <summary>
		/// Switching back to login is possible in sign-up mode when multiple users are supported
		/// or no users are known, and the database connection is known.
		/// </summary>
		public bool CanChangeToLogin =>
			LoginMode == LoginModeType.SignUp &&
			(IsTellaLinMultiUser || UserProfiles == null || !UserProfiles.Any()) &&
			!UnknownDatabaseConnection;

		#endregion CustomTextbox

		#region OpenWebsite

		/// <summary>
		/// Opens the website for the registry's product line. An unknown product line throws, and
		/// any failure, including one from Process.Start, ends up as the message in Error.
		/// </summary>
		public ICommand OpenWebsiteCommand
		{
			get => GetPropertyValue(() => OpenWebsiteCommand);
			set => SetPropertyValue(() => OpenWebsiteCommand, value);
		}

		public void CanExecuteOpenWebsiteCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
		{
			eventArgs.CanExecute = true;
		}

		public void ExecuteOpenWebsiteCommand(object sender, ExecutedRoutedEventArgs eventArgs)
		{
			try
			{
				switch (ClientRegistry.ProductLine)
				{
					case ProductLine.TellaLinPro:
						System.Diagnostics.Process.Start(StartupUserProfileStrings.TellaLinPro_Url);
						break;
					case ProductLine.TellaLinOne:
						System.Diagnostics.Process.Start(StartupUserProfileStrings.TellaLinOne_Url);
						break;
					case ProductLine.TellaLinTen:
						System.Diagnostics.Process.Start(StartupUserProfileStrings.TellaLinTen_Url);
						break;
					default:
						throw new ArgumentOutOfRangeException();
				}
			}
			catch (Exception e)
			{
				Error = e.Message;
			}
		}

		#endregion

		#region RegisterLicense

		public ICommand RegisterLicenseCommand
		{
			get => GetPropertyValue(() => RegisterLicenseCommand);
			set => SetPropertyValue(() => RegisterLicenseCommand, value);
		}

		/// <summary>
		/// Both fields must be non-empty before a license can be sent.
		/// </summary>
		public void CanExecuteRegisterLicenseCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
		{
			eventArgs.CanExecute = !string.IsNullOrEmpty(LicensedFor) && !string.IsNullOrEmpty(LicenseKey);
		}

		/// <summary>
		/// Register the license at the service
		/// If successful, the user will be logged in automatically
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="eventArgs"></param>
		public async void ExecuteRegisterLicenseCommand(object sender, ExecutedRoutedEventArgs eventArgs)
		{
			// Makes two calls in sequence: adding the license, then revalidating the
			// authentication with the product line. The second call runs only if the first passes
			// EvaluateFault, and faults from either call are evaluated against
			// RegisterLicenseCommand.
			AddLicenseRequest request = new AddLicenseRequest(Authentication, ApplicationKeys, LicensedFor.Trim(), LicenseKey.Trim());
			AddLicenseResponse response = null;
			IsLoading = true;
			bool result = await SecuredApiCall<ILicensingService>(TellaLinInstance.CreateLicensingService(),
				async s => { response = await s.AddLicenseAsync(request); });
			IsLoading = false;
			if (EvaluateFault(result, response?.fault, RegisterLicenseCommand, Authentication))
			{
				ValidateAuthenticationWithProductLineRequest authenticationRequest = new ValidateAuthenticationWithProductLineRequest(Authentication, ApplicationKeys);
				ValidateAuthenticationWithProductLineResponse authenticationResponse = null;
				IsLoading = true;
				bool authenticationResult = await SecuredApiCall<ITpAuthenticationService>(TellaLinInstance.CreateAuthenticationService(),
					async s => { authenticationResponse = await s.ValidateAuthenticationWithProductLineAsync(authenticationRequest); });
				IsLoading = false;
				ValidatedAuthenticationDto validatedAuthentication = authenticationResponse?.ValidateAuthenticationWithProductLineResult;
				if (EvaluateFault(authenticationResult, authenticationResponse?.fault, RegisterLicenseCommand, Authentication)
					&& validatedAuthentication != null)
				{
					// An Undefined product line leaves the stored one unchanged.
					ProductLine newProductLine = authenticationResponse.licensedProductLine;
					if (newProductLine != ProductLine.Undefined)
					{
						// Update the product line
						ClientRegistry.ProductLine = newProductLine;
					}
					Authentication.Permissions = new HashSet<string>(validatedAuthentication.ValidatedPermissions);
					Authentication.CustomerToken = validatedAuthentication.CustomerToken;
					// Back navigation is requested before AfterAction reports the validated user
					// and the dialog closes with true.
					EventAggregator.PublishMessage(new GoBackNavigationRequest());
					AfterAction(Authentication, validatedAuthentication.UserId, true);
					DialogResult = true;
				}
				else
				{
					AfterAction(null, Guid.Empty, false);
				}
			}
		}

		/// <summary>
		/// Each license message switches to register mode with its own reason text, and clears
		/// Error through DispatchDelayed rather than immediately.
		/// </summary>
		public void Handle(NavigateToTrialLicenseExpired message)
		{
			LoginMode = LoginModeType.Register;
			RegisterReason = StartupUserProfileStrings.TrialLicenseExpiredInformation;
			DispatchDelayed(() => { Error = string.Empty; });
		}

		/// <summary>
		/// Same pattern as above, using the expired-license text.
		/// </summary>
		public void Handle(NavigateToLicenseExpired message)
		{
			LoginMode = LoginModeType.Register;
			RegisterReason = StartupUserProfileStrings.LicenseExpiredInformation;
			DispatchDelayed(() => { Error = string.Empty; });
		}

		public string RegisterReason
		{
			get => GetPropertyValue(() => RegisterReason);
			set => SetPropertyValue(() => RegisterReason, value);
		}

		/// <summary>
		/// Same pattern as above, using the no-license-left text.
		/// </summary>
		public void Handle(NavigateToNoLicenseLeft message)
		{
			LoginMode = LoginModeType.Register;
			RegisterReason = StartupUserProfileStrings.NoLicenseLeft;
			DispatchDelayed(() => { Error = string.Empty; });
		}
		#endregion

		#region AzureAdLogin

		public ICommand LoginWithAzureAdCommand
		{
			get => GetPropertyValue(() => LoginWithAzureAdCommand);
			set => SetPropertyValue(() => LoginWithAzureAdCommand, value);
		}

		/// <summary>
		/// Azure AD login is offered only in login mode and only while IsDefective is false.
		/// </summary>
		public void CanExecuteLoginWithAzureAdCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
		{
			eventArgs.CanExecute = LoginMode == LoginModeType.Login && !IsDefective;
		}

		/// <summary>
		/// First tries a silent token with the openid scope for the operating-system account. Only
		/// MsalUiRequiredException falls back to an interactive prompt with account selection,
		/// parented to the main window. Any failure logs the exception, shows its message and turns
		/// RememberUser off, which leaves authResult null so that nothing further happens.
		/// </summary>
		public async void ExecuteLoginWithAzureAdCommand(object sender, ExecutedRoutedEventArgs eventArgs)
		{
			var clientApp = IoC.Kernel.Get<Microsoft.Identity.Client.IPublicClientApplication>();
			var scopes = new[] { "openid" };
			Microsoft.Identity.Client.AuthenticationResult authResult = null;
			Microsoft.Identity.Client.IAccount firstAccount =
				Microsoft.Identity.Client.PublicClientApplication.OperatingSystemAccount;
			try
			{
				authResult = await clientApp.AcquireTokenSilent(scopes, firstAccount).ExecuteAsync();
			}
			catch (Microsoft.Identity.Client.MsalUiRequiredException e)
			{
				TechLogService.LogError(GetType(), $"MsalUiRequiredException: {e.Message}");
				try
				{
					authResult = await clientApp.AcquireTokenInteractive(scopes)
						.WithAccount(firstAccount)
						.WithParentActivityOrWindow(new WindowInteropHelper(System.Windows.Application.Current.MainWindow).Handle)
						.WithPrompt(Microsoft.Identity.Client.Prompt.SelectAccount)
						.ExecuteAsync();
				}
				catch (Microsoft.Identity.Client.MsalException msalEx)
				{
					TechLogService.LogException(GetType(), msalEx);
					Error = msalEx.Message;
					RememberUser = false;
				}
			}
			catch (Exception ex)
			{
				TechLogService.LogException(GetType(), ex);
				Error = ex.Message;
				RememberUser = false;
			}

			if (authResult != null)
			{
				// The token's "sub" claim identifies the user; without it, the method ends without
				// a service call.
				System.Security.Claims.Claim azureAdId = authResult.ClaimsPrincipal.FindFirst(c => c.Type == "sub");
				if (azureAdId != null)
				{
					// The registry remembers Azure AD logon and clears the stored user name and
					// password.
					ClientRegistry.RememberUser = TellaLin.Enums.Core.RememberUser.MicrosoftAzureAd;
					ClientRegistry.Password = null;
					ClientRegistry.UserName = null;
					// The service is sent the "*" user with the sub value in the hash field. On
					// success, its reply replaces the user, hash, origin, permissions and customer
					// token before AfterAction runs.
					Authentication.TpUser = "*";
					Authentication.TpHashedPwd = azureAdId.Value;
					Authentication.Identity = string.Empty;
					ValidateAuthenticationRequest authenticationRequest = new ValidateAuthenticationRequest(Authentication, ApplicationKeys);
					ValidateAuthenticationResponse authenticationResponse = null;

					IsLoading = true;
					bool authenticationResult = await SecuredApiCall<ITpAuthenticationService>(TellaLinInstance.CreateAuthenticationService(),
						async s => { authenticationResponse = await s.ValidateAuthenticationAsync(authenticationRequest); });
					IsLoading = false;
					if (EvaluateFault(authenticationResult, authenticationResponse?.fault, OkDialogCommand, Authentication) && authenticationResponse != null)
					{
						ValidatedAuthenticationDto validatedAuthentication = authenticationResponse?.ValidateAuthenticationResult;
						Authentication.Origin = validatedAuthentication.Origin;
						Authentication.TpUser = validatedAuthentication.TpUser;
						Authentication.TpHashedPwd = validatedAuthentication.TpHashedPwd;
						Authentication.Permissions = new HashSet<string>(validatedAuthentication.ValidatedPermissions);
						Authentication.CustomerToken = validatedAuthentication.CustomerToken;
						AfterAction(Authentication, validatedAuthentication.UserId, true);
						DialogResult = true;
					}
					else
						AfterAction(null, Guid.Empty, false);
				}
			}
		}
		#endregion

		/// <summary>
		/// Searches logging settings of active users and rebinds the first result as a constant
		/// LoggingSettingsDto in the IoC kernel. On a fault or an empty result, the existing
		/// binding is left as it was.
		/// </summary>
		protected virtual async void LoadUserStatics(Guid userid)
		{
			SearchLoggingSettingsRequest request =
				new SearchLoggingSettingsRequest(Authentication, new UserSearchDto { UserFiltering = UserFiltering.Active });
			SearchLoggingSettingsResponse response = null;
			IsLoading = true;
			bool result = await SecuredApiCall<ITimeEntryLoggingService>(TellaLinInstance.CreateLoggingService(),
				async s => { response = await s.SearchLoggingSettingsAsync(request); });
			IsLoading = false;
			// Null-conditional access turns a missing response or an empty list into null, which
			// skips the rebind.
			var loggingSettingsDto = response?.SearchLoggingSettingsResult?.FirstOrDefault();
			if (EvaluateFault(result, response?.fault, null, Authentication) && loggingSettingsDto != null)
				IoC.Kernel.Rebind<LoggingSettingsDto>().ToConstant(loggingSettingsDto);
		}
	}
}
