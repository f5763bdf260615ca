/*
 * Registers the application's URL routes: base routes first, then .axd handler requests are
 * excluded, then a root route and four area-prefixed routes. Each mapped route gets an area data
 * token so MVC resolves views under that area, and four of the five restrict controller lookup to
 * listed namespaces.
 */
namespace AlneDex.Web.PTExternalIntegration
{
    using System.Web.Mvc;
    using System.Web.Routing;
    using Fenlalio.CommonLibrary.MvcBase;

    public class MvcApplication : AlneDexApplicationBase
    {
        protected override bool IsMarketplaceApplication => true;

        protected override void RegisterRoutes(RouteCollection routes)
        {
            // Routes are tried in registration order, so the base routes match before any route
            // added below.
            base.RegisterRoutes(routes);

            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

            // Shared by the Common and Archive routes, so a controller in any of these namespaces
            // is reachable under either prefix.
            string[] common = { "AlneDex.PTExternalIntegration.Mvc.TenderingSupport.Controllers", "Vortal.CommonLibrary.MvcBase.Archive.Controllers",
                                "Vortal.CommonLibrary.MvcBase.Common.Controllers", "AlneDex.CommonBusiness.Mvc.Categories.Controllers", "AlneDex.CommonBusiness.Mvc.Referencedata.Controllers" };
            // Matches only the empty URL, sending the site root to WorkArea/Index.
            var route =
                 routes.MapRoute(
                        "Home_Default",
                        "",
                        new { controller = "WorkArea", action = "Index" },
                        new[]{ "AlneDex.Mvc.Marketplace.Common.Controllers" }
                    );
            route.DataTokens["area"] = "Common";

            // No namespace list is given, so this route's controller lookup is not narrowed to
            // particular namespaces.
            route =
                routes.MapRoute(
                        "TenderingSupport1",
                        "TenderingSupport/{controller}/{action}/{objectid}",
                        new { controller = "Home", action = "Default", objectid = UrlParameter.Optional });
            route.DataTokens["area"] = "TenderingSupport";

            route =
           routes.MapRoute(
                   "Common1",
                   "Common/{controller}/{action}/{objectid}",
                   new { controller = "Home", action = "Index", objectid = UrlParameter.Optional }, common);
            route.DataTokens["area"] = "Common";

            route =
            routes.MapRoute(
                    "Archive1",
                    "Archive/{controller}/{action}/{objectid}",
                    new { controller = "Home", action = "Default", objectid = UrlParameter.Optional }, common);
            route.DataTokens["area"] = "Archive";

            // Unlike the other area routes this has no objectid segment, so URLs stop at
            // controller and action.
            route =
            routes.MapRoute(
                   "GlobalSearch1",
                   "GlobalSearch/{controller}/{action}",
                   new { controller = "GlobalSearch", action = "Index" }, new[] { "AlneDex.Mvc.Marketplace.Globalsearch.Controllers" });
            route.DataTokens["area"] = "GlobalSearch";
        }
    }
}
