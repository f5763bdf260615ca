/*
 * Declares the serializable types through which a MathFunctionManagementModel takes part in the
 * library's node tree: a value node wrapping one model, a node-base collection of models, and a
 * collection of such value nodes. Each abstract generated base in the Generated namespace is
 * matched by a concrete subclass in the Models namespace that adds nothing but constructors, and
 * code elsewhere names the concrete types. The concrete model forwards its optional init action
 * and perspective unchanged to its base constructor.
 */
using System;
using System.Web;
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated
{
	[global::System.Serializable]
	public abstract class MathFunctionManagementModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.MathFunctionManagementModel>
	{
		// Default constructor for serialization
		public MathFunctionManagementModelValueNodeGenerated()
		{
			// Kept empty on purpose
		}

		/// <summary>
		/// Wrapping constructor: the given model is passed to the library base class as this node's
		/// value.
		/// </summary>
		public MathFunctionManagementModelValueNodeGenerated(global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.MathFunctionManagementModel value)
			:base(value)
		{
		}
	}
	[global::System.Serializable]
	public abstract class MathFunctionManagementModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.MathFunctionManagementModel>
	{
	}
	[global::System.Serializable]
	public abstract class MathFunctionManagementModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.MathFunctionManagementModelValueNode, global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.MathFunctionManagementModel>
	{
	}
}

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models
{
	[global::System.Serializable]
	public class MathFunctionManagementModel : global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated.MathFunctionManagementModelGenerated
	{
		/// <summary>
		/// Both arguments are nullable and are passed through as they are, so a null here leaves
		/// the choice of default to the base class.
		/// </summary>
		public MathFunctionManagementModel(global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.MathFunctionManagementInitActionEnum? initAction, global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.MathFunctionManagementPerspectiveEnum? initPerspective)
			: base(initAction, initPerspective) { }
	}

	[global::System.Serializable]
	public class MathFunctionManagementModelValueNode : global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated.MathFunctionManagementModelValueNodeGenerated
	{
		/// <summary>
		/// Parameterless constructor so an empty node can be created, alongside the one that wraps
		/// a model.
		/// </summary>
		public MathFunctionManagementModelValueNode()
		{
		}

		public MathFunctionManagementModelValueNode(global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.MathFunctionManagementModel value)
			:base(value)
		{
		}
	}
	[global::System.Serializable]
	public class MathFunctionManagementModelCollection : global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated.MathFunctionManagementModelCollectionGenerated
	{
	}
	[global::System.Serializable]
	public class MathFunctionManagementModelValueNodeCollectionValueNode : global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated.MathFunctionManagementModelValueNodeCollectionValueNodeGenerated
	{
	}
	[global::System.Serializable]
	public class MathFunctionManagementModelValidator : global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated.MathFunctionManagementModelValidatorGenerated
	{
	}
}
