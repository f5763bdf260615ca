/*
 * Collection of search query parameter models that adds nothing to its generated base class.
 */
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
	[System.Serializable]
	public class CompanyEvaluationInstanceSearchQueryParametersModelCollection : Generated.CompanyEvaluationInstanceSearchQueryParametersModelCollectionGenerated
	{
		public CompanyEvaluationInstanceSearchQueryParametersModelCollection()
		: base()
		{
		}
	}
}	
