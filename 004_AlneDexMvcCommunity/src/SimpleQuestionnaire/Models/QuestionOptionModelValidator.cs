/*
 * A concrete serializable question option validator that adds no rules beyond those of its
 * generated base.
 */
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
	[System.Serializable]
	public class QuestionOptionModelValidator : QuestionOptionModelValidatorGenerated
	{
		public QuestionOptionModelValidator() : base()
		{
		}
	}
}
