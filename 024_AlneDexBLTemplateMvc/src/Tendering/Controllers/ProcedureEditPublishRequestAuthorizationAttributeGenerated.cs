/*
 * Base rule for publishing a request: passes in every perspective except ViewProcedure and
 * AmendmentRequest.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Authorization;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public class ProcedureEditPublishRequestAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
	{
		/// <summary>
		/// Forwards the library's authorization hook to the virtual method below.
		/// </summary>
		protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
		{
			return ValidateAuthorizationRulesInternal(filterContext);
		}

		/// <summary>
		/// Virtual so the derived attribute can run it first and then check the request step's
		/// actions.
		/// </summary>
		public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
		{
			ProcedureEditModel model = (filterContext.Controller as ProcedureEditController).Model;
			return !object.Equals(model.CurrentPerspective, ProcedureEditPerspectiveEnum.ViewProcedure)
				&& !object.Equals(model.CurrentPerspective, ProcedureEditPerspectiveEnum.AmendmentRequest);
		}
	}
}
