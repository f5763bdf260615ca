/*
 * Adjusts the company search request built by the generated controller so that it always carries a
 * fixed resource name. The partial class adds no other logic.
 */
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Companies.Controllers.Generated;
using System.Web;
using System.Web.Mvc;
using StarterSTSLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Overlays;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Translator;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Messaging;
using AlneDex.Services.Community.Contracts.Companies.Generated;
using AlneDex.Services.Community.Contracts.Companies;


namespace AlneDex.Mvc.Community.Companies.Controllers
{
    /// <summary>
    /// Contains logic for ConnectUsersManagementController controller
    /// </summary>
    [FenlalioClassName("a0163ae0-0524-42dc-9f9b-a753c97c6246")]
    public partial class ConnectUsersManagementController : ConnectUsersManagementControllerGenerated
    {
        #region public methods

        /// <summary>
        /// Runs on every search that PerformSearch builds, just before the request is validated and
        /// sent.
        /// </summary>
        protected override void FillQueryParameters(GetCompanyNameByResourcesQueryParametersDataContract queryPrms)
        {
            // The base fill copies the words, name, ordering and paging from the model into the
            // parameters.
            base.FillQueryParameters(queryPrms);
            // This is set after the base call, so the fixed value cannot be overwritten by the
            // model fill. Every request this controller sends carries it, whatever the user typed.
            queryPrms.ResourceName = "FENLALIOConnect";
        }

        #endregion
    }
}
