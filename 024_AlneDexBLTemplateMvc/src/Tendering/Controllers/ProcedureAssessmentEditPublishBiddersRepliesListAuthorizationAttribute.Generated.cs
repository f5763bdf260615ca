/*
 * Authorization filter for publishing bidders' replies. The protected override hands off to a
 * public virtual method, which returns true whatever the model holds.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.MvcLib.Authorization;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;

	public class ProcedureAssessmentEditPublishBiddersRepliesListAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
	{
		protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
		{
			return ValidateAuthorizationRulesInternal(filterContext);
		}

		public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
		{
			// The cast requires the filtered controller to be a ProcedureAssessmentEditController,
			// or it throws.
			var model = ((ProcedureAssessmentEditController)filterContext.Controller).Model;
			return true;
		}
	}
}
