/*
 * Collection value node for CompanyEvaluationInstanceModel that relies entirely on its generated
 * base.
 */
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
	[System.Serializable]
	public class CompanyEvaluationInstanceModelValueNodeCollectionValueNode : Generated.CompanyEvaluationInstanceModelValueNodeCollectionValueNodeGenerated
	{
		public CompanyEvaluationInstanceModelValueNodeCollectionValueNode()
	 	: base()
		{
		}
	}
}	
