// Stand-in for the maker's framework: the base of every web application of the product.
namespace Fenlalio.CommonLibrary.MvcBase
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    using Fenlalio.CommonLibrary.MvcLib.ViewEngine;

    public abstract class AlneDexApplicationBase : HttpApplication
    {
        // Marketplace applications serve the marketplace screens; others only their own.
        protected virtual bool IsMarketplaceApplication => false;

        protected void Application_Start(object sender, EventArgs e)
        {
            RegisterRoutes(RouteTable.Routes);
            // The screens' views are classes, found by the class view engine.
            ViewEngines.Engines.Insert(0, new ClassViewEngine());
        }

        // The base routes answer "Area/Controller/Action[/objectid]", the form of the links that
        // the controllers build, for every area whose controllers the application holds.
        protected virtual void RegisterRoutes(RouteCollection routes)
        {
            // A marketplace application answers, where parts declare the same area and controller, the marketplace's screen.
            routes.Add("AlneDex_Area", new AreaControllerRoute(IsMarketplaceApplication));
        }
    }
}
