/*
 * Shows and saves system settings: language, proxy, employee logon method, and the authentication
 * port and SSL certificate. AppSettings values are read and written with a null customer token.
 * Port and certificate changes go through the installation service client, and ServiceSettings is
 * updated only when that service reports success. The certificates offered for selection come from
 * the local machine's WebHosting store.
 */
namespace TellaLin.AppServer.Controllers
{
	using PrilaVia.Utils.IoC;
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Security.Cryptography.X509Certificates;
	using System.ServiceModel;
	using System.Web.Mvc;
	using TellaLin.AppServer.Configuration;
	using TellaLin.AppServer.Install;
	using TellaLin.AppServer.Models;
	using TellaLin.AppServer.Resources;
	using TellaLin.Core.Services.AuthenticationService.Dto;
	using TellaLin.Module.Infrastructure.Configuration;
	using TellaLin.Web.Infrastructure.Controller;


	public class SystemSettingsController : BaseController
	{
		/// <summary>
		/// No dependency is passed to the base class; each action resolves its settings from the
		/// IoC kernel.
		/// </summary>
		public SystemSettingsController()
			: base(null)
		{
		}


		[Authorize]
		public ActionResult Index()
		{
			var appSettings = IoC.Kernel.Get<AppSettings>();
			var serviceSetting = IoC.Kernel.Get<ServiceSettings>();
			var proxySettings = appSettings.GetProxySettings(null);

			var model = new SystemSettingsModel
			{
				Language = appSettings.GetCultureInfo(null).TwoLetterISOLanguageName,

				UseProxy = proxySettings.UseProxy,
				ProxyServer = proxySettings.ProxyServer,
				ProxyPort = proxySettings.ProxyPort,
				UseProxyAuthentication = proxySettings.UseProxyAuthentication,
				ProxyUser = proxySettings.ProxyUser,
				ProxyPassword = proxySettings.ProxyPassword,
				BypassProxyOnLocal = proxySettings.BypassProxyOnLocal,

				AuthenticationPort = serviceSetting.AuthenticationPort,
				AuthenticationCertificate = serviceSetting.AuthenticationCertificate,
				ValidAuthenticationCertificates = GetWebHostingCertificates(serviceSetting.AuthenticationCertificate),

				LogonMethod = appSettings.GetEmployeeLogonMethod(null)
			};

			return View(model);
		}


		private List<SelectListItem> GetWebHostingCertificates(string selected)
		{
			// The leading empty item allows "no certificate" to be selected.
			var list = new List<SelectListItem> { new SelectListItem { Value = string.Empty, Text = string.Empty } };
			var webHostingStore = new X509Store("WebHosting", StoreLocation.LocalMachine);
			webHostingStore.Open(OpenFlags.ReadOnly);

			foreach (var certificate in webHostingStore.Certificates)
			{
				// The thumbprint comparison is ordinal and case-sensitive, so a stored thumbprint
				// in a different case selects no item.
				list.Add(new SelectListItem { Value = certificate.Thumbprint, Text = string.IsNullOrEmpty(certificate.FriendlyName) ? SystemSettings.NoName : certificate.FriendlyName, Selected = (certificate.Thumbprint == selected) });
			}

			webHostingStore.Close();
			return list;
		}


		[Authorize]
		[HttpPost]
		public ActionResult Index(SystemSettingsModel model)
		{
			var appSettings = IoC.Kernel.Get<AppSettings>();
			var serviceSetting = IoC.Kernel.Get<ServiceSettings>();
			var errorMsg = string.Empty;

			// Only CommunicationException and PipeException are caught. After either one the error
			// message stays empty unless an earlier service call had already returned a message,
			// so the user is usually redirected as on success.
			try
			{
				appSettings.SetCultureInfo(null, new System.Globalization.CultureInfo(model.Language));
				appSettings.SetProxySettings(null, new ProxySettings(model.UseProxy, model.UseProxyAuthentication, model.BypassProxyOnLocal, model.ProxyUser, model.ProxyPassword, model.ProxyServer, model.ProxyPort));
				appSettings.SetEmployeeLogonMethod(null, model.LogonMethod);

				using (var client = new InstallationServiceClient())
				{
					// Certificate and port are sent together. If the service rejects them, the
					// model is reset to the stored values so the form shows what is in effect.
					if (client.ApplyNewSslCertificate(out errorMsg, serviceSetting.AuthenticationPort, model.AuthenticationPort, serviceSetting.AuthenticationCertificate, model.AuthenticationCertificate))
					{
						// The port call is made only when the port differs. When it is made, its
						// errorMsg replaces the message from the certificate call.
						if ((serviceSetting.AuthenticationPort != model.AuthenticationPort) && client.ApplyNewAuthenticationPort(out errorMsg, model.AuthenticationPort))
						{
							serviceSetting.AuthenticationPort = model.AuthenticationPort;
						}

						// The certificate is stored after a successful SSL call even if the port
						// change failed.
						serviceSetting.AuthenticationCertificate = model.AuthenticationCertificate;
					}
					else
					{
						model.AuthenticationPort = serviceSetting.AuthenticationPort;
						model.AuthenticationCertificate = serviceSetting.AuthenticationCertificate;
					}

					// The update provider is restarted after both the accepted and the rejected
					// case.
					client.RestartTellaLinUpdateProvider();
				}
			}
			catch (CommunicationException communicationException)
			{
				TechLogService.LogWarning(GetType(), communicationException.Message);
			}
			catch (PipeException pipeException)
			{
				TechLogService.LogWarning(GetType(), pipeException.Message);
			}

			// The list is rebuilt for the posted model, with the saved or reset thumbprint
			// selected.
			model.ValidAuthenticationCertificates = GetWebHostingCertificates(model.AuthenticationCertificate);

			// An empty message redirects to the GET action; otherwise the error is added to
			// ModelState and the same view is shown.
			if (string.IsNullOrEmpty(errorMsg))
			{
				return RedirectToAction("Index");
			}

			model.Exception = errorMsg;
			ModelState.AddModelError("Exception", model.Exception);

			return View("Index", model);
		}
	}
}
