/*
 * Authorizes the create-reply action by reading the controller's model: grants access only when
 * IsCreateReplyActionAvailable's nested value is true. Logic sits in the base class behind a
 * virtual method; the empty subclass is the attribute applied.
 */
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public class OpportunityDossierWorkspaceSpecificAreaGridsCreateReplyAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
	{
		protected override bool ValidateAuthorizationRules(System.Web.Mvc.AuthorizationContext filterContext)
		{
			return ValidateAuthorizationRulesInternal(filterContext);
		}
		
		/// <summary>
		/// Virtual so a subclass can replace the rule.
		/// </summary>
		public virtual bool ValidateAuthorizationRulesInternal(System.Web.Mvc.AuthorizationContext filterContext)
		{
			// The cast throws if the attribute decorates any other controller type.
			OpportunityDossierWorkspaceSpecificAreaGridsModel model = ((OpportunityDossierWorkspaceSpecificAreaGridsController) filterContext.Controller).Model;
			// A null Model or IsCreateReplyActionAvailable throws here rather than denying access.
			return model.IsCreateReplyActionAvailable.Value.Value;
		}
		
	}

	public class OpportunityDossierWorkspaceSpecificAreaGridsCreateReplyAuthorizationAttribute:OpportunityDossierWorkspaceSpecificAreaGridsCreateReplyAuthorizationAttributeGenerated
	{
	}
}
