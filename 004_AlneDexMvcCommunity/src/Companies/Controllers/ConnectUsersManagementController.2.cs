using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Companies.Common;
using AlneDex.Mvc.Community.Companies.Mailing;
using AlneDex.Mvc.Community.Companies.Controllers.Generated;
using AlneDex.Mvc.Community.Companies.DataAccess;
using AlneDex.Mvc.Community.Companies.Translation.Generated;
using AlneDex.Mvc.Community.Companies.Mailing.Generated;
using AlneDex.Mvc.Community.Companies.Tasks.Actions.Generated;
using AlneDex.Mvc.Community.Companies.Tasks.Input.Generated;
using AlneDex.Mvc.Community.Companies.Tasks.Output.Generated;
using AlneDex.Mvc.Community.Companies.Tasks2.Actions.Generated;
using AlneDex.Mvc.Community.Companies.Tasks2.Input.Generated;
using AlneDex.Mvc.Community.Companies.Tasks2.Output.Generated;
using AlneDex.Mvc.Community.Companies.WebUI.Translation;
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
using Fenlalio.CommonLibrary.Business.Workflow;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Overlays;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Translator;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Messaging;
using Fenlalio.CommonLibrary.Services.Contracts.Clustering;
using Fenlalio.CommonLibrary.MvcLib.CalendarControl;
using AlneDex.Services.Community.Contracts.Companies.Generated;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Mvc.Community.Companies.Models.Translate;


namespace AlneDex.Mvc.Community.Companies.Controllers
{
    /// <summary>
    /// Contains logic for ConnectUsersManagementController controller
    /// </summary>
    [FenlalioClassName("a0163ae0-0524-42dc-9f9b-a753c97c6246")]
    public class ConnectUsersManagementController : ConnectUsersManagementControllerGenerated
    {
        #region public methods

        /// <summary>
        /// The base parameters are filled first, and then the resource is fixed, so callers cannot
        /// override it through the model.
        /// </summary>
        protected override void FillQueryParameters(GetCompanyNameByResourcesQueryParametersDataContract queryPrms)
        {
            base.FillQueryParameters(queryPrms);
            // Every search from this screen is limited to companies linked to this one connect
            // resource.
            queryPrms.ResourceName = "FENLALIOConnect";
        }

        #endregion
    }
}
