/*
 * HTTP module that removes the Server header from responses just before their headers are sent.
 */
namespace TellaLin.AppServer.Configuration
{
	using System;
	using System.Web;


	public class EmptyHeaderModule : IHttpModule
	{
		public void Init(HttpApplication context) => context.PreSendRequestHeaders += OnPreSendRequestHeaders;


		public void Dispose()
		{
		}


		private void OnPreSendRequestHeaders(object sender, EventArgs e) => HttpContext.Current.Response.Headers.Remove("Server");
	}
}
