/*
 * A concrete serializable collection value node for search query parameters value nodes. It adds
 * only a parameterless constructor that calls its generated base.
 */
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
	[System.Serializable]
	public class ReceivedCompanyEvaluationInstanceSearchQueryParametersModelValueNodeCollectionValueNode : ReceivedCompanyEvaluationInstanceSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
		public ReceivedCompanyEvaluationInstanceSearchQueryParametersModelValueNodeCollectionValueNode()
			: base()
		{
		}
	}
}
