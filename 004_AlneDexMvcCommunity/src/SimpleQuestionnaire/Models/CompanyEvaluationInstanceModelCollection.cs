/*
 * Collection type for CompanyEvaluationInstanceModel that adds nothing to its generated base.
 */
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
	[System.Serializable]
	public class CompanyEvaluationInstanceModelCollection : Generated.CompanyEvaluationInstanceModelCollectionGenerated
	{
		public CompanyEvaluationInstanceModelCollection()
		: base()
		{
		}
	}
}	
