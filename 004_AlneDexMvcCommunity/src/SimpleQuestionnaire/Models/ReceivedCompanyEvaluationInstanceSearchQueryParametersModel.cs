/*
 * A concrete serializable search query parameters model. Its constructor runs the generated base,
 * which builds every criterion node and attaches the validator.
 */
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
	[System.Serializable]
	public class ReceivedCompanyEvaluationInstanceSearchQueryParametersModel : ReceivedCompanyEvaluationInstanceSearchQueryParametersModelGenerated
	{
		public ReceivedCompanyEvaluationInstanceSearchQueryParametersModel()
			: base()
		{
		}
	}
}
