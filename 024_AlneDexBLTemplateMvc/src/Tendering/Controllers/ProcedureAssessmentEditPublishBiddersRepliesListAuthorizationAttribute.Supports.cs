/*
 * Empty subclass of the generated replies-list attribute, so the generated rules apply unchanged.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.MvcLib.Authorization;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;

	public class ProcedureAssessmentEditPublishBiddersRepliesListAuthorizationAttribute : ProcedureAssessmentEditPublishBiddersRepliesListAuthorizationAttributeGenerated
	{
	}
}
