/*
 * Collection value node for search query parameter models that relies entirely on its generated
 * base class.
 */
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
	[System.Serializable]
	public class CompanyEvaluationInstanceSearchQueryParametersModelValueNodeCollectionValueNode : Generated.CompanyEvaluationInstanceSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
		public CompanyEvaluationInstanceSearchQueryParametersModelValueNodeCollectionValueNode()
	 	: base()
		{
		}
	}
}	
