/*
 * Customizes the Timeline controller. IndexInternal first runs the generated flow, which loads the
 * model, then passes the loaded timeline, the holidays, the controller and the current user
 * context to TimelineHelper.GetXML. The final FillModel hook is overridden with an empty body.
 */
using Fenlalio.CommonLibrary.Common.MetaModels.Serializers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MetaModels.Elements.SpecificAppraisals;
using Fenlalio.CommonLibrary.Common.MetaModels;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MetaModels.Input;
using Fenlalio.CommonLibrary.MetaModels.Input.MetaInputItemBase;
using Fenlalio.CommonLibrary.MetaModels.InputItems.TextItem;
using Fenlalio.CommonLibrary.MetaModels.InputItems.TextAreaItem;
using Fenlalio.CommonLibrary.MetaModels.InputItems;
using Fenlalio.CommonLibrary.MvcLib.MvcUtilities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ValueStore;
using Fenlalio.CommonLibrary.Services.Contracts.ProfileContext;
using Fenlalio.CommonLibrary.Services.Contracts.Threading;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Threading;
using Fenlalio.CommonLibrary.Threading.Methods;
using Fenlalio.CommonLibrary.Dictionaries;
using Fenlalio.CommonLibrary.Definitions.Definitions;
using Fenlalio.CommonLibrary.Definitions;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.Context.MVCUser;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Definitions.Identifiers;
using AlneDex.CommonBusiness.Mvc.Timeline.Models;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Organization;
using Fenlalio.CommonLibrary.Common.Organization;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Utils;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	/// <summary>
	/// Summary description for Timeline controller
	/// </summary>
	public class TimelineController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.TimelineControllerGenerated
    {
        /// <summary>
        /// The result of the base call is discarded, and an EmptyResult is returned. GetXML runs
        /// even when the base returned early because of a redirect. Since it dereferences
        /// Model.Timeline and Model.Holidays, both must be set by then.
        /// </summary>
        protected override ActionResult IndexInternal()
        {

            base.IndexInternal();
            TimelineHelper.GetXML(Model.Timeline.Value, Model.Holidays.Value, this, this.CurrentUserContext);

            return new EmptyResult();
        }

		/// <summary>
		/// Nothing runs after the timeline and holidays have been copied into the model.
		/// </summary>
		protected override void OnAfterFillModel()
		{
		}


	}
}
