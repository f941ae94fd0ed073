/*
 * Provides two HttpContextBase subclasses for use outside a live web request. Their Request
 * returns a new request object on each read. That request answers Url with the scheme, host and
 * port of a tenant's ApplicationBaseUrl, and Path with "/". The Internal pair finds the tenant
 * from the customer token of the TellaLinPrincipal on the current thread. The Service pair finds
 * it from ServiceOperationContext.RequestUri. Both resolve IMandantenConfigHandler from the
 * Ninject kernel on every Url read, so the kernel must be set up first.
 */
using System;
using System.Threading;
using System.Web;
using PrilaVia.Utils.IoC;
using Ninject;
using TellaLin.Core.Services.Core;
using TellaLin.Dao.Security;
using TellaLin.Module.Infrastructure.Configuration;

namespace TellaLin.AppServer.Core
{
  #region Using

  #endregion

  public class InternalContextBase : HttpContextBase
  {
    #region Fields

    #endregion

    #region Properties

    /// <summary>
    /// A new InternalRequestBase is created on every read, so nothing is cached between calls.
    /// </summary>
    public override HttpRequestBase Request { get { return new InternalRequestBase(); } }

    #endregion

    #region Constructors

    #endregion
  }

  public class InternalRequestBase : HttpRequestBase
  {
    #region Properties

    public override Uri Url
    {
      get
      {
        // Needs a TellaLinPrincipal on the current thread; without one, principal is null and the
        // next lookup throws.
        var mandantenConfigHandler = IoC.Kernel.Get<IMandantenConfigHandler>();

        var principal = Thread.CurrentPrincipal as TellaLinPrincipal;
        var mandantenConfig = mandantenConfigHandler.GetConfigurationByCustomerToken(principal.CustomerToken);

        var mandantenUrl = new Uri(mandantenConfig.ApplicationBaseUrl);

        return new Uri(string.Format("{0}://{1}:{2}", mandantenUrl.Scheme, mandantenUrl.Host, mandantenUrl.Port));
      }
    }

    public override string Path { get { return "/"; } }

    #endregion
  }

  public class ServiceContextBase : HttpContextBase
  {
    #region Fields

    #endregion

    #region Properties

    public override HttpRequestBase Request { get { return new ServiceRequestBase(); } }

    #endregion

    #region Constructors

    #endregion
  }

  public class ServiceRequestBase : HttpRequestBase
  {
    #region Properties

    public override Uri Url
    {
      get
      {
        var mandantenConfigHandler = IoC.Kernel.Get<IMandantenConfigHandler>();
        var mandantenConfig = mandantenConfigHandler.GetMandantenConfigByUrl(ServiceOperationContext.RequestUri);

        var mandantenUrl = new Uri(mandantenConfig.ApplicationBaseUrl);

        return new Uri(string.Format("{0}://{1}:{2}", mandantenUrl.Scheme, mandantenUrl.Host, mandantenUrl.Port));
      }
    }

    public override string Path { get { return "/"; } }

    #endregion
  }
}
