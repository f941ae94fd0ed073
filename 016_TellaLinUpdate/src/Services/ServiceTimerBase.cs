/*
 * Runs a subclass's DoWork on a System.Threading.Timer that the constructor starts with the given
 * due time and period. Subclasses check ServiceHostStarted before working. They build a
 * daily-changing technical login with CreateTechnicalUser, look up leading users with GetManagers
 * and log failures through ReportError. CalcDueTime turns a time of day into the delay before its
 * next occurrence, and Dispose stops the timer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using TellaLin.Core.Services.ProfileService.Dto;
using TellaLin.Core.Services.UserGroupService.Dto;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using TellaLin.Core.Services.AuthenticationService;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Enums.Groups;
using TellaLin.Enums.Users;
using TellaLin.Module.Infrastructure;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.Update.Services;
using TellaLin.Wcf.Api;
using TpUserGroupService;
using TpUserProfileService;
using MoreLinq.Extensions;

namespace TellaLin.Update.Services
{
	public abstract class ServiceTimerBase : IDisposable
	{
		/// <summary>
		/// Created in the constructor and released only by Dispose.
		/// </summary>
		private readonly Timer timer;
		private readonly Func<bool> serviceHostStarted;

		protected abstract void DoWork(object state);

		protected ServiceTimerBase(AppSettings appSettings, TimeSpan dueTime, TimeSpan period, Func<bool> serviceHostStarted)
		{
			IoC.TechLogService.LogInformation(GetType(), $"Wait {dueTime} to start the service - run {period} period.");

			AppSettings = appSettings;
			this.serviceHostStarted = serviceHostStarted;
			// The state argument is null, so DoWork always receives null. Callbacks run on
			// thread-pool threads and can overlap if one run lasts longer than the period.
			timer = new Timer(DoWork, null, dueTime, period);
		}

		/// <summary>
		/// Invokes the supplied delegate on each read, so every tick sees the host's current state.
		/// </summary>
		protected bool ServiceHostStarted => serviceHostStarted.Invoke();
		protected AppSettings AppSettings { get; }

		protected TpAuthentication CreateTechnicalUser(string customerToken)
		{
			var pwKey = IoC.Kernel.Get<ITechnicalAccounts>().GetModulePasswordKey("TpCoreDb");
			var userName = "tp_background";
			// The hash input is the invariant short date on both sides of the module password key,
			// so the resulting password changes whenever TimeHelper's date changes.
			var date = TimeHelper.Today.ToString(System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat.ShortDatePattern, System.Globalization.CultureInfo.InvariantCulture);
			var passwordHash = AuthentificationHelper.GetSha1Hash($"{date}{pwKey}{date}");
			return new TpAuthentication(AppSettings.GetCultureInfo(customerToken).Name, customerToken, userName, passwordHash, "Background service");
		}

		protected void ReportError(TpAuthentication authentication, string method, Exception exc)
		{
			// An exception whose message is null or empty is dropped without any log entry.
			if (exc.Message.IsNullOrEmpty())
			{
				return;
			}

			IoC.TechLogService.LogError(GetType(), $"{method}: {exc.Message}");
			IoC.TechLogService.LogException(GetType(), exc);
		}

		/// <summary>
		/// Returns leading users of departments, teams and branches for the given users, grouped by
		/// leader Id. On a failed or faulted call it reports the error and returns an empty list.
		/// </summary>
		protected internal List<IGrouping<Guid, LeadingUserDto>> GetManagers(ITellaLinInstance instance, TpAuthentication technicalUser, IEnumerable<Guid> userIds, bool onlyDirectManagers)
		{
			return TellaLinInstance.ExecuteWithCleanup(instance.CreateUserGroupService(), userGroupService =>
			{
				var searchLeadingUsersDto = new LeadingUserSearchDto(userIds,
					new List<GroupType>() { GroupType.Department, GroupType.Team, GroupType.Branch }, !onlyDirectManagers);
				var request = new SearchLeadingUsersRequest(technicalUser, searchLeadingUsersDto);

				var response = StaticServiceCallHelper.SecuredApiCall(() => userGroupService.SearchLeadingUsers(request), out var errorMsg);
				var result = response?.SearchLeadingUsersResult;

				// A null response, a fault rejected by EvaluateFault, or a null result all count
				// as failure.
				if (!StaticServiceCallHelper.EvaluateFault(response?.fault, response != null, ref errorMsg) || result == null)
				{
					ReportError(technicalUser, "GetManagers.SearchLeadingUsers", new Exception(errorMsg));
					return new List<IGrouping<Guid, LeadingUserDto>>();
				}

				result = result
					.Where(l => l.Rights == UserRights.Manager || l.Rights == UserRights.ManagementTeam || l.Rights == UserRights.ITSupport)
					.Where(l => !string.IsNullOrEmpty(l.GroupName))
					.Where(l => !string.IsNullOrEmpty(l.Email)).ToList();

				if (onlyDirectManagers)
				{
					// DistinctBy keeps the first entry per covered user, so each user keeps only
					// the leader with the lowest GroupType, then the lowest LeaderType.
					result = result
						.OrderBy(l => l.GroupType)
						.ThenBy(l => l.LeaderType)
						.DistinctBy(l => l.CoveredUserId).ToList();
				}

				return result.GroupBy(l => l.Id).ToList();
			});
		}

		/// <summary>
		/// Example: at 22:00 with a 02:00 start, the result is 1 day + (02:00 − 22:00) = 4 hours.
		/// At 01:00 it is 1 hour. Exactly at the start time, it waits a full day.
		/// </summary>
		protected static TimeSpan CalcDueTime(TimeSpan startTime)
		{
			if (TimeHelper.Now().TimeOfDay < startTime)
			{
				return startTime - TimeHelper.Now().TimeOfDay;
			}

			return TimeSpan.FromDays(1).Add(startTime - TimeHelper.Now().TimeOfDay);
		}

		public void Dispose()
		{
			timer?.Dispose();
		}
	}
}
