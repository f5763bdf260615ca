/*
 * Defines a model node whose state is a collection of evaluation-system search results, a selected
 * id and name, a start and end index and a boolean flag about excluding results with max or min
 * functions, each kept as its own child value node. The constructor creates and registers every
 * child and then attaches the validator, and IsDirty reports true as soon as the model itself or
 * any one of those children is dirty. InitAction and CurrentPerspective fall back to Select and
 * Default when no value was given. Beside the model sit its value-node wrapper, collection types
 * and a validator that lets every node pass.
 */
using System;
using System.Web;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated
{
	[global::System.Serializable]
	public abstract class SelectEvaluationSystemModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
	{
		/// <summary>
		/// Null until set by the constructor or the property; the InitAction getter fills it on
		/// first read.
		/// </summary>
		private global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SelectEvaluationSystemInitActionEnum? _initAction;
		/// <summary>
		/// Backing fields for the child nodes; the constructor assigns each one, and the protected
		/// setters replace the field only, without calling AddChildNode for the new node.
		/// </summary>
		private AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNodeCollectionValueNode _foundEvaluationSystems;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _selectedEvaluationId;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _selectedEvaluationName;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _startIndex;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _endIndex;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _excludeResultsWithMaxOrMinFunctions;
		/// <summary>
		/// Get or set the init action on this <see cref="SelectEvaluationSystemModel" />.
		/// </summary>
		public SelectEvaluationSystemInitActionEnum InitAction 
		{
			get
			{
				// Lazy default that is written back: a model built with a null init action stores
				// Select on its first read, so every later read also gives Select until the setter
				// changes it.
				if (!_initAction.HasValue)
				{
					_initAction = SelectEvaluationSystemInitActionEnum.Select;
				}
				return _initAction.Value;
			}
			set
			{
				_initAction = value;				
			}
		}
		/// <summary>
		/// The null initializer is overwritten by the constructor, which stores whatever
		/// initPerspective it receives, null included.
		/// </summary>
		private global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SelectEvaluationSystemPerspectiveEnum? _enumCurrentPerspective = null;
		/// <summary>
		/// Get or set enum current perspective on this <see cref="SelectEvaluationSystemModel" />.
		/// </summary>
		public SelectEvaluationSystemPerspectiveEnum CurrentPerspective 
		{
			get
			{
				if (!_enumCurrentPerspective.HasValue)
				{
					// Unlike InitAction, this fallback is returned but not stored, so the field
					// stays null until a value is set.
					return SelectEvaluationSystemPerspectiveEnum.Default;
				}

				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;				
			}
		}
		#region C'Tors
		public SelectEvaluationSystemModelGenerated(global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SelectEvaluationSystemInitActionEnum? initAction, global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SelectEvaluationSystemPerspectiveEnum? initPerspective)
		{
			// Stores the two arguments as given; null is resolved later by the property getters,
			// not here.
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			// Names this node and makes the model its own owner before any child is attached.
			this.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier() { Name="SelectEvaluationSystemModel", Owner = this };
			// Each child is created and then passed to AddChildNode, so the model's children
			// include it; a child created but not added would still count in IsDirty, which reads
			// the fields directly.
			this.FoundEvaluationSystems = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(this.FoundEvaluationSystems);
			this.SelectedEvaluationId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(this.SelectedEvaluationId);
			this.SelectedEvaluationName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.SelectedEvaluationName);
			this.StartIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(this.StartIndex);
			this.EndIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(this.EndIndex);
			this.ExcludeResultsWithMaxOrMinFunctions = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(this.ExcludeResultsWithMaxOrMinFunctions);
			
			// The validator is attached last, after every child node exists.
			this.Validator = new SelectEvaluationSystemModelValidator();
		}
		#endregion
		
		/// <summary>
		/// Gets the 'foundEvaluationSystems'.
		/// </summary>
		/// <value>The 'foundEvaluationSystems'.</value>
		public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNodeCollectionValueNode FoundEvaluationSystems
		{
			get
			{
				return this._foundEvaluationSystems;
			}
			protected set
			{
				this._foundEvaluationSystems = value;
			}
		}
		
		/// <summary>
		/// Gets the 'selectedEvaluationId'.
		/// </summary>
		/// <value>The 'selectedEvaluationId'.</value>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode SelectedEvaluationId
		{
			get
			{
				return this._selectedEvaluationId;
			}
			protected set
			{
				this._selectedEvaluationId = value;
			}
		}
		
		/// <summary>
		/// Gets the 'selectedEvaluationName'.
		/// </summary>
		/// <value>The 'selectedEvaluationName'.</value>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SelectedEvaluationName
		{
			get
			{
				return this._selectedEvaluationName;
			}
			protected set
			{
				this._selectedEvaluationName = value;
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
		/// Gets the 'excludeResultsWithMaxOrMinFunctions'.
		/// </summary>
		/// <value>The 'excludeResultsWithMaxOrMinFunctions'.</value>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ExcludeResultsWithMaxOrMinFunctions
		{
			get
			{
				return this._excludeResultsWithMaxOrMinFunctions;
			}
			protected set
			{
				this._excludeResultsWithMaxOrMinFunctions = value;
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
				// Short-circuit OR starting with the base result: for example, if only EndIndex
				// changed, the base and the first four children return false and EndIndex ends the
				// check with true. Each child is read through a cast to a NodeBase type, and a
				// child field set to null by a subclass would throw here.
				return base.IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNode>>)this._foundEvaluationSystems).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this._selectedEvaluationId).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this._selectedEvaluationName).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this._startIndex).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this._endIndex).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this._excludeResultsWithMaxOrMinFunctions).IsDirty;;
			}
		}
	}
	
	[global::System.Serializable]
	public abstract class SelectEvaluationSystemModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SelectEvaluationSystemModel>
	{
		/// <summary>
		/// Called when this instance must validate the current node.
		/// </summary>
		/// <param name="node">The node being validated.</param>
		/// <returns>
		///   <c>true</c> if the model is valid, otherwise <c>false</c>.
		/// </returns>
		protected override bool OnValidate(global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SelectEvaluationSystemModel node)
		{
			// Starts true and no check alters it, so OnValidate returns true for every node, null
			// included.
			bool isValid = true;
			
			return isValid;
		}
	}
	
	[global::System.Serializable]
	public abstract class SelectEvaluationSystemModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SelectEvaluationSystemModel>
	{
		// Default constructor for serialization
		public SelectEvaluationSystemModelValueNodeGenerated()
		{
			// Kept empty on purpose
		}

		/// <summary>
		/// Passes the given model to the library base as this node's value.
		/// </summary>
		public SelectEvaluationSystemModelValueNodeGenerated(global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SelectEvaluationSystemModel value)
			:base(value)
		{
		}
	}
	
	/// <summary>
	/// Collection of SelectEvaluationSystemModel nodes built on the library's NodeBase; it adds no
	/// members.
	/// </summary>
	[global::System.Serializable]
	public abstract class SelectEvaluationSystemModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SelectEvaluationSystemModel>
	{
	}
	
	/// <summary>
	/// Collection of value nodes, each wrapping one SelectEvaluationSystemModel.
	/// </summary>
	[global::System.Serializable]
	public abstract class SelectEvaluationSystemModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SelectEvaluationSystemModelValueNode, global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SelectEvaluationSystemModel>
	{
	}
}

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models
{
	
	[global::System.Serializable]
	public class SelectEvaluationSystemModel : global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated.SelectEvaluationSystemModelGenerated
	{
		/// <summary>
		/// Forwards both nullable arguments to the generated constructor, which builds the child
		/// nodes and validator.
		/// </summary>
		public SelectEvaluationSystemModel(global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SelectEvaluationSystemInitActionEnum? initAction, global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SelectEvaluationSystemPerspectiveEnum? initPerspective)
			: base(initAction, initPerspective) { }
	}

	[global::System.Serializable]
	public class SelectEvaluationSystemModelValueNode : global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated.SelectEvaluationSystemModelValueNodeGenerated
	{
		public SelectEvaluationSystemModelValueNode()
		{
		}

		/// <summary>
		/// Wraps an existing model; the parameterless constructor above creates an empty node.
		/// </summary>
		public SelectEvaluationSystemModelValueNode(global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SelectEvaluationSystemModel value)
			:base(value)
		{
		}
	}
	
	[global::System.Serializable]
	public class SelectEvaluationSystemModelCollection : global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated.SelectEvaluationSystemModelCollectionGenerated
	{
	}
	
	[global::System.Serializable]
	public class SelectEvaluationSystemModelValueNodeCollectionValueNode : global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated.SelectEvaluationSystemModelValueNodeCollectionValueNodeGenerated
	{
	}
	
	/// <summary>
	/// Adds no rules of its own, so validation is exactly the generated OnValidate.
	/// </summary>
	[global::System.Serializable]
	public class SelectEvaluationSystemModelValidator : global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated.SelectEvaluationSystemModelValidatorGenerated
	{
	}
}
