using System.Configuration;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Common.Models.Generated;
using AlneDex.Mvc.Community.Common.Controllers.Generated;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.Common.Generated;


namespace AlneDex.Mvc.Community.Common.Controllers
{
    /// <summary>
    /// Supplies the help-wiki addresses from application settings; the rest comes from the
    /// generated base.
    /// </summary>
    public class AdminDashboardController
        : Generated.AdminDashboardControllerGenerated
    {
        protected override string GetWikiManagerBuyerURL()
        {
            // A missing FenlalioHelpServer key yields null rather than an error.
            return ConfigurationManager.AppSettings["FenlalioHelpServer"];
        }

        protected override string GetWikiManagerPublicURL()
        {
            // Public visitors get their own help server, read from FenlalioHelpPublicServer.
            return ConfigurationManager.AppSettings["FenlalioHelpPublicServer"];
        }
        
        protected override string GetWikiManagerSupplierURL()
        {
            // Suppliers use FenlalioHelpSupplierServer; settings are read on each call, not cached
            // here.
            return ConfigurationManager.AppSettings["FenlalioHelpSupplierServer"];
        }
    }
}
