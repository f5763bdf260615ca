/*
 * Concrete collection of EvaluationMatrixEditModel nodes that adds nothing to its generated base's
 * parameterless constructor.
 */
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models
{
	[System.Serializable]
	public class EvaluationMatrixEditModelCollection : EvaluationMatrixEditModelCollectionGenerated
	{
		#region Constructors

		public EvaluationMatrixEditModelCollection() : base()
		{
		}

		#endregion
	}
}
