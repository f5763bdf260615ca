/*
 * Base rule for the create-dossier redirect: passes only when the current dossier is not new.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Authorization;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public class ProcedureEditCreateDossierRedirectToCreateRequestAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
	{
		protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
		{
			return ValidateAuthorizationRulesInternal(filterContext);
		}

		/// <summary>
		/// Virtual so the derived attribute can call it first and add its own step checks;
		/// ValidateAuthorizationRules forwards here.
		/// </summary>
		public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
		{
			ProcedureEditModel model = (filterContext.Controller as ProcedureEditController).Model;
			return !model.CurrentDossier.Value.IsNew;
		}
	}
}
