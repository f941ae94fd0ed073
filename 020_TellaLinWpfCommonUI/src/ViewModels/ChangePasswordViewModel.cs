/*
 * Collects a new password twice, checks that both are filled in and equal, and sends the hashed
 * password to the authentication service for the authentication handed over at navigation.
 * InitializePage must run first, because it supplies the Authentication that
 * ExecuteOkDialogCommand sends and the action run after success. The service reply arrives in a
 * callback, where loading ends, the fault is evaluated and, on success, the dialog closes before
 * navigation is queued.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Windows.Input;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using Ninject;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Wcf.Client;
using TellaLin.Core.Wcf.Client.AuthenticationService;
using TellaLin.Module.Infrastructure.Core;
using TellaLin.Wpf.Common.UI.Core;
using TellaLin.Wpf.Common.UI.NavigationEvents;
using TellaLin.Wpf.Common.UI.Resources;
using CoreStrings = TellaLin.Wpf.Common.UI.Resources.CoreStrings;

namespace TellaLin.Wpf.Common.UI.ViewModels
{
	public class ChangePasswordViewModel : TpViewModelBase
	{
		#region Fields

		/// <summary>
		/// Invoked on every read of AuthenticationService, so with the default the kernel is asked
		/// again each time.
		/// </summary>
		private Func<AuthenticationServiceDelegate> authenticationServiceFunc;

		#endregion

		#region Constructor

		public ChangePasswordViewModel()
			: this(null)
		{
		}

		public ChangePasswordViewModel(Func<AuthenticationServiceDelegate> authenticationService)
			: base(null, null, null)
		{
			// A null argument, as from the parameterless constructor, falls back to resolving
			// AuthenticationServiceDelegate from the IoC kernel.
			this.authenticationServiceFunc = authenticationService ?? (() => IoC.Kernel.Get<AuthenticationServiceDelegate>());
		}

		#endregion

		#region Public Properties

		public AuthenticationServiceDelegate AuthenticationService
		{
			get
			{
				return this.authenticationServiceFunc();
			}
		}

		public string Password
		{
			get
			{
				return this.GetPropertyValue<string>(() => this.Password);
			}
			set
			{
				this.SetPropertyValue<string>(() => this.Password, value);
			}
		}

		public string PasswordRetest
		{
			get
			{
				return this.GetPropertyValue<string>(() => this.PasswordRetest);
			}
			set
			{
				this.SetPropertyValue<string>(() => this.PasswordRetest, value);
			}
		}

		#endregion

		#region Public Methods

		public override void InitializePage(object extraData)
		{
			base.InitializePage(extraData);

			// Any other extraData leaves Authentication and NavigateToEnterPassword as they were.
			if (extraData is NavigateToChangePassword navigateToChangePassword)
			{
				this.Authentication = navigateToChangePassword.Authentication;
				this.NavigateToEnterPassword = navigateToChangePassword.NavigateToEnterPassword;
			}
		}

		#endregion

		#region Public Properties

		public Action NavigateToEnterPassword { get; private set; }

		#endregion

		#region Public Methods

		public override Dictionary<string, string> ValidateViewModel()
		{
			var errors = base.ValidateViewModel();

			// Example: both fields null gives two mandatory-field errors and no mismatch entry,
			// because string.Equals(null, null) is true; whitespace-only input counts as missing.
			if (string.IsNullOrWhiteSpace(this.Password))
			{
				errors.Add(nameof(this.Password), string.Format(CoreStrings.MandatoryField, EnterPasswordStrings.Password));
			}

			if (string.IsNullOrWhiteSpace(this.PasswordRetest))
			{
				errors.Add(nameof(this.PasswordRetest), string.Format(CoreStrings.MandatoryField, EnterPasswordStrings.PasswordRetest));
			}

			// An empty repeat of a given password is also a mismatch: the key may already hold the
			// mandatory-field message, which this one replaces.
			if (!string.Equals(this.Password, this.PasswordRetest))
			{
				errors[nameof(this.PasswordRetest)] = EnterPasswordStrings.PasswordMustMatch;
			}

			return errors;
		}

		public override void ExecuteOkDialogCommand(object sender, ExecutedRoutedEventArgs eventArgs)
		{
			this.AuthenticationService(service =>
			{
				this.IsLoading = true;

				// The password is sent as Crypt.ComputeMd5Hash of the typed value; the outcome
				// arrives in the callback given here.
				service.BeginSetPassword(this.Authentication, Crypt.ComputeMd5Hash(this.Password), async =>
				{
					TpFault fault = null;

					// EndSetPassword runs inside SecuredWebCall, and its returned fault is
					// captured through the closure so EvaluateFault can see it.
					var success = this.SecuredWebCall(service, () =>
					{
						fault = service.EndSetPassword(async);
					});

					// Cleared before evaluation so the loading state ends on failure as well as on
					// success.
					this.IsLoading = false;

					if (this.EvaluateFault(success, fault, this.OkDialogCommand, this.Authentication))
					{
						base.ExecuteOkDialogCommand(sender, eventArgs);

						// Runs only after a successful call and after the base OK handling, queued
						// through DispatchDelayed; a null NavigateToEnterPassword is skipped.
						this.DispatchDelayed(() =>
						{
							this.NavigateToEnterPassword?.Invoke();
						});
					}
				}, null);
			});
		}

		#endregion
	}
}
