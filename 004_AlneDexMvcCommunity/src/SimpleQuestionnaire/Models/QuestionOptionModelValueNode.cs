/*
 * A concrete serializable value node for a question option model, with an empty constructor and
 * one that passes a model to its generated base.
 */
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
	[System.Serializable]
	public class QuestionOptionModelValueNode : QuestionOptionModelValueNodeGenerated
	{
		public QuestionOptionModelValueNode()
			: base()
		{
		}

		public QuestionOptionModelValueNode(QuestionOptionModel value)
			: base(value)
		{
		}
	}
}
