/*
 * Provides the concrete value node for MathFunctionEditModel, either empty or wrapping a given
 * model.
 */
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models
{
	using System;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Validation;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated;

	[Serializable]
	public partial class MathFunctionEditModelValueNode : MathFunctionEditModelValueNodeGenerated
	{
		public MathFunctionEditModelValueNode() : base() { }
		/// <summary>
		/// Passes value straight to the base constructor without any check.
		/// </summary>
		public MathFunctionEditModelValueNode(MathFunctionEditModel value) : base(value) { }
	}
}
