/*
 * Defines a model node made of an evaluation-system value node and the id and name of a selected
 * evaluation model, each registered as a child in the constructor before the validator is set.
 * IsDirty is true when the model or any of those three children is dirty. InitAction falls back to
 * Index, stored on first read, and CurrentPerspective to Default, returned without storing. The
 * usual wrapper, collection and validator types accompany it, and the validator passes every node.
 */
using System;
using System.Collections.Generic;
using System.Web;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated
{
	[global::System.Serializable]
	public abstract class SimulateEvaluationModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
	{
		private global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SimulateEvaluationInitActionEnum? _initAction;
		private System.Collections.Generic.List<string> availableScreenCodes;
		/// <summary>
		/// Child-node fields assigned in the constructor; their protected setters change only the
		/// field, not the registered children.
		/// </summary>
		private AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemModelValueNode _evalSystem;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _selectedEvalModelId;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _selectedEvalModelName;
		/// <summary>
		/// Get or set the init action on this <see cref="SimulateEvaluationModel" />.
		/// </summary>
		public SimulateEvaluationInitActionEnum InitAction 
		{
			get
			{
				if (!_initAction.HasValue)
				{
					// Unlike the two Select models, the stored fallback here is Index; it is
					// written into the field on first read.
					_initAction = SimulateEvaluationInitActionEnum.Index;
				}
				return _initAction.Value;
			}
			set
			{
				_initAction = value;				
			}
		}
		/// <summary>
		/// Overwritten by the constructor with initPerspective, which may be null.
		/// </summary>
		private global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SimulateEvaluationPerspectiveEnum? _enumCurrentPerspective = null;
		/// <summary>
		/// Get or set enum current perspective on this <see cref="SimulateEvaluationModel" />.
		/// </summary>
		public SimulateEvaluationPerspectiveEnum CurrentPerspective 
		{
			get
			{
				if (!_enumCurrentPerspective.HasValue)
				{
					// Fallback returned without storing, so the field stays null until set.
					return SimulateEvaluationPerspectiveEnum.Default;
				}

				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;				
			}
		}
		#region C'Tors
		public SimulateEvaluationModelGenerated(global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SimulateEvaluationInitActionEnum? initAction, global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SimulateEvaluationPerspectiveEnum? initPerspective)
		{
			// Arguments are stored unchanged; null is resolved by the getters.
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			// Names the node and makes the model its own owner.
			this.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier() { Name="SimulateEvaluationModel", Owner = this };
			// The evaluation-system child is a model value node rather than a scalar one, yet it
			// is created with its parameterless constructor and registered like the others.
			this.EvalSystem = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemModelValueNode();
			this.AddChildNode(this.EvalSystem);
			this.SelectedEvalModelId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(this.SelectedEvalModelId);
			this.SelectedEvalModelName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.SelectedEvalModelName);
			
			// Attached after all three children exist.
			this.Validator = new SimulateEvaluationModelValidator();
		}
		#endregion
		
		/// <summary>
		/// Gets the 'evalSystem'.
		/// </summary>
		/// <value>The 'evalSystem'.</value>
		public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemModelValueNode EvalSystem
		{
			get
			{
				return this._evalSystem;
			}
			protected set
			{
				this._evalSystem = value;
			}
		}
		
		/// <summary>
		/// Gets the 'selectedEvalModelId'.
		/// </summary>
		/// <value>The 'selectedEvalModelId'.</value>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode SelectedEvalModelId
		{
			get
			{
				return this._selectedEvalModelId;
			}
			protected set
			{
				this._selectedEvalModelId = value;
			}
		}
		
		/// <summary>
		/// Gets the 'selectedEvalModelName'.
		/// </summary>
		/// <value>The 'selectedEvalModelName'.</value>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SelectedEvalModelName
		{
			get
			{
				return this._selectedEvalModelName;
			}
			protected set
			{
				this._selectedEvalModelName = value;
			}
		}
		
		/// <summary>
		/// Checks if the content of this node is dirty.
		/// </summary>
		/// <value><c>true</c> if dirty; otherwise, <c>false</c>.</value>
		public override bool IsDirty
		{
			get 
			{
				// Short-circuit OR over the base and the three children in field order; if only
				// SelectedEvalModelName changed, the base, EvalSystem and SelectedEvalModelId give
				// false and the name gives true. Unlike the Select models, EvalSystem is cast to
				// NodeBase<INode> like the scalar children. A null child field reached here
				// throws.
				return base.IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this._evalSystem).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this._selectedEvalModelId).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this._selectedEvalModelName).IsDirty;;
			}
		}
	}
	
	[global::System.Serializable]
	public abstract class SimulateEvaluationModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SimulateEvaluationModel>
	{
		/// <summary>
		/// Called when this instance must validate the current node.
		/// </summary>
		/// <param name="node">The node being validated.</param>
		/// <returns>
		///   <c>true</c> if the model is valid, otherwise <c>false</c>.
		/// </returns>
		protected override bool OnValidate(global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SimulateEvaluationModel node)
		{
			// isValid is never changed, so this returns true for any node, null included.
			bool isValid = true;
			
			return isValid;
		}
	}
	
	[global::System.Serializable]
	public abstract class SimulateEvaluationModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SimulateEvaluationModel>
	{
		// Default constructor for serialization
		public SimulateEvaluationModelValueNodeGenerated()
		{
			// Kept empty on purpose
		}

		/// <summary>
		/// Gives the wrapped model to the library base as the node's value.
		/// </summary>
		public SimulateEvaluationModelValueNodeGenerated(global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SimulateEvaluationModel value)
			:base(value)
		{
		}
	}
	
	/// <summary>
	/// Collection of SimulateEvaluationModel items over NodeBase, with no members of its own.
	/// </summary>
	[global::System.Serializable]
	public abstract class SimulateEvaluationModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SimulateEvaluationModel>
	{
	}
	
	/// <summary>
	/// Collection of SimulateEvaluationModelValueNode entries, each wrapping one
	/// SimulateEvaluationModel.
	/// </summary>
	[global::System.Serializable]
	public abstract class SimulateEvaluationModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SimulateEvaluationModelValueNode, global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SimulateEvaluationModel>
	{
	}
}

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models
{
	
	[global::System.Serializable]
	public class SimulateEvaluationModel : global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated.SimulateEvaluationModelGenerated
	{
		/// <summary>
		/// Forwards both nullable arguments to the generated constructor.
		/// </summary>
		public SimulateEvaluationModel(global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SimulateEvaluationInitActionEnum? initAction, global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SimulateEvaluationPerspectiveEnum? initPerspective)
			: base(initAction, initPerspective) { }
	}

	[global::System.Serializable]
	public class SimulateEvaluationModelValueNode : global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated.SimulateEvaluationModelValueNodeGenerated
	{
		public SimulateEvaluationModelValueNode()
		{
		}

		/// <summary>
		/// Wraps an existing model; the parameterless constructor creates an empty node.
		/// </summary>
		public SimulateEvaluationModelValueNode(global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SimulateEvaluationModel value)
			:base(value)
		{
		}
	}
	
	[global::System.Serializable]
	public class SimulateEvaluationModelCollection : global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated.SimulateEvaluationModelCollectionGenerated
	{
	}
	
	[global::System.Serializable]
	public class SimulateEvaluationModelValueNodeCollectionValueNode : global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated.SimulateEvaluationModelValueNodeCollectionValueNodeGenerated
	{
	}
	
	/// <summary>
	/// Adds nothing, so validation matches the generated OnValidate.
	/// </summary>
	[global::System.Serializable]
	public class SimulateEvaluationModelValidator : global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated.SimulateEvaluationModelValidatorGenerated
	{
	}
}
