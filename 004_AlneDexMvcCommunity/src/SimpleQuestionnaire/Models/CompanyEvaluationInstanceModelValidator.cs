/*
 * Validator for CompanyEvaluationInstanceModel that inherits all of its rules from the generated
 * base.
 */
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
	[System.Serializable]
	public class CompanyEvaluationInstanceModelValidator : Generated.CompanyEvaluationInstanceModelValidatorGenerated
	{
		public CompanyEvaluationInstanceModelValidator()
		: base()
		{
		}

	}
}
