/*
 * A concrete validator for the search query parameters model. It adds no override, so its
 * inherited OnValidate accepts every model.
 */
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
	[System.Serializable]
	public class ReceivedCompanyEvaluationInstanceSearchQueryParametersModelValidator : ReceivedCompanyEvaluationInstanceSearchQueryParametersModelValidatorGenerated
	{
		public ReceivedCompanyEvaluationInstanceSearchQueryParametersModelValidator() : base()
		{
		}
	}
}
