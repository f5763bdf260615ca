/*
 * Gates eight actions of BuyerDossierWorkAreaController behind availability flags on that
 * controller's Model. Each pair has a base attribute and an empty partial subclass that inherits
 * its behavior unchanged. The base's ValidateAuthorizationRules override forwards to a public
 * virtual ValidateAuthorizationRulesInternal. That method casts the filter context's controller,
 * reads one flag from its Model and grants access only when the flag equals true. Six checks read
 * the flag through two Value levels, while the draft-phase and finish-request checks read through
 * one.
 */
using System;

using System.IO.Compression;
using System.Net;
using System.ServiceModel;


using Fenlalio.CommonLibrary.EntitiesBase.Common;

using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Base;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	/// <summary>
	/// Authorizes the comparative-analysis action, but the flag it reads is
	/// IsCreateComparativeMapActionAvailable.
	/// </summary>
	public class BuyerDossierWorkAreaCreateComparativeAnalysisAuthorizationAttributeGenerated :
		Fenlalio.CommonLibrary.MvcLib.Authorization.AlneDexAuthorizationAttribute
	{
	/// <summary>
	/// This override only delegates, so a subclass changes the rule by overriding
	/// ValidateAuthorizationRulesInternal instead of this protected method.
	/// </summary>
	protected override bool ValidateAuthorizationRules(System.Web.Mvc.AuthorizationContext filterContext)
	{
		return ValidateAuthorizationRulesInternal(filterContext);
	}

	public virtual bool ValidateAuthorizationRulesInternal(System.Web.Mvc.AuthorizationContext filterContext)
	{
		// The direct cast throws InvalidCastException if the attribute is placed on an action of
		// any other controller type, so it belongs only on BuyerDossierWorkAreaController actions.
		var controller = (BuyerDossierWorkAreaController)filterContext.Controller;
		var model = controller.Model;
		
		// Object.Equals compares the boxed value with true, so only a true value grants access. A
		// false value or a null inner value returns false rather than throwing, for example false
		// denies the request.
		return Object.Equals(model.IsCreateComparativeMapActionAvailable.Value.Value, true);
	}
	}
	
	public partial class BuyerDossierWorkAreaCreateComparativeAnalysisAuthorizationAttribute : BuyerDossierWorkAreaCreateComparativeAnalysisAuthorizationAttributeGenerated
	{
	}

}


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	/// <summary>
	/// Authorizes the evaluation-sheet action from IsCreateEvaluationSheetActionAvailable, using
	/// the same cast-and-compare steps as the comparative-analysis check.
	/// </summary>
	public class BuyerDossierWorkAreaCreateEvaluationSheetAuthorizationAttributeGenerated :
		Fenlalio.CommonLibrary.MvcLib.Authorization.AlneDexAuthorizationAttribute
	{
	protected override bool ValidateAuthorizationRules(System.Web.Mvc.AuthorizationContext filterContext)
	{
		return ValidateAuthorizationRulesInternal(filterContext);
	}

	public virtual bool ValidateAuthorizationRulesInternal(System.Web.Mvc.AuthorizationContext filterContext)
	{
		var controller = (BuyerDossierWorkAreaController)filterContext.Controller;
		var model = controller.Model;
		
		// Any result other than exactly true, including null, denies access.
		return Object.Equals(model.IsCreateEvaluationSheetActionAvailable.Value.Value, true);
	}
	}
	
	public partial class BuyerDossierWorkAreaCreateEvaluationSheetAuthorizationAttribute : BuyerDossierWorkAreaCreateEvaluationSheetAuthorizationAttributeGenerated
	{
	}

}


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	/// <summary>
	/// Authorizes the award action from IsCreateAwardActionAvailable on the controller's Model.
	/// </summary>
	public class BuyerDossierWorkAreaCreateAwardAuthorizationAttributeGenerated :
		Fenlalio.CommonLibrary.MvcLib.Authorization.AlneDexAuthorizationAttribute
	{
	protected override bool ValidateAuthorizationRules(System.Web.Mvc.AuthorizationContext filterContext)
	{
		return ValidateAuthorizationRulesInternal(filterContext);
	}

	public virtual bool ValidateAuthorizationRulesInternal(System.Web.Mvc.AuthorizationContext filterContext)
	{
		var controller = (BuyerDossierWorkAreaController)filterContext.Controller;
		var model = controller.Model;
		
		// Same two-level Value read as the other create checks, with only true allowing the
		// action.
		return Object.Equals(model.IsCreateAwardActionAvailable.Value.Value, true);
	}
	}
	
	public partial class BuyerDossierWorkAreaCreateAwardAuthorizationAttribute : BuyerDossierWorkAreaCreateAwardAuthorizationAttributeGenerated
	{
	}

}


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	/// <summary>
	/// Authorizes the amendment action from IsCreateAmendmentActionAvailable.
	/// </summary>
	public class BuyerDossierWorkAreaCreateAmendmentAuthorizationAttributeGenerated :
		Fenlalio.CommonLibrary.MvcLib.Authorization.AlneDexAuthorizationAttribute
	{
	protected override bool ValidateAuthorizationRules(System.Web.Mvc.AuthorizationContext filterContext)
	{
		return ValidateAuthorizationRulesInternal(filterContext);
	}

	public virtual bool ValidateAuthorizationRulesInternal(System.Web.Mvc.AuthorizationContext filterContext)
	{
		var controller = (BuyerDossierWorkAreaController)filterContext.Controller;
		var model = controller.Model;
		
		return Object.Equals(model.IsCreateAmendmentActionAvailable.Value.Value, true);
	}
	}
	
	public partial class BuyerDossierWorkAreaCreateAmendmentAuthorizationAttribute : BuyerDossierWorkAreaCreateAmendmentAuthorizationAttributeGenerated
	{
	}

}


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	/// <summary>
	/// Authorizes the external-proposal action from IsCreateExternalProposalActionAvailable.
	/// </summary>
	public class BuyerDossierWorkAreaCreateExternalProposalAuthorizationAttributeGenerated :
		Fenlalio.CommonLibrary.MvcLib.Authorization.AlneDexAuthorizationAttribute
	{
	protected override bool ValidateAuthorizationRules(System.Web.Mvc.AuthorizationContext filterContext)
	{
		return ValidateAuthorizationRulesInternal(filterContext);
	}

	public virtual bool ValidateAuthorizationRulesInternal(System.Web.Mvc.AuthorizationContext filterContext)
	{
		var controller = (BuyerDossierWorkAreaController)filterContext.Controller;
		var model = controller.Model;
		
		return Object.Equals(model.IsCreateExternalProposalActionAvailable.Value.Value, true);
	}
	}
	
	public partial class BuyerDossierWorkAreaCreateExternalProposalAuthorizationAttribute : BuyerDossierWorkAreaCreateExternalProposalAuthorizationAttributeGenerated
	{
	}

}


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	/// <summary>
	/// Authorizes the message action, but the flag it reads is IsCreateClarificationAvailable.
	/// </summary>
	public class BuyerDossierWorkAreaCreateMessageAuthorizationAttributeGenerated :
		Fenlalio.CommonLibrary.MvcLib.Authorization.AlneDexAuthorizationAttribute
	{
	protected override bool ValidateAuthorizationRules(System.Web.Mvc.AuthorizationContext filterContext)
	{
		return ValidateAuthorizationRulesInternal(filterContext);
	}

	public virtual bool ValidateAuthorizationRulesInternal(System.Web.Mvc.AuthorizationContext filterContext)
	{
		var controller = (BuyerDossierWorkAreaController)filterContext.Controller;
		var model = controller.Model;
		
		// Access follows the clarification flag, so changing when messages may be created means
		// changing that flag's value on the Model.
		return Object.Equals(model.IsCreateClarificationAvailable.Value.Value, true);
	}
	}
	
	public partial class BuyerDossierWorkAreaCreateMessageAuthorizationAttribute : BuyerDossierWorkAreaCreateMessageAuthorizationAttributeGenerated
	{
	}

}


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	/// <summary>
	/// Authorizes finishing the procedure draft phase from IsFinishProcedureDraftPhaseAvailable.
	/// </summary>
	public class BuyerDossierWorkAreaFinishProcedureDraftPhaseAuthorizationAttributeGenerated :
		Fenlalio.CommonLibrary.MvcLib.Authorization.AlneDexAuthorizationAttribute
	{
	protected override bool ValidateAuthorizationRules(System.Web.Mvc.AuthorizationContext filterContext)
	{
		return ValidateAuthorizationRulesInternal(filterContext);
	}

	public virtual bool ValidateAuthorizationRulesInternal(System.Web.Mvc.AuthorizationContext filterContext)
	{
		var controller = (BuyerDossierWorkAreaController)filterContext.Controller;
		var model = controller.Model;
		
		// This reads through a single Value level, so the object compared with true sits one layer
		// shallower than in the create checks. Adding a second Value here would change what is
		// compared.
		return Object.Equals(model.IsFinishProcedureDraftPhaseAvailable.Value, true);
	}
	}
	
	public partial class BuyerDossierWorkAreaFinishProcedureDraftPhaseAuthorizationAttribute : BuyerDossierWorkAreaFinishProcedureDraftPhaseAuthorizationAttributeGenerated
	{
	}

}


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	/// <summary>
	/// Authorizes finishing the request from IsFinishRequestAvailable.
	/// </summary>
	public class BuyerDossierWorkAreaFinishRequestAuthorizationAttributeGenerated :
		Fenlalio.CommonLibrary.MvcLib.Authorization.AlneDexAuthorizationAttribute
	{
	protected override bool ValidateAuthorizationRules(System.Web.Mvc.AuthorizationContext filterContext)
	{
		return ValidateAuthorizationRulesInternal(filterContext);
	}

	public virtual bool ValidateAuthorizationRulesInternal(System.Web.Mvc.AuthorizationContext filterContext)
	{
		var controller = (BuyerDossierWorkAreaController)filterContext.Controller;
		var model = controller.Model;
		
		// As in the draft-phase check, a single Value level is compared with true, and any other
		// result, including null, denies the action.
		return Object.Equals(model.IsFinishRequestAvailable.Value, true);
	}
	}
	
	public partial class BuyerDossierWorkAreaFinishRequestAuthorizationAttribute : BuyerDossierWorkAreaFinishRequestAuthorizationAttributeGenerated
	{
	}

}
