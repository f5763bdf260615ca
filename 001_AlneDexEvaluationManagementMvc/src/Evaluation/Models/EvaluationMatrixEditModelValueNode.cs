/*
 * Concrete value node wrapping an EvaluationMatrixEditModel, created empty or around a given model
 * through the generated base.
 */
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models
{
	[System.Serializable]
	public class EvaluationMatrixEditModelValueNode : EvaluationMatrixEditModelValueNodeGenerated
	{
		#region Constructors

		public EvaluationMatrixEditModelValueNode() : base()
		{
		}

		public EvaluationMatrixEditModelValueNode(EvaluationMatrixEditModel value) : base(value)
		{
		}

		#endregion
	}
}
