// Stand-in for the maker's framework: routes "Area/Controller/Action[/objectid]" to the controller
// declared in a namespace "*.Area.Controllers", and lets other URLs fall through to later routes.
// Where several parts declare the controller, the one whose namespace is nearest to a namespace that the
// application's routes name answers (most leading segments in common; on a tie, the first found). On a marketplace application
// (AlneDexApplicationBase.IsMarketplaceApplication) the marketplace's screen answers before: a controller built on the business
// line's controller bases (BusinessLineControllerBase on the marketplace controller base, BusinessLineManagementControllerBase),
// whose same-named screen of the community (part 004's public contract notice management) belongs to another application.
namespace Fenlalio.CommonLibrary.MvcBase
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Web;
    using System.Web.Compilation;
    using System.Web.Mvc;
    using System.Web.Routing;

    public class AreaControllerRoute : Route
    {
        private static Dictionary<string, Type> controllers;
        private static bool marketplace;

        public AreaControllerRoute() : this(false)
        {
        }

        public AreaControllerRoute(bool marketplaceApplication)
            : base("{area}/{controller}/{action}/{objectid}",
                   new RouteValueDictionary(new { action = "Index", objectid = UrlParameter.Optional }),
                   new MvcRouteHandler())
        {
            marketplace = marketplaceApplication;
        }

        public override RouteData GetRouteData(HttpContextBase httpContext)
        {
            RouteData data = base.GetRouteData(httpContext);
            if (data == null)
                return null;
            Type type;
            if (!Controllers().TryGetValue(data.Values["area"] + "/" + data.Values["controller"], out type))
                return null;
            data.DataTokens["area"] = data.Values["area"];
            data.DataTokens["Namespaces"] = new[] { type.Namespace };
            data.DataTokens["UseNamespaceFallback"] = false;
            return data;
        }

        // Builds the address of a controller of another area only when the area is named (a redirect to "Area/Controller/Action").
        public override VirtualPathData GetVirtualPath(RequestContext requestContext, RouteValueDictionary values) =>
            values != null && values["area"] is string area && Controllers().ContainsKey(area + "/" + values["controller"]) ? base.GetVirtualPath(requestContext, values) : null;

        private static Dictionary<string, Type> Controllers()
        {
            if (controllers != null)
                return controllers;
            var found = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
            string[] named = RouteTable.Routes.OfType<Route>().SelectMany(r => r.DataTokens?["Namespaces"] as string[] ?? new string[0]).ToArray();
            foreach (Assembly assembly in BuildManager.GetReferencedAssemblies())
            {
                Type[] types;
                try { types = assembly.GetTypes(); }
                catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                foreach (Type type in types.Where(t => t.IsPublic && !t.IsAbstract && typeof(IController).IsAssignableFrom(t)
                                                   && t.Name.EndsWith("Controller") && (t.Namespace ?? "").EndsWith(".Controllers")))
                {
                    string[] segments = type.Namespace.Split('.');
                    string key = segments[segments.Length - 2] + "/" + type.Name.Substring(0, type.Name.Length - "Controller".Length);
                    if (!found.ContainsKey(key) || Precedes(type, found[key], named))
                        found[key] = type;
                }
            }
            return controllers = found;
        }

        // Whether the controller answers its area and name before the one found so far: the marketplace's screen on a marketplace
        // application, else the nearest namespace.
        private static bool Precedes(Type type, Type other, string[] named)
        {
            if (marketplace && IsMarketplaceScreen(type) != IsMarketplaceScreen(other))
                return IsMarketplaceScreen(type);
            return Nearness(type, named) > Nearness(other, named);
        }

        private static bool IsMarketplaceScreen(Type type)
        {
            for (Type t = type.BaseType; t != null; t = t.BaseType)
                if (t.Name.StartsWith("BusinessLine") && t.Name.Contains("ControllerBase"))
                    return true;
            return false;
        }

        private static int Nearness(Type type, string[] named) =>
            named.Select(n => n.Split('.').Zip(type.Namespace.Split('.'), (a, b) => a == b).TakeWhile(same => same).Count()).DefaultIfEmpty().Max();
    }
}
