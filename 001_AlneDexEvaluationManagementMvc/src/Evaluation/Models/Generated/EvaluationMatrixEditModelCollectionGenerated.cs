/*
 * Abstract generated base for collections of EvaluationMatrixEditModel, built on NodeBase with
 * only a protected parameterless constructor.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated
{
	[System.Serializable]
	public abstract class EvaluationMatrixEditModelCollectionGenerated : NodeBase<global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationMatrixEditModel>
	{
		#region Constructors
		protected EvaluationMatrixEditModelCollectionGenerated() : base()
		{
		}
		#endregion
	}
}
