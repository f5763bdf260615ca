/*
 * Defines the base of a management model, which is a tree of boolean, Int32, folder and
 * query-result value nodes, together with its validator. The constructor stores the initial action
 * and perspective and assigns a NodeIdentifier owned by the model. It then creates fourteen child
 * nodes, passing each to AddChildNode in turn, and installs a MathFunctionManagementModelValidator
 * last. IsDirty combines the base flag with each child's flag, so any child added to the
 * constructor must also be added there or its changes go unreported.
 */
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated
{
	using System;
	using System.Collections.Generic;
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
	public abstract partial class MathFunctionManagementModelGenerated : MVCInstanceModelBase
	{
		/// <summary>
		/// Null means unset; the getter writes Index into this field on the first read, so it stays
		/// non-null after that.
		/// </summary>
		private MathFunctionManagementInitActionEnum? _initAction = null;
		public MathFunctionManagementInitActionEnum InitAction
		{
			get
			{
				// Example: constructed with initAction null, the first read stores Index and
				// returns it; a value set later replaces it.
				if(_initAction == null)
					_initAction = MathFunctionManagementInitActionEnum.Index;
				return (MathFunctionManagementInitActionEnum)_initAction;
			}
			set
			{
				_initAction = value;
			}
		}

		private MathFunctionManagementPerspectiveEnum? _enumCurrentPerspective = null;

		public MathFunctionManagementPerspectiveEnum CurrentPerspective 
		{
			get
			{
				// Null maps to Default on each read without being stored, so the field can stay
				// null for the model's whole life.
				if (_enumCurrentPerspective == null)
				{
                    return MathFunctionManagementPerspectiveEnum.Default;
				}
				return (MathFunctionManagementPerspectiveEnum) _enumCurrentPerspective;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}
				
		/// <summary>
		/// Either argument may be null; the getters above then supply Index and Default.
		/// </summary>
		public MathFunctionManagementModelGenerated(MathFunctionManagementInitActionEnum? initAction, MathFunctionManagementPerspectiveEnum? initPerspective) :base()
		{
			_initAction=  initAction;
			_enumCurrentPerspective= initPerspective;

			this.NodeId = new NodeIdentifier{Name = "MathFunctionManagementModel", Owner = this};

				// Each node is created empty and passed to AddChildNode right after being
				// assigned, so the property and the node given to AddChildNode are the same object
				// until a protected setter replaces it.
				this.MatchingResult = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionSearchQueryResultSetModelValueNodeCollectionValueNode();
				this.AddChildNode(this.MatchingResult);
				this.SearchCriteria = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionSearchQueryParametersModelValueNode();
				this.AddChildNode(this.SearchCriteria);
				this.DisplayAdvancedParams = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
				this.AddChildNode(this.DisplayAdvancedParams);
				this.SearchExecuted = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
				this.AddChildNode(this.SearchExecuted);
				// PageNumber, StartIndex, EndIndex and CurrentPagingStyle are separate Int32
				// nodes; this class sets no relation between their values.
				this.PageNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
				this.AddChildNode(this.PageNumber);
				this.StartIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
				this.AddChildNode(this.StartIndex);
				this.EndIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
				this.AddChildNode(this.EndIndex);
				this.CurrentPagingStyle = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
				this.AddChildNode(this.CurrentPagingStyle);
				this.CustomSearchMode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
				this.AddChildNode(this.CustomSearchMode);
				// SelectedFolder, TemplateSharingTypes and ExtraFolders use node types from
				// Fenlalio.CommonLibrary.MvcBase.Common.Models, while the query nodes below come
				// from its Querybuilder models.
				this.SelectedFolder = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode();
				this.AddChildNode(this.SelectedFolder);
				this.TemplateSharingTypes = new Fenlalio.CommonLibrary.MvcBase.Common.Models.TemplateSharingTypeValueNodeCollection();
				this.AddChildNode(this.TemplateSharingTypes);
				this.ExtraFolders = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode();
				this.AddChildNode(this.ExtraFolders);
				this.CustomQueryResult = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode();
				this.AddChildNode(this.CustomQueryResult);
				this.CustomQueryColumns = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode();
				this.AddChildNode(this.CustomQueryColumns);

			// Assigned after every child exists, so the validator is set on a model whose node
			// tree is already complete.
			this.Validator=(Fenlalio.CommonLibrary.MvcLib.TreeModel.INodeValidator)new MathFunctionManagementModelValidator();
			
		}

		public override bool IsDirty
		{
			get
			{
				// The short-circuit || returns true at the first dirty node, in the order written.
				// Collection children are cast to NodeBase of their element node type, and single
				// nodes to NodeBase<INode>, before IsDirty is read.
				return base.IsDirty || ((NodeBase<NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionSearchQueryResultSetModelValueNode>>)this.MatchingResult).IsDirty || ((NodeBase<INode>)this.SearchCriteria).IsDirty || ((NodeBase<INode>)this.DisplayAdvancedParams).IsDirty || ((NodeBase<INode>)this.SearchExecuted).IsDirty || ((NodeBase<INode>)this.PageNumber).IsDirty || ((NodeBase<INode>)this.StartIndex).IsDirty || ((NodeBase<INode>)this.EndIndex).IsDirty || ((NodeBase<INode>)this.CurrentPagingStyle).IsDirty || ((NodeBase<INode>)this.CustomSearchMode).IsDirty || ((NodeBase<INode>)this.SelectedFolder).IsDirty || ((NodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.TemplateSharingTypeValueNode>>)this.TemplateSharingTypes).IsDirty || ((NodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>>)this.ExtraFolders).IsDirty || ((NodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>>)this.CustomQueryResult).IsDirty || ((NodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>>)this.CustomQueryColumns).IsDirty;
			}
		}
		private List<string> availableScreenCodes;
		
		        
		 /// <summary>
		 /// Setters are protected: outside code can read these nodes, but only this class and its
		 /// subclasses can replace them.
		 /// </summary>
		 public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult { get; protected set; } 
        
		 public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionSearchQueryParametersModelValueNode SearchCriteria { get; protected set; } 
        
		 public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode DisplayAdvancedParams { get; protected set; } 
        
		 public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode SearchExecuted { get; protected set; } 
        
		 public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode PageNumber { get; protected set; } 
        
		 public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode StartIndex { get; protected set; } 
        
		 public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode EndIndex { get; protected set; } 
        
		 public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode CurrentPagingStyle { get; protected set; } 
        
		 public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode CustomSearchMode { get; protected set; } 
        
		 public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode SelectedFolder { get; protected set; } 
        
		 public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.TemplateSharingTypeValueNodeCollection TemplateSharingTypes { get; protected set; } 
        
		 public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode ExtraFolders { get; protected set; } 
        
		 public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult { get; protected set; } 
        
		 public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns { get; protected set; } 
        
	}

	[Serializable]
	public abstract partial class MathFunctionManagementModelValidatorGenerated : NodeValidator<MathFunctionManagementModel>
	{
		/// <summary>
		/// Returns true without reading node, so this check passes every model, null included.
		/// </summary>
		protected override bool OnValidate(MathFunctionManagementModel node)
		{
			bool result = true;
            return result;
		}

		/// <summary>
		/// Protected, so instances are created through the derived
		/// MathFunctionManagementModelValidator.
		/// </summary>
		protected  MathFunctionManagementModelValidatorGenerated() 
		{

		}
	}
}
