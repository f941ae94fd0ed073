/*
 * Turns relative paths into absolute URLs using the current request's scheme and host. The origin
 * is found by cutting the request path off the request URL. ToModuleBaseUrl first asks the mandant
 * configuration for a module URL and falls back to the same origin logic.
 */
namespace TellaLin.Web.Infrastructure
{
    using System;
    using System.Web;
    using System.Linq;
    using PrilaVia.Utils.IoC;
    using TellaLin.Module.Infrastructure.Configuration;
    using TellaLin.Module.Infrastructure.Mandant;

    /// <summary>
    /// Helps combining path strings
    /// </summary>
    public class PathHelper
    {
        /// <summary>
        /// Build a full URL from a base path (~/root) and a relative path
        /// </summary>
        /// <param name="relativeUrl"></param>
        public static string ToAbsoluteUrl(string relativeUrl)
        {
            var context = IoC.Kernel.Get<HttpContextBase>();

            if (string.IsNullOrEmpty(relativeUrl)) return relativeUrl;

            if (relativeUrl.EndsWith("~")) relativeUrl = relativeUrl.Remove(relativeUrl.Length - 1);

            if (!relativeUrl.StartsWith("/") && !relativeUrl.StartsWith("~/")) relativeUrl = relativeUrl.Insert(0, "~/");

            var url = context.Request.Url.AbsoluteUri.TrimEnd('/');
            if (url.Contains("?"))
            {
                url = url.Substring(0, url.IndexOf("?", System.StringComparison.InvariantCulture));
            }

            var path = context.Request.Path;
            if(!path.EndsWith("/"))
            {
                path += "/";
            }
            // The origin is found by cutting the path off the URL. For example, with the path
            // /app/Home/Index, the added slash makes 16 characters, so the last 15 characters are
            // removed from the URL and only scheme and host remain. A root path "/" leaves the URL
            // unchanged.
            url = path.Length <= 1 ? url : url?.Remove(url.Length - (path.Length - 1));

            // ToAbsolute puts the application's virtual root in front of the path. Any tilde left
            // anywhere in the result is removed.
            return (url + System.Web.VirtualPathUtility.ToAbsolute(relativeUrl)).Replace("~", "");
        }

        public static string ToModuleBaseUrl(string relativeUrl, string module)
        {
            var context = IoC.Kernel.Get<HttpContextBase>();
            var url = string.Empty;
            try
            {
                // A configured URL is returned as it is and relativeUrl is ignored. Only
                // MandantNotFoundException falls through to the fallback; other exceptions
                // propagate.
                var config = IoC.Kernel.Get<IMandantenConfigHandler>().GetMandantenConfigByUrl(context.Request.Url);
                url = module == "Server" 
                    ? config?.ApplicationBaseUrl 
                    : config?.ModuleUrls?.FirstOrDefault(m => m.Module == module)?.Url;
                    
                if (!string.IsNullOrWhiteSpace(url))
                    return url;
            }
            catch (MandantNotFoundException m)
            {
                IoC.TechLogService.LogError(typeof(PathHelper), m.Message);
            }

            if (string.IsNullOrEmpty(relativeUrl)) return relativeUrl;

            if (relativeUrl.EndsWith("~")) relativeUrl = relativeUrl.Remove(relativeUrl.Length - 1);

            // Both "/x" and "x" are normalised to "~/x".
            if (relativeUrl.StartsWith("/")) relativeUrl = relativeUrl.Insert(0, "~");

            if (!relativeUrl.StartsWith("~/")) relativeUrl = relativeUrl.Insert(0, "~/");

            url = context.Request.Url?.AbsoluteUri.TrimEnd('/');
            if (url == null) return relativeUrl;
            if (url.Contains("?"))
            {
                url = url.Substring(0, url.IndexOf("?", StringComparison.InvariantCulture));
            }

            var path = context.Request.Path;
            if (!path.EndsWith("/"))
            {
                path += "/";
            }
            url = path.Length > 1 ? url.Remove(url.Length - (path.Length - 1)) : url;
    
            // Every tilde is replaced by the origin, so "~/x" becomes the origin followed by "/x".
            return relativeUrl.Replace("~", url);
        }

    }
}
