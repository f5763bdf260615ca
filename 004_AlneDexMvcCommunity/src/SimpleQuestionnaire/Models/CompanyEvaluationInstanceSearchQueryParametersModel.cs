/*
 * Search parameters model for company evaluation instances that takes all of its fields from the
 * generated base.
 */
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
	[System.Serializable]
	public class CompanyEvaluationInstanceSearchQueryParametersModel : Generated.CompanyEvaluationInstanceSearchQueryParametersModelGenerated
	{
		public CompanyEvaluationInstanceSearchQueryParametersModel()
		: base()
		{
		}
	}
}
