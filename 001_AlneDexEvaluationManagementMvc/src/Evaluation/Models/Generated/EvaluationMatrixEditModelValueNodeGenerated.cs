/*
 * Generated value-node base for one EvaluationMatrixEditModel, offering an empty constructor and
 * one taking the model, both passing straight to MVCModelValueNodeBase; the concrete
 * EvaluationMatrixEditModelValueNode calls one or the other.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated
{
	[System.Serializable]
	public abstract class EvaluationMatrixEditModelValueNodeGenerated : MVCModelValueNodeBase<global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationMatrixEditModel>
	{
		#region Constructors
		public EvaluationMatrixEditModelValueNodeGenerated() : base()
		{
		}

		public EvaluationMatrixEditModelValueNodeGenerated(global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationMatrixEditModel value) : base(value)
		{
		}
		#endregion
	}
}
