/*
 * Concrete collection value node of edit-model value nodes, adding nothing beyond the generated
 * base's parameterless constructor.
 */
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models
{
	[System.Serializable]
	public class EvaluationMatrixEditModelValueNodeCollectionValueNode : EvaluationMatrixEditModelValueNodeCollectionValueNodeGenerated
	{
		#region Constructors

		public EvaluationMatrixEditModelValueNodeCollectionValueNode() : base()
		{
		}

		#endregion
	}
}
