/*
 * Grants temporary support access to a mandant database, lists the support protocol, and lets
 * support be ended early. Both Index actions call FillSupportModel, which fills the duration and
 * admin dropdowns and returns the database connection. The POST mails the chosen admin a request
 * that includes a deactivate link. It then starts support, which yields a password, and starts a
 * background thread that ends support with that password once the chosen minutes pass. The
 * password reaches the Enabled page through TempData. Protocol data is loaded as JSON by
 * GetSupportProtocol, and Deactivate force-ends support for the mandant found by the request URL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Web.Mvc;
using PrilaVia.Utils.IoC;
using TellaLin.AppServer.Configuration;
using TellaLin.AppServer.Core;
using TellaLin.AppServer.Models;
using TellaLin.AppServer.Resources;
using TellaLin.AppServer.Validators;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.Core.Dto;
using TellaLin.Core.Services.MailingService;
using TellaLin.Core.Services.MailingService.Dto;
using TellaLin.Dao.Admin;
using TellaLin.Enums.Mails;
using TellaLin.Enums.Users;
using TellaLin.Interfaces.AdminService;
using TellaLin.Module.Infrastructure;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using TellaLin.Module.Infrastructure.Mandant;
using TellaLin.Web.Infrastructure;
using TellaLin.Web.Infrastructure.Controller;
using TpAuthService;

namespace TellaLin.AppServer.Controllers
{
	/// <inheritdoc />
	public class SupportController : ModuleController<SessionStore, AppSettings>
	{
		#region ActionResults

		#region Index
		/// <summary>
		/// Page for granting temporary support access
		/// </summary>
		/// <returns></returns>
		[Authorize]
		public ActionResult Index()
		{
			// "30" preselects the 30-minute entry, so it must match a Value in the list built by
			// FillSupportModel.
			var model = new SupportModel
			{
				SelectedTimeSpan = "30"
			};

			try
			{
				this.FillSupportModel(model);
			}
			catch (MandantNotFoundException)
			{
				model.Error = Api.MissingConfiguration;
			}
			catch (Exception ex)
			{
				model.Error = ex.Message;
			}

			return View(model);
		}

		[Authorize]
		public ActionResult Protocol()
		{
			return View();
		}

		[Authorize]
		public ActionResult GetSupportProtocol()
		{
			try
			{
				var mandantenConfigHandler = IoC.Kernel.Get<MandantenConfigHandler>();

				// The connection string is chosen by the request URL; the customer token output is
				// not used here.
				var connection = new TellaLinConnection(mandantenConfigHandler.GetDbConnectionStringByUrl(Request.Url, out var customerToken));

				var adminService = IoC.Kernel.Get<IAdminService>();

				var protocols = adminService.GetItSupports(connection).Select(this.ToSupportModel).ToList();

				// AllowGet is required because MVC refuses JSON results for GET requests by
				// default.
				return Json(new
				{
					Data = protocols
				}, JsonRequestBehavior.AllowGet);
			}
			catch (Exception ex)
			{
				return this.GetErrorResultForAjaxCall(ex);
			}
		}

		private SupportProtocolModel ToSupportModel(IItSupport arg)
		{
			// Without an end time, an estimate of start plus SupportTime minutes is shown. For
			// example, a 10:00 start with SupportTime 30 gives "Estimated" followed by 10:30, in
			// the current UI culture.
			return new SupportProtocolModel
			{
				EndTime = arg.EndTime?.ToString(System.Globalization.CultureInfo.CurrentUICulture)
							?? Support.Estimated + " " + arg.StartTime.AddMinutes(arg.SupportTime).ToString(System.Globalization.CultureInfo.CurrentUICulture),
				StartTime = arg.StartTime.ToString(System.Globalization.CultureInfo.CurrentUICulture),
				RequestText = System.Web.HttpUtility.HtmlEncode(arg.Reason ?? string.Empty).Replace("\n", "<br/>"),
				Signature = arg.Signature
			};
		}

		[Authorize]
		[HttpPost]
		public ActionResult Index(SupportModel supportModel)
		{
			TellaLinConnection connection = null;

			try
			{
				// Dropdown lists are not posted back, so they are rebuilt before validation; the
				// connection is null when no configuration is found.
				connection = this.FillSupportModel(supportModel);
			}
			catch (Exception e)
			{
				supportModel.Error = e.Message;

				return View(supportModel);
			}

			// Any returned error redisplays the form with the rebuilt lists.
			var errors = supportModel.Validate();

			if (errors.Any())
			{
				return View(supportModel);
			}
			try
			{
				// get timespan and label text
				var selectedTimeSpan = supportModel.TimeSpanList.First(ul => ul.Value == supportModel.SelectedTimeSpan);

				var timeSpanValue = int.Parse(selectedTimeSpan.Value);
				var timeSpanText = selectedTimeSpan.Text;

				// create request mail body and title
				var reason = string.Format(Support.SupportAccessBody, timeSpanText);
				// The mail body is the formatted access text, a reason heading, the encoded
				// request text, and an absolute link to the Deactivate action.
				reason += "<br/><p><b>" + Support.SupportReason + "</b></p><br/>";
				reason += System.Web.HttpUtility.HtmlEncode(supportModel.RequestText).Replace("\n", "<br/>");
				reason += "<p><b>" + Support.ProhibitAccess + "</b><br/>"
										  + "<a href=" + PathHelper.ToAbsoluteUrl("~/Support/Deactivate") + ">"
										  + Support.DeactivateAccess + "</a></p>";

				// send mails to other users
				var credentials = this.AppSettings.CreateTechnicalUser();

				// SelectedUser has the form "Id|LogonName" built in FillSupportModel; only the Id
				// part is used, parsed as a Guid.
				var split = supportModel.SelectedUser.Split('|');

				var receivers = new List<UserMailAddressDto>
				{
					new UserMailAddressDto
					{
						MailAddressType = MailAddressType.UserId,
						UserId = Guid.Parse(split[0])
					}
				};

				var plainMailAddresses = new List<PlainMailAddressDto>
				{
					new PlainMailAddressDto
					{
						// The sender uses the posted signature as display name and the admin email
						// from AppSettings as address.
						DisplayName = supportModel.Signature, MailAddress = this.AppSettings.EmailOfApplicationServerAdmin, MailAddressType = MailAddressType.From,
					}
				};

				// The mail goes out before support starts, so a sending failure leaves the
				// database flag untouched.
				IoC.Kernel.Get<IMailingService>().SendMail(out _, credentials, Support.SupportAccess, reason, receivers, plainMailAddresses);

				var adminService = IoC.Kernel.Get<IAdminService>();

				// set database flag on
				var pwd = adminService.StartItSupport(connection, new ItSupportStub
				{
					SupportTime = timeSpanValue,
					Reason = supportModel.RequestText,
					Signature = supportModel.Signature
				});

				// The thread outlives the request and holds the connection and password until the
				// timed end.
				var t = new Thread(() => this.ActivateSupport(connection, pwd, timeSpanValue));
				t.Start();

				var resultModel = new SupportResultModel
				{
					NewPassword = pwd,
					TimeSpanText = timeSpanText
				};

				// TempData keeps the password out of the redirect URL; only TimeSpanText is sent
				// as a route value.
				TempData["SupportNewPassword"] = resultModel.NewPassword;

				return RedirectToAction("Enabled", new { resultModel.TimeSpanText });
			}
			catch (Exception e)
			{
				// Fehlermeldung
				supportModel.Error = e.Message;
			}

			return View(supportModel);
		}

		private void ActivateSupport(TellaLinConnection connection, string pwd, int supportTime)
		{
			try
			{
				try
				{
					// The list values are minutes, so "120" sleeps two hours.
					Thread.Sleep(TimeSpan.FromMinutes(supportTime));
				}
				finally
				{
					// end support also when the thread is aborted on shutdown
					var adminService = IoC.Kernel.Get<IAdminService>();
					// Running this in finally ends support even when the sleep is interrupted by
					// an abort.
					adminService.EndItSupport(connection, pwd);
				}
			}
			catch (Exception)
			{
				// exceptions must not escape the background thread
			}
		}

		private TellaLinConnection FillSupportModel(SupportModel supportModel)
		{
			// init dropdown list
			supportModel.TimeSpanList = new List<SelectListItem>
			{
				new SelectListItem {Text = string.Format(Support.Minutes, 5), Value = "5"},
				new SelectListItem {Text = string.Format(Support.Minutes, 10), Value = "10"},
				new SelectListItem {Text = string.Format(Support.Minutes, 30), Value = "30"},
				new SelectListItem {Text = string.Format(Support.Hours, 1), Value = "60"},
				new SelectListItem {Text = string.Format(Support.Hours, 2), Value = "120"},
				new SelectListItem {Text = string.Format(Support.Hours, 4), Value = "240"},
				new SelectListItem {Text = string.Format(Support.Hours, 8), Value = "480"},
			};

			var instance = this.CreateTellaLinInstance(out var config);

			// Without a configuration, the user list stays unfilled and callers get a null
			// connection.
			if (config == null)
			{
				return null;
			}

			var authService = instance.CreateAuthenticationService();
			var credentials = AppSettings.CreateTechnicalUser();

			// Paging is off so every logon, including technical users, comes back in one call.
			var request = new SearchUserLogonsRequest(credentials, new UserSearchDto
			{
				UsePaging = false,
				UserFiltering = UserFiltering.IncludeTechnicalUser
			});

			var response = StaticServiceCallHelper.SecuredApiCall(() => authService.SearchUserLogons(request), out var message);

			var logons = response?.SearchUserLogonsResult;

			// The list is filled only when the call succeeded; it keeps admins who have an email,
			// since they receive the request mail.
			if (StaticServiceCallHelper.EvaluateFault(response?.fault, response != null, ref message) && logons != null)
			{
				// filter admins and users with email only
				logons = logons
						 .Where(u => u.Rights == UserRights.Admin && !string.IsNullOrEmpty(u.Email))
						 .ToList();

				// fill user combobox
				supportModel.UserList = logons.Select(p => new SelectListItem
				{
					Text = p.SaveAsName,
					Value = $"{p.Id}|{p.LogonName}"
				}).ToList();
			}

			// The connection comes from the same configuration used to build the service instance.
			return new TellaLinConnection(config.ConnectionString);
		}

		[Authorize]
		public ActionResult Enabled(SupportResultModel supportModel)
		{
			// TempData is read once, so on a reload the password is absent and only the bound
			// model values remain.
			if (TempData["SupportNewPassword"] is string newPassword)
			{
				supportModel.NewPassword = newPassword;
			}

			return View(supportModel);
		}

		/// <summary>
		/// This action is reached through the link in the support mail. It force-ends any active
		/// support for the mandant resolved from the request URL, and a failure message is put on
		/// the model.
		/// </summary>
		public ActionResult Deactivate()
		{
			var model = new SupportDeactivateModel();

			try
			{
				var mandantenConfigHandler = IoC.Kernel.Get<MandantenConfigHandler>();
				var connection = new TellaLinConnection(mandantenConfigHandler.GetDbConnectionStringByUrl(Request.Url, out var _));

				var adminService = IoC.Kernel.Get<IAdminService>();
				adminService.ForceEndItSupport(connection);
			}
			catch (Exception e)
			{
				model.Exception = e.Message;
			}

			return View(model);
		}

		#endregion

		#endregion
	}
}
