/*
 * Validator for the search query parameters model that inherits its validation logic from the
 * generated base.
 */
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
	[System.Serializable]
	public class CompanyEvaluationInstanceSearchQueryParametersModelValidator : Generated.CompanyEvaluationInstanceSearchQueryParametersModelValidatorGenerated
	{
		public CompanyEvaluationInstanceSearchQueryParametersModelValidator()
		: base()
		{
		}
	}
}
