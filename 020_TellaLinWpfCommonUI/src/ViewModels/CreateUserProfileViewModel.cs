/*
 * Base for a dialog that creates a user profile: it loads the profiles covered by the current
 * authentication as copy sources, gathers a new logon name, a user name and an optional team,
 * department, branch and source profile, and sends a create request through the user profile
 * service. InitializePage must receive a NavigateToCreateUserProfile carrying the Authentication
 * before the profile list is fetched; other data returns early after the base handling. On OK the
 * outcome is passed to AfterAction, and only success sets DialogResult.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows.Input;
using PrilaVia.Utils;
using PrilaVia.Utils.Logging;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.ProfileService.Dto;
using TellaLin.Core.Services.UserGroupService.Dto;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Controls;
using TellaLin.Wpf.Common.UI.Core;
using TellaLin.Wpf.Common.UI.Events;
using TellaLin.Wpf.Common.UI.NavigationEvents;
using TellaLin.Wpf.Common.UI.Resources;

namespace TellaLin.Wpf.Common.UI.ViewModels
{
	public abstract class CreateUserProfileViewModel : EnterPasswordViewModel
	{
		#region Constructor

		/// <summary>
		/// Chains to the base's parameterless constructor; the other overload passes the registry
		/// and log service on.
		/// </summary>
		protected CreateUserProfileViewModel(List<string> applicationKeys)
		{
			this.ApplicationKeys = applicationKeys;
		}

		protected CreateUserProfileViewModel(
			List<string> applicationKeys,
			IClientRegistry clientRegistry = null,
			ITechLogService techLogService = null)
			: base(clientRegistry, techLogService)
		{
			this.ApplicationKeys = applicationKeys;
		}

		#endregion

		#region Public Methods

		public override void Initialize()
		{
			base.Initialize();

			// Set after base.Initialize so this value is the one in force once initialization
			// ends.
			this.AllowEmptyPassword = true;
		}

		public override async void InitializePage(object extraData)
		{
			base.InitializePage(extraData);

			var navigateToLoadDemoData = extraData as NavigateToCreateUserProfile;

			if (navigateToLoadDemoData == null)
			{
				return;
			}

			this.Authentication = navigateToLoadDemoData.Authentication;

			// An empty search value keeps every profile, since StartsWith(string.Empty) is true
			// for any string.
			await this.UpdateUserProfiles(string.Empty, this.ApplicationKeys);
		}

		public override async Task<bool> UpdateUserProfiles(string searchValue, List<string> applicationKeys)
		{
			var request = new TpAuthService.GetCoveredUserProfilesRequest(this.Authentication);
			TpAuthService.GetCoveredUserProfilesResponse response = null;

			this.IsLoading = true;

			var success = await this.SecuredApiCall<TpAuthService.ITpAuthenticationService>(
				this.TellaLinInstance.CreateAuthenticationService(),
				async s =>
				{
					response = await s.GetCoveredUserProfilesAsync(request);
				});

			this.IsLoading = false;

			var userProfiles = response?.GetCoveredUserProfilesResult;

			// Profiles are replaced only when the call succeeded and returned at least one;
			// otherwise UserProfiles keeps its previous value and false is returned.
			if (this.EvaluateFault(success, response?.fault, null, this.Authentication) &&
				response != null &&
				userProfiles != null &&
				userProfiles.Any())
			{
				// Example: search "jo" keeps a profile whose logon name or save-as name begins
				// with "Jo" or "jo", matched in the current culture ignoring case.
				this.UserProfiles = userProfiles.Where(up =>
					up.LogonName.StartsWith(searchValue, System.StringComparison.CurrentCultureIgnoreCase) ||
					up.SaveAsName.StartsWith(searchValue, System.StringComparison.CurrentCultureIgnoreCase)).ToObservableCollection();

				return true;
			}

			return false;
		}

		#endregion

		public string NewUserName
		{
			get
			{
				return this.GetPropertyValue<string>(() => this.NewUserName);
			}
			set
			{
				this.SetPropertyValue(() => this.NewUserName, value);
			}
		}

		public string NewLogonName
		{
			get
			{
				return this.GetPropertyValue<string>(() => this.NewLogonName);
			}
			set
			{
				// LogonName follows NewLogonName only when SetPropertyValue reports true for the
				// new value.
				if (this.SetPropertyValue(() => this.NewLogonName, value))
				{
					this.LogonName = value;
				}
			}
		}

		public Controls.AutoCompleteTextBox.AutoCompleteFilterDelegate FilterUserProfile
		{
			get
			{
				return this.LocalUpdateUserProfiles;
			}
		}

		/// <summary>
		/// Invokes the result callback at once without using text.
		/// </summary>
		private void LocalUpdateUserProfiles(string text, System.Action resultaction)
		{
			resultaction();
		}

		public override Dictionary<string, string> ValidateViewModel()
		{
			var errors = base.ValidateViewModel();

			// Only null or empty counts as missing; a logon name made of spaces passes.
			if (string.IsNullOrEmpty(this.NewLogonName))
			{
				errors.Add(nameof(this.NewLogonName), string.Format(CoreStrings.MandatoryField, StartupUserProfileStrings.Personal_Logon));
			}

			return errors;
		}

		public override async void ExecuteOkDialogCommand(object sender, ExecutedRoutedEventArgs eventArgs)
		{
			bool success;
			UserProfileRightsDto dto = null;

			// Published before NewLogonName, NewUserName and the selections are read into the
			// request.
			EventAggregator.PublishMessage(new TpForceBindingUpdateEvent());

			// create clientAuthentication with modified login from viewmodel
			var clientAuthentication = new TpAuthentication(this.Authentication)
			{
				Identity = this.NewLogonName
			};

			// The request carries a new TpAuthentication built from Authentication with Identity
			// set to NewLogonName; an unselected team, department, branch or source profile goes
			// as a null id, and directLogon is always false.
			var request = new TpUserProfileService.CreateNewUserProfileRequest(
				authentication: clientAuthentication,
				userName: this.NewUserName,
				copyFromUserId: this.SelectedUserProfile?.Id,
				teamId: this.SelectedTeam?.Id,
				departmentId: this.SelectedDepartment?.Id,
				branchId: this.SelectedBranch?.Id,
				applicationKeys: ApplicationKeys,
				directLogon: false);

			TpUserProfileService.CreateNewUserProfileResponse userProfileResponse = null;

			this.IsLoading = true;

			success = await this.SecuredApiCall<TpUserProfileService.IUserProfileService>(
				this.TellaLinInstance.CreateUserProfileService(),
				async s =>
				{
					userProfileResponse = await s.CreateNewUserProfileAsync(request);
				});

			this.IsLoading = false;

			if (this.EvaluateFault(success, userProfileResponse?.fault, this.OkDialogCommand, this.Authentication) && userProfileResponse != null)
			{
				dto = userProfileResponse.CreateNewUserProfileResult;
				var permissions = userProfileResponse.permissions;

				// Permissions are taken only when both the result and the permission list are
				// present, otherwise an empty set, so Permissions is never left null on this path.
				clientAuthentication.Permissions = dto != null && permissions != null ? new HashSet<string>(permissions) : new HashSet<string>();

				// A missing result still counts as success here and is reported with Guid.Empty as
				// the id.
				this.AfterAction(
					clientAuthentication,
					dto?.Id ?? Guid.Empty,
					true);

				this.DialogResult = true;
			}
			else
			{
				// On failure AfterAction gets no authentication, Guid.Empty and false, and
				// DialogResult is left unset.
				this.AfterAction(
					null,
					Guid.Empty,
					false);
			}
		}

		#region Selected identities

		/// <summary>
		/// Each selection feeds only the matching id of the create request; null means none was
		/// chosen.
		/// </summary>
		public UserGroupDto SelectedTeam
		{
			get
			{
				return this.GetPropertyValue<UserGroupDto>(() => this.SelectedTeam);
			}
			set
			{
				this.SetPropertyValue<UserGroupDto>(() => this.SelectedTeam, value);
			}
		}

		public UserGroupDto SelectedBranch
		{
			get
			{
				return this.GetPropertyValue<UserGroupDto>(() => this.SelectedBranch);
			}
			set
			{
				this.SetPropertyValue<UserGroupDto>(() => this.SelectedBranch, value);
			}
		}

		public UserGroupDto SelectedDepartment
		{
			get
			{
				return this.GetPropertyValue<UserGroupDto>(() => this.SelectedDepartment);
			}
			set
			{
				this.SetPropertyValue<UserGroupDto>(() => this.SelectedDepartment, value);
			}
		}

		#endregion
	}
}
