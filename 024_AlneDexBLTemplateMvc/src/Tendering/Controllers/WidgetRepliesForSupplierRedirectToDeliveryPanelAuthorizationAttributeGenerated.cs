/*
 * Authorizes the redirect to the delivery panel on the supplier replies widget using a flag on the
 * controller's model. The protected override forwards to a public virtual method, so a subclass
 * can replace the rule.
 */
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

using Fenlalio.CommonLibrary.MvcLib.Authorization;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public class WidgetRepliesForSupplierRedirectToDeliveryPanelAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
	{
		protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
                {
                        return ValidateAuthorizationRulesInternal(filterContext);
                }

		/// <summary>
		/// Casts the current controller to WidgetRepliesForSupplierController, which throws on any
		/// other controller type. It then returns the model's IsDeliveryPanelAvailable value.
		/// </summary>
		public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
		{
			//Get Model
			var controller = (WidgetRepliesForSupplierController)filterContext.Controller;
			var model = controller.Model;
			
			return model.IsDeliveryPanelAvailable.Value.Value;
		}
	}
}
