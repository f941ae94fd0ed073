/*
 * Serves a virtual file from a resource embedded in an assembly. The constructor derives the
 * resource name once from the virtual path, and Open and Exists both look it up by that name.
 */
namespace TellaLin.Web.Infrastructure
{
    using System;
    using System.IO;
    using System.Linq;

    using System.Reflection;
    using System.Web.Hosting;

    using PrilaVia.Utils.IoC;

    public class ResourcePageVirtualFile : VirtualFile
    {
        protected Assembly ResourceAssembly { get;}
        protected string ResourceLocation { get; }
        protected string VirtualLocation { get; }

        public ResourcePageVirtualFile(Assembly resourceAssembly, string resourceLocation, string virtualPath) : base(virtualPath)
        {
            this.ResourceLocation = resourceLocation;
            this.ResourceAssembly = resourceAssembly;
            this.VirtualLocation = GetResourceName(resourceLocation, virtualPath);
        }

        public override Stream Open()
        {
            // Returns null both when no resource has that name and when the lookup throws.
            try{ return this.ResourceAssembly.GetManifestResourceStream(this.VirtualLocation); }
            catch (Exception ex)
            {
                IoC.TechLogService.LogException(this.GetType(), ex);
                return null;
            }
        }

        public bool Exists()
        {
            return this.ResourceAssembly.GetManifestResourceNames().Any(resource => resource == VirtualLocation);
        }

        string GetResourceName(string resourceLocation, string embeddedFileName)
        {
            try
            {
                // The application-relative path is split on '/' and its first two parts are
                // dropped. For example, "~/Views/Home/Index.cshtml" gives "Home.Index.cshtml",
                // which is then appended to resourceLocation with a dot.
                var modified = System.Web.VirtualPathUtility.ToAppRelative(embeddedFileName);
                var file = string.Join(".", modified.Split('/').Skip(2));


                return resourceLocation + "." + file;
            }
            catch (Exception ex)
            {
                IoC.TechLogService.LogException(this.GetType(), ex);
                return null;
            }
        }
    }
}
