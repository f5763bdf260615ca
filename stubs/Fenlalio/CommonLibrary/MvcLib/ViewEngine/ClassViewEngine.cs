// Stand-in for the maker's framework: finds a screen's view class: for a controller in
// "X.Area.Controllers", the view "Name" is the class "X.Area.Views.NameView" of its assembly; a view
// named by its markup path ("~/Areas/A/Views/C/NameView.aspx") is the class "X.Area.Views.NameView";
// a view named by its release and area ("Release/Area/Name") is the class "X.Area.Views.NameView"; a markup path in the folder of
// its screen ("~/Area.Mvc/Views/Name/Index.cshtml") is the class "X.Area.Views.NameView" when no class bears the file's name. A screen with no view of its
// own that derives from a screen of another assembly (the framework's) shows that screen's view.
namespace Fenlalio.CommonLibrary.MvcLib.ViewEngine
{
    using System;
    using System.Collections.Concurrent;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Views;

    public class ClassViewEngine : IViewEngine
    {
        private static readonly ConcurrentDictionary<string, Type> views = new ConcurrentDictionary<string, Type>();

        public ViewEngineResult FindView(ControllerContext controllerContext, string viewName, string masterName, bool useCache)
        {
            return FindPartialView(controllerContext, viewName, useCache);
        }

        public ViewEngineResult FindPartialView(ControllerContext controllerContext, string partialViewName, bool useCache)
        {
            Type controller = controllerContext.Controller.GetType();
            ViewEngineResult result = FindView(controller, partialViewName);
            for (Type screen = controller.BaseType; result.View == null && screen != null; screen = screen.BaseType)
            {
                ViewEngineResult inherited = screen.Assembly == controller.Assembly ? null : FindView(screen, partialViewName);
                if (inherited != null && inherited.View != null)
                    result = inherited;
            }
            return result;
        }

        private ViewEngineResult FindView(Type controller, string partialViewName)
        {
            string ns = controller.Namespace ?? string.Empty;
            if (ns.EndsWith(".Controllers"))
                ns = ns.Substring(0, ns.Length - ".Controllers".Length);
            string name = ns + ".Views." + partialViewName + "View";
            if (partialViewName.StartsWith("~/", StringComparison.Ordinal))
                name = ns + ".Views." + System.IO.Path.GetFileNameWithoutExtension(partialViewName);
            else if (partialViewName.Contains("/"))
                name = ns + ".Views." + partialViewName.Substring(partialViewName.LastIndexOf('/') + 1) + "View";
            Type view = views.GetOrAdd(name + ", " + controller.Assembly.FullName, n => controller.Assembly.GetType(name));
            // A markup path in the folder of its screen ("~/Area.Mvc/Views/Name/Index.cshtml", as the opportunity dossier management
            // names its view) is the screen's view class "X.Area.Views.NameView".
            if (view == null && partialViewName.StartsWith("~/", StringComparison.Ordinal))
            {
                string folder = System.IO.Path.GetFileName(System.IO.Path.GetDirectoryName(partialViewName.Substring(2)) ?? string.Empty);
                if (!string.IsNullOrEmpty(folder) && folder != "Views")
                {
                    string folderName = ns + ".Views." + folder + "View";
                    view = views.GetOrAdd(folderName + ", " + controller.Assembly.FullName, n => controller.Assembly.GetType(folderName));
                    if (view != null)
                        name = folderName;
                }
            }
            if (view == null || view.IsAbstract || !typeof(IClassView).IsAssignableFrom(view))
                return new ViewEngineResult(new[] { name });
            return new ViewEngineResult(new ClassView(view), this);
        }

        public void ReleaseView(ControllerContext controllerContext, IView view)
        {
        }
    }
}
