/*
 * A concrete serializable question option collection that only exposes a public constructor over
 * its generated base.
 */
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
	[System.Serializable]
	public class QuestionOptionModelCollection : QuestionOptionModelCollectionGenerated
	{
		public QuestionOptionModelCollection()
			: base()
		{
		}
	}
}
