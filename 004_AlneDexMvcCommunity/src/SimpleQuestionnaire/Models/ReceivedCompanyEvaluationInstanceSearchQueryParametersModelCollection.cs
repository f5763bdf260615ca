/*
 * A concrete serializable collection of search query parameters models that exposes only a public
 * constructor over its abstract NodeBase-derived generated class.
 */
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
	[System.Serializable]
	public class ReceivedCompanyEvaluationInstanceSearchQueryParametersModelCollection : ReceivedCompanyEvaluationInstanceSearchQueryParametersModelCollectionGenerated
	{
		public ReceivedCompanyEvaluationInstanceSearchQueryParametersModelCollection()
			: base()
		{
		}
	}
}
