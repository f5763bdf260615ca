/*
 * Customizes the generated edit-by-percentage controller in two places. It works out from the
 * current plan's state what the ad hoc check returns. It also makes the change-perspective command
 * close the modal popup and call the opener's callback, where the generated version re-renders the
 * page view. Model initialization and request building come unchanged from the generated base
 * class.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Newtonsoft.Json;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.RenderingEngine;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using AlneDex.CommonBusiness.Mvc.Models;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.CommonBusiness.Mvc.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Services.Contracts.Localization;
using AlneDex.CommonBusiness.Services.Contracts.Localization;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using AlneDex.Archive.Client;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using AlneDex.Mvc.Community.Tendering.Models;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Newtonsoft.Json.Serialization;
using Fenlalio.Translator.Services.Contracts.Translation;
using AlneDex.CommonBusiness.Services.Contracts.Messaging;
using System.Xml.Serialization;
using System.Web.UI;
using System.Dynamic;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.Services.Contracts.Filters;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Newtonsoft.Json.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.CommonBusiness.Services.Contracts.Localization;
using Fenlalio.Translator.Services.Contracts.Translation;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.CommonBusiness.Services.Contracts.Messaging;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using AlneDex.Archive.Client;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Receiver.Mvc;
using AlneDex.CommonBusiness.Services.Contracts.Security;
using Fenlalio.CommonLibrary.Enums;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.MetaModels;
using Newtonsoft.Json.Converters;
using Fenlalio.CommonLibrary.MvcLib.RenderingEngine;
using System.Net.Mail;
using AlneDex.CommonBusiness.Mvc.Controls;
using AlneDex.CommonBusiness.Mvc.Models;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Mvc.Models;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
using Newtonsoft.Json;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.Security;
using Fenlalio.Translator.Services.Contracts.Localization;
using AlneDex.ReferenceData.Services.Contracts;
namespace AlneDex.Mvc.Community.Tendering.Controllers
{
	/// <summary>
	/// Concrete controller: the generated base is abstract and needs CheckIfAddhocModeIsActive,
	/// which is supplied here.
	/// </summary>
	public class ContractExecutionPlanEditByPercentageController : ContractExecutionPlanEditByPercentageControllerGenerated
	{

		protected override bool CheckIfAddhocModeIsActive()
		{
			// The || chain short-circuits, so each null test guards the member access after it. A
			// null CurrentPlan gives true at the first test. A plan whose PlanState.Value is
			// AdHocOverride passes every null test and fails the last one, giving false. Any other
			// state value, or any null along the way, gives true.
			return Model.CurrentPlan == null || Model.CurrentPlan.Value == null || Model.CurrentPlan.Value.PlanState == null || Model.CurrentPlan.Value.PlanState.Value == null || Model.CurrentPlan.Value.PlanState.Value != PlanStateDataContract.AdHocOverride;
		}

		/// <summary>
		/// Overrides the generated version, which runs InitializeElements and InitializeViewActions
		/// and returns View(ViewName, Model); none of those steps run here.
		/// </summary>
		protected override ActionResult ChangeCurrentPerspectiveInternal()
		{
			// Fetches the model stored under ChangeCurrentPerspectivePopupModelKey, typed as
			// ContractExecutionPlanEditByPercentageModel; this method neither keeps nor reads the
			// returned instance.
			GetModelInstance<ContractExecutionPlanEditByPercentageModel>(ChangeCurrentPerspectivePopupModelKey);
			// The result is the action built by CloseModalAndCallOpenerCallBackAction rather than
			// a rendered view, so this command ends in the popup's opener instead of redrawing
			// this screen.
			return CloseModalAndCallOpenerCallBackAction();
		}
	}
}
