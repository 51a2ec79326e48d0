using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Web.Mvc;
using System.Web.WebPages;

namespace BookingGateway
{
    /// <summary>
    /// Finds the views compiled into this assembly (class ASP._Page_X_Y_cshtml is the view ~/X/Y.cshtml,
    /// or the path of its PageVirtualPath attribute) for MVC and, as a virtual path factory, for
    /// _ViewStart, layouts and RenderPage. Paths without a compiled class go on to the .cshtml files.
    /// </summary>
    public class CompiledViewEngine : RazorViewEngine, IVirtualPathFactory
    {
        /// <summary>
        /// Keys compare without regard to case, so "~/Views/Home/Index.cshtml" and
        /// "~/views/home/index.cshtml" find the same class.
        /// </summary>
        private readonly Dictionary<string, Type> views = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);

        public CompiledViewEngine()
        {
            // Only concrete page classes are collected, because an abstract one could not be
            // created by Activator later.
            foreach (Type type in typeof(CompiledViewEngine).Assembly.GetTypes().Where(t => typeof(WebPageRenderingBase).IsAssignableFrom(t) && !t.IsAbstract))
            {
                PageVirtualPathAttribute path = type.GetCustomAttribute<PageVirtualPathAttribute>();
                // A later type with the same key replaces an earlier one. Without the attribute
                // the class name itself is the key, which Find reaches through the _Page_ form.
                views[path != null ? path.VirtualPath : type.Name] = type;
            }
            // The Mobile layout was compiled without a path; the Mobile _ViewStart asks for it here.
            views["~/Areas/Mobile/Views/Shared/_Layout.cshtml"] = typeof(Areas.Mobile.Views.Shared.MobileLayout);
        }

        private Type Find(string virtualPath)
        {
            Type type;
            // Example: "~/Views/Home/Index.cshtml" trims to "Views/Home/Index.cshtml" and becomes
            // "_Page_Views_Home_Index_cshtml". Every character other than a letter or digit turns
            // into an underscore.
            if (views.TryGetValue(virtualPath, out type) || views.TryGetValue("_Page_" + Regex.Replace(virtualPath.TrimStart('~', '/'), "[^A-Za-z0-9]", "_"), out type))
                return type;
            return null;
        }

        protected override bool FileExists(ControllerContext controllerContext, string virtualPath)
        {
            // A compiled class wins over a file; the file check runs only when no class matches.
            return Find(virtualPath) != null || base.FileExists(controllerContext, virtualPath);
        }

        protected override IView CreateView(ControllerContext controllerContext, string viewPath, string masterPath)
        {
            Type type = Find(viewPath);
            // Full views pass true so _ViewStart pages run. Partials pass false and no layout.
            return type == null ? base.CreateView(controllerContext, viewPath, masterPath) : new CompiledView(controllerContext, viewPath, masterPath, true, FileExtensions, type);
        }

        protected override IView CreatePartialView(ControllerContext controllerContext, string partialPath)
        {
            Type type = Find(partialPath);
            return type == null ? base.CreatePartialView(controllerContext, partialPath) : new CompiledView(controllerContext, partialPath, null, false, FileExtensions, type);
        }

        public bool Exists(string virtualPath)
        {
            return Find(virtualPath) != null;
        }

        public object CreateInstance(string virtualPath)
        {
            // Find gives null for an unknown path, which makes Activator throw, so this is to
            // follow a true answer from Exists.
            WebPageExecutingBase page = (WebPageExecutingBase)Activator.CreateInstance(Find(virtualPath));
            page.VirtualPath = virtualPath;
            return page;
        }

        private class CompiledView : RazorView
        {
            private readonly Type type;

            public CompiledView(ControllerContext controllerContext, string viewPath, string layoutPath, bool runViewStartPages, IEnumerable<string> viewStartFileExtensions, Type type)
                : base(controllerContext, viewPath, layoutPath, runViewStartPages, viewStartFileExtensions)
            {
                this.type = type;
            }

            public override void Render(ViewContext viewContext, TextWriter writer)
            {
                // Every render creates a new page instance; none is shared between requests.
                RenderView(viewContext, writer, Activator.CreateInstance(type));
            }
        }
    }
}
