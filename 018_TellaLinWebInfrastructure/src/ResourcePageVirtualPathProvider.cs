/*
 * Serves pages from resources embedded in an assembly for every virtual path whose app-relative
 * form starts with a configured prefix, and passes all other paths to the base provider.
 * IsPathVirtual is the single gate used by FileExists, GetFile and GetCacheDependency. GetFile
 * builds a ResourcePageVirtualFile from the assembly, resource location and requested path, and
 * FileExists asks that file whether the resource is really there. Exceptions in these checks are
 * logged through IoC.TechLogService and become false or null instead of propagating into the
 * request.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Web;
using System.Web.Caching;
using System.Web.Hosting;
using PrilaVia.Utils.IoC;

namespace TellaLin.Web.Infrastructure
{
    public class ResourcePageVirtualPathProvider : VirtualPathProvider
    {
        /// <summary>
        /// A null virtualPagePath makes IsPathVirtual return false for every path, so every request
        /// then goes to the base provider.
        /// </summary>
        public ResourcePageVirtualPathProvider(Assembly resourceAssembly, string virtualPagePath, string resourceLocation)
        {
            VirtualPagePath = virtualPagePath;
            ResourceAssembly = resourceAssembly;
            ResourceLocation = resourceLocation;
        }

        protected Assembly ResourceAssembly { get; }

        protected string ResourceLocation { get; }

        /// <summary>
        /// For a prefixed path the answer comes from ResourcePageVirtualFile.Exists; if GetFile
        /// caught an error and returned null, the else branch yields false.
        /// </summary>
        public override bool FileExists(string virtualPath)
        {
            try
            {
                bool ret;
                if (IsPathVirtual(virtualPath))
                {
                    var file = GetFile(virtualPath);

                    if (file is ResourcePageVirtualFile)
                    {
                        ret = ((ResourcePageVirtualFile)file).Exists();
                    }
                    else
                    {
                        ret = file != null;
                    }
                }
                else
                {
                    ret = base.FileExists(virtualPath);
                }

                return ret;
            }
            catch (Exception ex)
            {
                IoC.TechLogService.LogException(GetType(), ex);
                return false;
            }
        }

        /// <summary>
        /// No existence check happens here, so a prefixed path always gets a file object;
        /// FileExists is where a missing resource is detected.
        /// </summary>
        public override VirtualFile GetFile(string virtualPath)
        {
            try
            {
                return IsPathVirtual(virtualPath) ? new ResourcePageVirtualFile(ResourceAssembly, ResourceLocation, virtualPath) : base.GetFile(virtualPath);
            }
            catch (Exception ex)
            {
                IoC.TechLogService.LogException(GetType(), ex);
                return null;
            }
        }

        /// <summary>
        /// Returning null means no cache dependency is tracked for resource paths; other paths use the default provider.
        /// </summary>
        public override CacheDependency GetCacheDependency(string virtualPath, IEnumerable virtualPathDependencies, DateTime utcStart)
        {
            return IsPathVirtual(virtualPath) ? null : base.GetCacheDependency(virtualPath, virtualPathDependencies, utcStart);
        }

        /// <summary>
        /// The match is a case-insensitive prefix test on the app-relative path, so VirtualPagePath
        /// must be written in the "~/" form. With "~/Pages/", a request for "/app/pages/start.aspx"
        /// becomes "~/pages/start.aspx" and matches.
        /// </summary>
        private bool IsPathVirtual(string virtualPath)
        {
            try
            {
                if (VirtualPagePath == null)
                {
                    return false;
                }

                // Any exception from this conversion lands in the catch below and the path is
                // treated as not virtual.
                var appRelativeVirtualPath = VirtualPathUtility.ToAppRelative(virtualPath);
                return appRelativeVirtualPath.StartsWith(VirtualPagePath, StringComparison.InvariantCultureIgnoreCase);
            }
            catch (Exception ex)
            {
                IoC.TechLogService.LogException(GetType(), ex);
                return false;
            }
        }

        protected string VirtualPagePath { get; }

    }
}
