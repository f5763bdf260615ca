/*
 * Base rule for applying an amendment: allows it only when the edit model's current perspective
 * equals AmendmentRequest.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Authorization;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public class ProcedureEditApplyAmendmentAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
	{
		protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
		{
			return ValidateAuthorizationRulesInternal(filterContext);
		}

		/// <summary>
		/// Virtual so the derived attribute can add its rules after calling this;
		/// ValidateAuthorizationRules forwards here.
		/// </summary>
		public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
		{
			ProcedureEditModel model = (filterContext.Controller as ProcedureEditController).Model;
			return object.Equals(model.CurrentPerspective, ProcedureEditPerspectiveEnum.AmendmentRequest);
		}
	}
}
