/*
 * Once a day at the configured support reset time, this timer resets the IT support profile to a
 * fixed set of rights in each distinct tenant database. For each tenant it opens a tenant region,
 * builds a technical user and saves the rights through the user profile service.
 */
using System;
using System.Collections.Generic;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using TellaLin.Core.Services.AuthenticationService;
using TellaLin.Core.Services.ProfileService.Dto;
using TellaLin.Enums.Users;
using TellaLin.Module.Infrastructure;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.Module.Infrastructure.Mandant;
using TellaLin.Wcf.Api;
using MoreLinq.Extensions;

namespace TellaLin.Update.Services
{
	public class SupportResetTimer : ServiceTimerBase
	{
		/// <summary>
		/// The first run happens at the next SupportResetTime, and later runs follow every 24
		/// hours.
		/// </summary>
		public SupportResetTimer(AppSettings appSettings, Func<bool> serviceHostStarted, IMandantenConfigHandler mandantenConfigHandler) : base(
			appSettings, CalcDueTime(appSettings.SupportResetTime), TimeSpan.FromDays(1), serviceHostStarted)
		{
			MandantenConfigHandler = mandantenConfigHandler;
		}

		private IMandantenConfigHandler MandantenConfigHandler { get; }
		protected override void DoWork(object state)
		{
			// A tick that fires before the host has started is skipped, not retried, so the next
			// attempt comes a day later.
			if (!ServiceHostStarted)
			{
				return;
			}

			try
			{
				// Tenants whose connection strings match when lowercased are processed once, using
				// the first configuration found.
				foreach (var mandantConfiguration in MandantenConfigHandler.GetAllMandantenConfigs().DistinctBy(m => m.ConnectionString.ToLower()))
				{
					// Catching per tenant lets the remaining tenants be processed after one fails.
					try
					{
					using (new SingularMandantRegion(mandantConfiguration))
					{
						IoC.TechLogService.LogInformation(GetType(), "Reset IT Support for " + mandantConfiguration.CustomerToken);
						var instance = new TellaLinInstance(new Uri(mandantConfiguration.ApplicationBaseUrl));
						var technicalUser = CreateTechnicalUser(mandantConfiguration.CustomerToken);
						TellaLinInstance.ExecuteWithCleanup(instance.CreateUserProfileService(), userProfileService =>
						{
							string errorMsg = null;
							// Replaces the profile's rights with exactly these three flags,
							// whatever rights it had before.
							var result = userProfileService.SaveUserProfileRights(new TpUserProfileService.SaveUserProfileRightsRequest(technicalUser, new List<UserProfileRightsDto>(1)
							{
								new UserProfileRightsDto
								{
									Id = InternalAuthentication.IT_SUPPORT_ID,
									UserRights = UserRights.TellaLinWorker | UserRights.AdfstWorker | UserRights.ManagerSurrogate
								}
							}));

							// EvaluateFault may fill errorMsg through ref. If the message stays
							// empty, ReportError logs nothing.
							if (!StaticServiceCallHelper.EvaluateFault(result?.fault, result != null, ref errorMsg))
							{
								ReportError(technicalUser, "SupportResetTimer.DoWork", new Exception(errorMsg));
							}
						});
					}
					}
					catch (Exception e)
					{
						IoC.TechLogService.LogException(GetType(), e);
					}
				}
			}
			catch (Exception e)
			{
				// Catches failures outside the per-tenant block, such as errors while reading the
				// tenant configurations.
				IoC.TechLogService.LogException(GetType(), e);
			}
		}
	}
}
