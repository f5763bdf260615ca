/*
 * Defines a model node holding math-function search results, a selected function's id and name, a
 * boolean for whether an input search parameter value is required, and a start and end index, each
 * as a child value node. Construction creates and registers all six children before setting the
 * validator, and IsDirty combines the model's own dirty state with every child's. When no value
 * was supplied, InitAction gives Select and CurrentPerspective gives Default. The companion
 * wrapper, collection and validator types follow the same pattern, and the validator rejects
 * nothing.
 */
using System;
using System.Web;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated
{
	[global::System.Serializable]
	public abstract class SelectMathFunctionModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
	{
		/// <summary>
		/// Stays null when the constructor receives null; the getter below replaces that with
		/// Select.
		/// </summary>
		private global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SelectMathFunctionInitActionEnum? _initAction;
		/// <summary>
		/// Child-node fields, each assigned once in the constructor; the protected setters only
		/// swap the field, so a replacement is neither added as a child nor detached from the old
		/// one.
		/// </summary>
		private AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionSearchQueryResultSetModelValueNodeCollectionValueNode _foundFunctions;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _selectedFunctionId;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _selectedFunctionName;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _requiresInputSearchParamValue;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _startIndex;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _endIndex;
		/// <summary>
		/// Get or set the init action on this <see cref="SelectMathFunctionModel" />.
		/// </summary>
		public SelectMathFunctionInitActionEnum InitAction 
		{
			get
			{
				// First read of an unset init action stores Select, so the value sticks: a later
				// read sees Select even though no setter ran.
				if (!_initAction.HasValue)
				{
					_initAction = SelectMathFunctionInitActionEnum.Select;
				}
				return _initAction.Value;
			}
			set
			{
				_initAction = value;				
			}
		}
		/// <summary>
		/// Its null initializer is replaced in the constructor by initPerspective, which may itself
		/// be null.
		/// </summary>
		private global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SelectMathFunctionPerspectiveEnum? _enumCurrentPerspective = null;
		/// <summary>
		/// Get or set enum current perspective on this <see cref="SelectMathFunctionModel" />.
		/// </summary>
		public SelectMathFunctionPerspectiveEnum CurrentPerspective 
		{
			get
			{
				if (!_enumCurrentPerspective.HasValue)
				{
					// Default is returned without being saved, so the field keeps reporting null
					// to anything that reads it directly.
					return SelectMathFunctionPerspectiveEnum.Default;
				}

				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;				
			}
		}
		#region C'Tors
		public SelectMathFunctionModelGenerated(global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SelectMathFunctionInitActionEnum? initAction, global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SelectMathFunctionPerspectiveEnum? initPerspective)
		{
			// Both values are kept as passed; defaults are applied lazily by the getters.
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			// Gives the model its node name and sets it as its own owner.
			this.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier() { Name="SelectMathFunctionModel", Owner = this };
			// Every child is created, assigned through its property and then handed to
			// AddChildNode; keep the pair together when adding a field so the new node is both
			// stored and registered.
			this.FoundFunctions = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionSearchQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(this.FoundFunctions);
			this.SelectedFunctionId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(this.SelectedFunctionId);
			this.SelectedFunctionName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.SelectedFunctionName);
			// No initial value is set on any child here, including this flag; each keeps the state
			// its own constructor gives it.
			this.RequiresInputSearchParamValue = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(this.RequiresInputSearchParamValue);
			this.StartIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(this.StartIndex);
			this.EndIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(this.EndIndex);
			
			// Set after the children so the validator is attached to a fully built model.
			this.Validator = new SelectMathFunctionModelValidator();
		}
		#endregion
		
		/// <summary>
		/// Gets the 'foundFunctions'.
		/// </summary>
		/// <value>The 'foundFunctions'.</value>
		public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionSearchQueryResultSetModelValueNodeCollectionValueNode FoundFunctions
		{
			get
			{
				return this._foundFunctions;
			}
			protected set
			{
				this._foundFunctions = value;
			}
		}
		
		/// <summary>
		/// Gets the 'selectedFunctionId'.
		/// </summary>
		/// <value>The 'selectedFunctionId'.</value>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode SelectedFunctionId
		{
			get
			{
				return this._selectedFunctionId;
			}
			protected set
			{
				this._selectedFunctionId = value;
			}
		}
		
		/// <summary>
		/// Gets the 'selectedFunctionName'.
		/// </summary>
		/// <value>The 'selectedFunctionName'.</value>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SelectedFunctionName
		{
			get
			{
				return this._selectedFunctionName;
			}
			protected set
			{
				this._selectedFunctionName = value;
			}
		}
		
		/// <summary>
		/// Gets the 'requiresInputSearchParamValue'.
		/// </summary>
		/// <value>The 'requiresInputSearchParamValue'.</value>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode RequiresInputSearchParamValue
		{
			get
			{
				return this._requiresInputSearchParamValue;
			}
			protected set
			{
				this._requiresInputSearchParamValue = value;
			}
		}
		
		/// <summary>
		/// Gets the 'startIndex'.
		/// </summary>
		/// <value>The 'startIndex'.</value>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode StartIndex
		{
			get
			{
				return this._startIndex;
			}
			protected set
			{
				this._startIndex = value;
			}
		}
		
		/// <summary>
		/// Gets the 'endIndex'.
		/// </summary>
		/// <value>The 'endIndex'.</value>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode EndIndex
		{
			get
			{
				return this._endIndex;
			}
			protected set
			{
				this._endIndex = value;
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
				// Checks the base first, then FoundFunctions, SelectedFunctionId,
				// SelectedFunctionName, RequiresInputSearchParamValue, StartIndex and EndIndex,
				// stopping at the first true; with only the flag changed, the base and first three
				// give false and the flag gives true. A null child field reached here throws.
				return base.IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionSearchQueryResultSetModelValueNode>>)this._foundFunctions).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this._selectedFunctionId).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this._selectedFunctionName).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this._requiresInputSearchParamValue).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this._startIndex).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this._endIndex).IsDirty;;
			}
		}
	}
	
	[global::System.Serializable]
	public abstract class SelectMathFunctionModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SelectMathFunctionModel>
	{
		/// <summary>
		/// Called when this instance must validate the current node.
		/// </summary>
		/// <param name="node">The node being validated.</param>
		/// <returns>
		///   <c>true</c> if the model is valid, otherwise <c>false</c>.
		/// </returns>
		protected override bool OnValidate(global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SelectMathFunctionModel node)
		{
			// Begins true and nothing lowers it, so every SelectMathFunctionModel passes.
			bool isValid = true;
			
			return isValid;
		}
	}
	
	[global::System.Serializable]
	public abstract class SelectMathFunctionModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SelectMathFunctionModel>
	{
		// Default constructor for serialization
		public SelectMathFunctionModelValueNodeGenerated()
		{
			// Kept empty on purpose
		}

		/// <summary>
		/// Hands the wrapped model to the library base as the node's value.
		/// </summary>
		public SelectMathFunctionModelValueNodeGenerated(global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SelectMathFunctionModel value)
			:base(value)
		{
		}
	}
	
	/// <summary>
	/// NodeBase-derived collection of SelectMathFunctionModel items with no added members.
	/// </summary>
	[global::System.Serializable]
	public abstract class SelectMathFunctionModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SelectMathFunctionModel>
	{
	}
	
	/// <summary>
	/// Collection whose entries are SelectMathFunctionModelValueNode wrappers over
	/// SelectMathFunctionModel.
	/// </summary>
	[global::System.Serializable]
	public abstract class SelectMathFunctionModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SelectMathFunctionModelValueNode, global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SelectMathFunctionModel>
	{
	}
}

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models
{
	
	[global::System.Serializable]
	public class SelectMathFunctionModel : global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated.SelectMathFunctionModelGenerated
	{
		/// <summary>
		/// Passes both nullable arguments to the generated base, which sets up the children and
		/// validator.
		/// </summary>
		public SelectMathFunctionModel(global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SelectMathFunctionInitActionEnum? initAction, global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SelectMathFunctionPerspectiveEnum? initPerspective)
			: base(initAction, initPerspective) { }
	}

	[global::System.Serializable]
	public class SelectMathFunctionModelValueNode : global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated.SelectMathFunctionModelValueNodeGenerated
	{
		public SelectMathFunctionModelValueNode()
		{
		}

		/// <summary>
		/// Wrapping constructor; the empty one above serves cases with no model yet.
		/// </summary>
		public SelectMathFunctionModelValueNode(global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SelectMathFunctionModel value)
			:base(value)
		{
		}
	}
	
	[global::System.Serializable]
	public class SelectMathFunctionModelCollection : global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated.SelectMathFunctionModelCollectionGenerated
	{
	}
	
	[global::System.Serializable]
	public class SelectMathFunctionModelValueNodeCollectionValueNode : global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated.SelectMathFunctionModelValueNodeCollectionValueNodeGenerated
	{
	}
	
	/// <summary>
	/// Inherits OnValidate unchanged, so its result is the generated one.
	/// </summary>
	[global::System.Serializable]
	public class SelectMathFunctionModelValidator : global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated.SelectMathFunctionModelValidatorGenerated
	{
	}
}
