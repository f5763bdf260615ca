/*
 * Defines the base of an edit model built as a tree of value nodes, along with its validator, a
 * value-node wrapper and two collection bases. The constructor stores the initial action and
 * perspective and gives the model a NodeIdentifier owned by itself. It then creates thirteen child
 * nodes, passing each to AddChildNode, and installs a MathFunctionEditModelValidator. IsDirty
 * reads the base flag and then every child's flag, so the children built in the constructor and
 * the children checked there must stay in step. FillRequiredModelAttributes acts only once
 * CurrentFunction holds a value.
 */
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated
{
	using System;
	using System.Linq.Expressions;
	using Fenlalio.CommonLibrary.Common.Internal;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Validation;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.Translator.Services.Contracts.Keywords;
	using Fenlalio.Translator.Services.Contracts.Services;

	[Serializable]
	public abstract partial class MathFunctionEditModelGenerated : MVCInstanceModelBase
	{
		/// <summary>
		/// Null means no action was given; the InitAction getter replaces null with Create and
		/// writes it back here, so after the first read this field is never null.
		/// </summary>
		private MathFunctionEditInitActionEnum? _initAction = null;
		public MathFunctionEditInitActionEnum InitAction
		{
			get
			{
				// Example: built with initAction null, the first read stores Create and returns
				// it; a value set later is returned as is.
				if(_initAction == null)
					_initAction = MathFunctionEditInitActionEnum.Create;
				return (MathFunctionEditInitActionEnum)_initAction;
			}
			set
			{
				_initAction = value;
			}
		}

		private MathFunctionEditPerspectiveEnum? _enumCurrentPerspective = null;

		public MathFunctionEditPerspectiveEnum CurrentPerspective 
		{
			get
			{
				// Unlike InitAction, a null perspective is not written back: every read returns
				// Default and the field stays null until the setter runs.
				if (_enumCurrentPerspective == null)
				{
                    return MathFunctionEditPerspectiveEnum.Default;
				}
				return (MathFunctionEditPerspectiveEnum) _enumCurrentPerspective;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}
				
		/// <summary>
		/// Both arguments may be null; they are stored as given, and the getters above turn null
		/// into Create and Default. The base constructor runs first, so the NodeId, child nodes and
		/// validator are all assigned after it.
		/// </summary>
		public MathFunctionEditModelGenerated(MathFunctionEditInitActionEnum? initAction, MathFunctionEditPerspectiveEnum? initPerspective) :base()
		{
			_initAction=  initAction;
			_enumCurrentPerspective= initPerspective;

			// Owner points back at this instance, tying the identifier to the model that created
			// it.
			this.NodeId = new NodeIdentifier{Name = "MathFunctionEditModel", Owner = this};

				// Each child is created empty, and the same instance is passed to AddChildNode
				// right after the property is set; a node assigned later through a protected
				// setter is a different instance that was not passed to AddChildNode here.
				this.CurrentFunction = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionModelValueNode();
				this.AddChildNode(this.CurrentFunction);
				this.SelectedFunction = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionModelValueNode();
				this.AddChildNode(this.SelectedFunction);
				this.FoundFunctions = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionSearchQueryResultSetModelValueNodeCollectionValueNode();
				this.AddChildNode(this.FoundFunctions);
				this.SelectedVariables = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
				this.AddChildNode(this.SelectedVariables);
				this.CurrentVariables = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModelValueNodeCollectionValueNode();
				this.AddChildNode(this.CurrentVariables);
				this.AllowOtherFunctionSelection = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
				this.AddChildNode(this.AllowOtherFunctionSelection);
				this.RequiresInputFunctionSearchParamValue = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
				this.AddChildNode(this.RequiresInputFunctionSearchParamValue);
				this.ParentModelKey = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
				this.AddChildNode(this.ParentModelKey);
				this.CallBackAreaName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
				this.AddChildNode(this.CallBackAreaName);
				this.CallBackControllerName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
				this.AddChildNode(this.CallBackControllerName);
				this.CallBackActionName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
				this.AddChildNode(this.CallBackActionName);
				this.MultiLanguages = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
				this.AddChildNode(this.MultiLanguages);
				this.MultiLanguageSelected = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
				this.AddChildNode(this.MultiLanguageSelected);

			// A new validator is created for each model instance; the OnValidate of
			// MathFunctionEditModelValidatorGenerated below returns true for any node.
			this.Validator=(Fenlalio.CommonLibrary.MvcLib.TreeModel.INodeValidator)new MathFunctionEditModelValidator();
			
		}

		/// <summary>
		/// Marks the Label of CurrentFunction as required by giving it a wrapper whose delegate
		/// returns true. When CurrentFunction has no value nothing changes, so the label is marked
		/// only if this is called after a value is present.
		/// </summary>
		public override void FillRequiredModelAttributes()
		{
			// Current perspective
            if(this.CurrentFunction.HasValue)
			{
				#pragma warning disable 162

				// The attribute holds a delegate rather than a plain bool, so its value comes from
				// calling the lambda, which here always yields true.
				this.CurrentFunction.Value.Label.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return true; });

				#pragma warning restore 162
			}
		}

		public override bool IsDirty
		{
			get
			{
				// The || chain stops at the first dirty flag, so later children are not read once
				// one is found. Each child is cast to its NodeBase type before IsDirty is read. A
				// child added to the constructor but not to this chain would never make the model
				// dirty.
				return base.IsDirty || ((NodeBase<INode>)this.CurrentFunction).IsDirty || ((NodeBase<INode>)this.SelectedFunction).IsDirty || ((NodeBase<NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionSearchQueryResultSetModelValueNode>>)this.FoundFunctions).IsDirty || ((NodeBase<NodeBase<Int64ValueNode>>)this.SelectedVariables).IsDirty || ((NodeBase<NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModelValueNode>>)this.CurrentVariables).IsDirty || ((NodeBase<INode>)this.AllowOtherFunctionSelection).IsDirty || ((NodeBase<INode>)this.RequiresInputFunctionSearchParamValue).IsDirty || ((NodeBase<INode>)this.ParentModelKey).IsDirty || ((NodeBase<INode>)this.CallBackAreaName).IsDirty || ((NodeBase<INode>)this.CallBackControllerName).IsDirty || ((NodeBase<INode>)this.CallBackActionName).IsDirty || ((NodeBase<NodeBase<StringValueNode>>)this.MultiLanguages).IsDirty || ((NodeBase<INode>)this.MultiLanguageSelected).IsDirty;
			}
		}
		
		        
		 /// <summary>
		 /// This and the other node properties below have protected setters, so only this class and
		 /// its subclasses can replace the node instances built by the constructor.
		 /// </summary>
		 public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionModelValueNode CurrentFunction { get; protected set; } 
        
		 public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionModelValueNode SelectedFunction { get; protected set; } 
        
		 public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionSearchQueryResultSetModelValueNodeCollectionValueNode FoundFunctions { get; protected set; } 
        
		 public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection SelectedVariables { get; protected set; } 
        
		 public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModelValueNodeCollectionValueNode CurrentVariables { get; protected set; } 
        
		 public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode AllowOtherFunctionSelection { get; protected set; } 
        
		 public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode RequiresInputFunctionSearchParamValue { get; protected set; } 
        
		 public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ParentModelKey { get; protected set; } 
        
		 public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CallBackAreaName { get; protected set; } 
        
		 public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CallBackControllerName { get; protected set; } 
        
		 public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CallBackActionName { get; protected set; } 
        
		 public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection MultiLanguages { get; protected set; } 
        
		 public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MultiLanguageSelected { get; protected set; } 
        
	}

	[Serializable]
	public abstract partial class MathFunctionEditModelValidatorGenerated : NodeValidator<MathFunctionEditModel>
	{
		/// <summary>
		/// Returns true without reading node, so this check accepts every model, null included.
		/// </summary>
		protected override bool OnValidate(MathFunctionEditModel node)
		{
			bool result = true;
            return result;
		}

		/// <summary>
		/// Protected, so only derived validators such as MathFunctionEditModelValidator can be
		/// created.
		/// </summary>
		protected  MathFunctionEditModelValidatorGenerated() 
		{

		}
	}

	[Serializable]
	public abstract partial class MathFunctionEditModelValueNodeGenerated : MVCModelValueNodeBase<MathFunctionEditModel>
	{
		/// <summary>
		/// The parameterless form leaves the value to the base default; the second passes the given
		/// model to the base constructor.
		/// </summary>
		public MathFunctionEditModelValueNodeGenerated() : base() { }
		public MathFunctionEditModelValueNodeGenerated(MathFunctionEditModel value) : base(value) { }
		
	}
	
	[Serializable]
	public abstract partial class MathFunctionEditModelCollectionGenerated : NodeBase<MathFunctionEditModel>
	{
		/// <summary>
		/// Protected and empty; instances come only from derived classes such as
		/// MathFunctionEditModelCollection.
		/// </summary>
		protected MathFunctionEditModelCollectionGenerated() 
		{

		}
	}

	[Serializable]
	public abstract partial class MathFunctionEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<MathFunctionEditModelValueNode, MathFunctionEditModel>
	{
		/// <summary>
		/// Protected and empty; instances come only from derived classes such as
		/// MathFunctionEditModelValueNodeCollectionValueNode.
		/// </summary>
		protected MathFunctionEditModelValueNodeCollectionValueNodeGenerated() 
		{

		}
	}
}
