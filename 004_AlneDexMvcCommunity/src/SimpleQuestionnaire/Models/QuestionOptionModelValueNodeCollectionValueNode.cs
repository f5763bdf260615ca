/*
 * A concrete serializable collection value node for question option model value nodes, adding only
 * a parameterless constructor over its generated base.
 */
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
	[System.Serializable]
	public class QuestionOptionModelValueNodeCollectionValueNode : QuestionOptionModelValueNodeCollectionValueNodeGenerated
	{
		public QuestionOptionModelValueNodeCollectionValueNode()
			: base()
		{
		}
	}
}
