/*
 * Generated validator base for the search query parameters model. Its OnValidate override returns
 * true for every node, so a subclass must override it to reject any input.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using System;
using System.Web;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated
{
	[System.Serializable]
	public abstract class CompanyEvaluationInstanceSearchQueryParametersModelValidatorGenerated : NodeValidator<CompanyEvaluationInstanceSearchQueryParametersModel>
	{
		protected override bool OnValidate(CompanyEvaluationInstanceSearchQueryParametersModel node)
		{
			bool valid = true;			
			return valid;
		}
	}
}
