/*
 * Value node wrapping a search query parameters model. Both constructors pass through to the
 * generated base, one without a value and one with an initial model.
 */
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
	[System.Serializable]
	public class CompanyEvaluationInstanceSearchQueryParametersModelValueNode : Generated.CompanyEvaluationInstanceSearchQueryParametersModelValueNodeGenerated
	{
		public CompanyEvaluationInstanceSearchQueryParametersModelValueNode()
		: base()
		{
		}

		public CompanyEvaluationInstanceSearchQueryParametersModelValueNode(CompanyEvaluationInstanceSearchQueryParametersModel value)
		: base(value)
		{
		}
	}
}
