/*
 * Generated base that binds MVCModelValueNodeCollectionBase to EvaluationMatrixEditModelValueNode
 * items and EvaluationMatrixEditModel values; its protected constructor leaves all setup to the
 * library base, so only subclasses can create it.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated
{
	[System.Serializable]
	public abstract class EvaluationMatrixEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationMatrixEditModelValueNode, global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationMatrixEditModel>
	{
		#region Constructors
		protected EvaluationMatrixEditModelValueNodeCollectionValueNodeGenerated() : base()
		{
		}
		#endregion
	}
}
