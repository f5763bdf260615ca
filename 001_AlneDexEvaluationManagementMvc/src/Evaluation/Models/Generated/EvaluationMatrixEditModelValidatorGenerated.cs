/*
 * Generated validator base whose OnValidate reports every EvaluationMatrixEditModel as valid,
 * since it starts from true and never changes it.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated
{
	[System.Serializable]
	public abstract class EvaluationMatrixEditModelValidatorGenerated : NodeValidator<global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationMatrixEditModel>
	{
		protected override bool OnValidate(global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationMatrixEditModel node)
		{
			bool isValid = true;

			return isValid;
		}
	}
}
