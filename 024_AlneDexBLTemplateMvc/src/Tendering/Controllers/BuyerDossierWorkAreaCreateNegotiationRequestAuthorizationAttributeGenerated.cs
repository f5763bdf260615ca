/*
 * Grants access to the create-negotiation-request action only when the
 * BuyerDossierWorkAreaController's model sets IsCreateNegotiationRequestActionAvailable to true.
 * The rule sits in the virtual ValidateAuthorizationRulesInternal, so a subclass can replace it.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	//Controller Authorization
	public class BuyerDossierWorkAreaCreateNegotiationRequestAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
	{	
		protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
		{
			return ValidateAuthorizationRulesInternal(filterContext);
		}

		public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
		{
			// The cast throws InvalidCastException if the attribute is put on any other
			// controller.
			var model = ((BuyerDossierWorkAreaController)filterContext.Controller).Model;
			return object.Equals(model.IsCreateNegotiationRequestActionAvailable.Value.Value , true);
		}
	}
}
