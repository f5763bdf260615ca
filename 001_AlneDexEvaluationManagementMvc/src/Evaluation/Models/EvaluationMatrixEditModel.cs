/*
 * Concrete edit model that only forwards the optional initial action and perspective to
 * EvaluationMatrixEditModelGenerated, which builds its child nodes.
 */
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models
{
	[System.Serializable]
	public class EvaluationMatrixEditModel : EvaluationMatrixEditModelGenerated
	{
		#region Constructors

		public EvaluationMatrixEditModel(EvaluationMatrixEditInitActionEnum? initAction, EvaluationMatrixEditPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
		{
		}

		#endregion
	}
}
