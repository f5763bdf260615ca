/*
 * Base rule for request creation that sets no condition of its own: it returns true for every
 * request handled by a ProcedureEditController.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Authorization;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public class ProcedureEditCreateRequestAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
	{
		protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
		{
			return ValidateAuthorizationRulesInternal(filterContext);
		}

		/// <summary>
		/// The derived attribute calls this first and then applies the step-action checks.
		/// </summary>
		public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
		{
			ProcedureEditModel model = (filterContext.Controller as ProcedureEditController).Model;
			return true;
		}
	}
}
