/*
 * Concrete validator for the edit model; its generated base's OnValidate accepts every model.
 */
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models
{
	[System.Serializable]
	public class EvaluationMatrixEditModelValidator : EvaluationMatrixEditModelValidatorGenerated
	{
		public EvaluationMatrixEditModelValidator() : base() { }
	}
}
