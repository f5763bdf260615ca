/*
 * A concrete serializable value node holding a search query parameters model. The parameterless
 * constructor leaves the value to the base, while the other constructor hands the given model to
 * the generated base.
 */
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
	[System.Serializable]
	public class ReceivedCompanyEvaluationInstanceSearchQueryParametersModelValueNode : ReceivedCompanyEvaluationInstanceSearchQueryParametersModelValueNodeGenerated
	{
		public ReceivedCompanyEvaluationInstanceSearchQueryParametersModelValueNode()
			: base()
		{
		}

		public ReceivedCompanyEvaluationInstanceSearchQueryParametersModelValueNode(ReceivedCompanyEvaluationInstanceSearchQueryParametersModel value)
			: base(value)
		{
		}
	}
}
