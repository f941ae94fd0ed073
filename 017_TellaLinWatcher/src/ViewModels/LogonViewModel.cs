/*
 * Drives the watcher's logon page. It keeps the server address, writes it to the client registry
 * and the service locator, and tries a Windows sign-in before falling back to the base class's
 * logon form. Setting a valid http or https ServerUrl clears the customer token and runs
 * SetupCommand, which loads auto-registration and, if that succeeds, runs InitializePageCore
 * again. A successful Windows answer fills in the logon name and hashed password, then fires the
 * base OK command on the dispatcher.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Input;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Logging;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Wcf.Client.WinAuthenticationService;
using TellaLin.Enums.Core;
using TellaLin.Module.Infrastructure.Core;
using TellaLin.Wpf.Extensions.ViewModels;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Watcher.Core;
using TellaLin.Watcher.Entities;
using TellaLin.Watcher.Resources;
using WinAuthenticationServiceDelegate = TellaLin.Core.Wcf.Client.WinAuthenticationServiceDelegate;

namespace TellaLin.Watcher.ViewModels
{
	public class LogonViewModel : MetroStartupUserProfileViewModel
	{
		/// <summary>
		/// Holds a factory rather than an instance, so each read of WinAuthenticationService calls
		/// it again; with no factory given, the service is resolved from the IoC kernel.
		/// </summary>
		private readonly Func<WinAuthenticationServiceDelegate> winAuthenticationService;

		public LogonViewModel()
			: this(null, null, null)
		{
		}

		public LogonViewModel(Func<WinAuthenticationServiceDelegate> winAuthenticationServiceFunc, IClientRegistry clientRegistry, ITechLogService techLogService)
			: base(App.WatcherApplicationKeys, clientRegistry, techLogService)
		{
			this.winAuthenticationService = winAuthenticationServiceFunc ?? (() => IoC.Kernel.Get<WinAuthenticationServiceDelegate>());
		}

		public TellaLin.Core.Wcf.Client.WinAuthenticationServiceDelegate WinAuthenticationService
		{
			get { return this.winAuthenticationService(); }
		}

		public override void Initialize()
		{
			// Commands are registered before base.Initialize runs; the change notification
			// re-queries LostPasswordCommand whenever ServerUrl changes, because its CanExecute
			// depends on the URL.
			SetupCommand = this.RegisterCommand(ExecuteSetupCommand, CanExecuteSetupCommand, true);
			LostPasswordCommand = this.RegisterCommand(ExecuteLostPasswordCommand, CanExecuteLostPasswordCommand, true);
			this.AddPropertyChangedNotification(() => ServerUrl, new[] { LostPasswordCommand });

			base.Initialize();
		}

		public override void InitializePage(object extraData)
		{
			this.ApplicationKeys = App.WatcherApplicationKeys.ToList();
			this.RememberUser = ClientRegistry.RememberUser != TellaLin.Enums.Core.RememberUser.None;
			// When the current account is remembered, stored and typed passwords are cleared so
			// the password fields start empty.
			if (ClientRegistry.RememberUser == TellaLin.Enums.Core.RememberUser.CurrentAccount)
			{
				this.HashedPassword = null;
				this.Password = this.PasswordRepeat = string.Empty;
			}
			this.SetPropertyValue(() => ServerUrl, ClientRegistry.CoreServiceBaseUri == null ? null : ClientRegistry.CoreServiceBaseUri.TrimEnd('/'));
			TpWatcherServiceLocator.SetServiceBaseUrl(ServerUrl);

			base.InitializePage(extraData);
		}

		protected override string DisplayName
		{
			get { return MainWindowStrings.Title; }
		}

		protected override bool UnknownDatabaseConnection
		{
			get { return false; }
		}

		public override ObservableCollection<UserProfileDto> UserProfiles
		{
			get
			{
				return base.UserProfiles;
			}
			set
			{
				base.UserProfiles = value == null ? null :
					value.Select(up => new ExtendedUserProfileDto(up)).ToObservableCollection<UserProfileDto>();
			}
		}

		public String ServerUrl
		{
			get { return this.GetPropertyValue(() => ServerUrl); }
			set
			{
				// Acts only when the value changed and is non-empty; a malformed or non-http(s)
				// address stays in the property but reaches neither the registry nor the locator.
				if (SetPropertyValue(() => ServerUrl, value) && !String.IsNullOrEmpty(value))
				{
					Uri tempUriObject;
					if (!(Uri.TryCreate(ServerUrl, UriKind.Absolute, out tempUriObject)
						&& (tempUriObject.Scheme == Uri.UriSchemeHttp || tempUriObject.Scheme == Uri.UriSchemeHttps)))
					{
						return;
					}
					ClientRegistry.CoreServiceBaseUri = ServerUrl;
					// ForceUserChange makes the next InitializePageCore show the form directly and
					// clear the flag, instead of trying Windows authentication.
					ClientRegistry.ForceUserChange = true;
					TpWatcherServiceLocator.SetServiceBaseUrl(ServerUrl);
					this.Authentication.CustomerToken = null;
					this.SetupCommand.Execute(null);
				}
			}
		}

		public ICommand SetupCommand
		{
			get
			{
				return this.GetPropertyValue(() => SetupCommand);
			}

			set
			{
				this.SetPropertyValue(() => SetupCommand, value);
			}
		}

		public void CanExecuteSetupCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
		{
			eventArgs.CanExecute = true;
		}

		public async void ExecuteSetupCommand(object sender, ExecutedRoutedEventArgs eventArgs)
		{
			if (await this.LoadAutoRegistration())
			{
				this.InitializePageCore(null);
			}
		}

		protected override void InitializePageCore(object extraData)
		{
			// With no address, or after an address change, the Windows attempt is skipped.
			if (String.IsNullOrEmpty(ServerUrl) || ClientRegistry.ForceUserChange)
			{
				Error = string.Empty;
				ClientRegistry.ForceUserChange = false;
				base.InitializePageCore(extraData);
				return;
			}

			this.TryToUseWindowsAuthentication(SignInWithWindowsAuthentication, () => base.InitializePageCore(extraData));
		}

		private void SignInWithWindowsAuthentication(TpAuthentication localAuth)
		{
			this.LogonName = localAuth.TpUser;
			this.Password = null;
			this.HashedPassword = localAuth.TpHashedPwd;
			// Reached from the asynchronous service callback, so the OK command is marshalled
			// through Dispatch.
			this.Dispatch(() => this.OkDialogCommand.Execute(null));
		}

		private void TryToUseWindowsAuthentication(Action<TpAuthentication> okAction, Action failAction)
		{
			IsLoading = true;
			try
			{
				// Begin/End pattern: the request carries the current UI culture name, and the
				// completion callback below finishes the call and decides between okAction and
				// failAction.
				this.WinAuthenticationService(s => s.BeginAuthenticateUser(Thread.CurrentThread.CurrentUICulture.Name, null, async =>
				{
					TpAuthenticationFault fault = null;
					TpAuthentication localAuth = null;
					// localAuth stays null unless EndAuthenticateUser returns inside
					// SecuredWebCall.
					bool result = SecuredWebCall(s, () => localAuth = s.EndAuthenticateUser(out fault, async));
					IsLoading = false;
					// Success needs a fault-free evaluation and a returned authentication;
					// otherwise Error is cleared and failAction shows the normal form. IsLoading
					// is reset on both paths.
					if (EvaluateFault(result, fault, null, this.Authentication) && localAuth != null)
					{
						okAction(localAuth);
						return;
					}

					Error = null;
					failAction();

				}, null));
			}

			catch (Exception ex)
			{
				// Catches failures raised while starting the call; the loading state is reset and
				// the form shown as on a failed answer.
				TechLogService.LogException(GetType(), ex);
				IsLoading = false;
				failAction();
			}
		}

		public ICommand LostPasswordCommand
		{
			get
			{
				return this.GetPropertyValue(() => LostPasswordCommand);
			}

			set
			{
				this.SetPropertyValue(() => LostPasswordCommand, value);
			}
		}

		public void CanExecuteLostPasswordCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
		{
			Uri tempUriObject;
			eventArgs.CanExecute = Uri.TryCreate(ServerUrl, UriKind.Absolute, out tempUriObject)
				&& (tempUriObject.Scheme == Uri.UriSchemeHttp || tempUriObject.Scheme == Uri.UriSchemeHttps);
		}

		public void ExecuteLostPasswordCommand(object sender, ExecutedRoutedEventArgs eventArgs)
		{
			var serverUri = ServerUrl.TrimEnd(' ', '/', '\\').ToLower();
			Process.Start(StringHelper.RemoveSuffix(serverUri, "/tellalin") + "/TpSelfService/Account/ForgotPassword");
		}
	}
}
