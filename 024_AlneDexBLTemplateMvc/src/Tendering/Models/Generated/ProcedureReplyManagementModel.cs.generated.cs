/*
 * Defines the generated base for the reply management model. The model is a tree node whose child
 * value nodes hold search criteria and results, paging values, a selected folder, reply type and
 * state lists, extra folders and custom query rows and columns. The constructor stores the
 * optional init action and perspective, names the node, then creates and registers each child
 * before attaching the validator. InitAction falls back to Index and CurrentPerspective to Default
 * when unset. IsDirty reports a change when the base node or any child node held in the fields is
 * dirty.
 */
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	/// <summary>
	/// The model used for Reply Management Details
	/// </summary>
	[Serializable]
	public abstract class ProcedureReplyManagementModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
	{
		#region Varbinding
		/// <summary>
		/// Null until the constructor or setter gives a value; the InitAction getter fills it with
		/// Index on first read.
		/// </summary>
		private System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementInitActionEnum> _initAction;
		/// <summary>
		/// Stays null when no perspective is given, and CurrentPerspective then reports Default
		/// without storing it.
		/// </summary>
		private System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementPerspectiveEnum> _enumCurrentPerspective = default(System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementPerspectiveEnum>);
		private System.Collections.Generic.List<string> availableScreenCodes;
		/// <summary>
		/// The constructor creates each node field below once and registers it as a child. IsDirty
		/// relies on this, because it reads every one of these fields without a null check.
		/// </summary>
		private AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyIndexedSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
		private AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyIndexedSearchQueryParametersModelValueNode _searchCriteria;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _displayAdvancedParams;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _searchExecuted;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _pageNumber;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _startIndex;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _endIndex;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _currentPagingStyle;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _customSearchMode;
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode _selectedFolder;
		private Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.ReplyTypeValueNodeCollection _replyTypes;
		private AlneDex.Mvc.Marketplace.Tendering.Models.ReplyStateValueNodeCollection _replyStates;
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode _extraFolders;
		private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
		private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _docUniqueIdentifier;
		public AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementInitActionEnum InitAction {
			get
			{
				// Lazy default: a model built with a null initAction reads as Index, and that
				// value is written back, so the field is no longer null after the first read.
				if(!_initAction.HasValue)
				{
					_initAction = AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementInitActionEnum.Index;
				}
				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}
				public AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementPerspectiveEnum CurrentPerspective 
		{
			get
			{
			
				// Unlike InitAction, the fallback is not written back. The field stays null, and
				// every read returns Default afresh until the setter assigns a value.
				if (!_enumCurrentPerspective.HasValue)
                {
                    return AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementPerspectiveEnum.Default;
                }
				
				
				return _enumCurrentPerspective.Value;
			}
			
			set {
				
				
				_enumCurrentPerspective = value; }
		}
				/// <summary>
				/// The setter of this and each following node property only replaces the field.
				/// AddChildNode is called only in the constructor, so this class does not register
				/// a node that is assigned later as a child.
				/// </summary>
				public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyIndexedSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult 
		{
			get
			{
				return this._matchingResult;
			}
			protected set
			{
				this._matchingResult = value;
			}
		}
				public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyIndexedSearchQueryParametersModelValueNode SearchCriteria 
		{
			get
			{
				return this._searchCriteria;
			}
			protected set
			{
				this._searchCriteria = value;
			}
		}
				public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode DisplayAdvancedParams 
		{
			get
			{
				return this._displayAdvancedParams;
			}
			protected set
			{
				this._displayAdvancedParams = value;
			}
		}
				public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode SearchExecuted 
		{
			get
			{
				return this._searchExecuted;
			}
			protected set
			{
				this._searchExecuted = value;
			}
		}
				public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode PageNumber 
		{
			get
			{
				return this._pageNumber;
			}
			protected set
			{
				this._pageNumber = value;
			}
		}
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
				public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode CurrentPagingStyle 
		{
			get
			{
				return this._currentPagingStyle;
			}
			protected set
			{
				this._currentPagingStyle = value;
			}
		}
				public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode CustomSearchMode 
		{
			get
			{
				return this._customSearchMode;
			}
			protected set
			{
				this._customSearchMode = value;
			}
		}
				public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode SelectedFolder 
		{
			get
			{
				return this._selectedFolder;
			}
			protected set
			{
				this._selectedFolder = value;
			}
		}
				public virtual Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.ReplyTypeValueNodeCollection ReplyTypes 
		{
			get
			{
				return this._replyTypes;
			}
			protected set
			{
				this._replyTypes = value;
			}
		}
				public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ReplyStateValueNodeCollection ReplyStates 
		{
			get
			{
				return this._replyStates;
			}
			protected set
			{
				this._replyStates = value;
			}
		}
				public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode ExtraFolders 
		{
			get
			{
				return this._extraFolders;
			}
			protected set
			{
				this._extraFolders = value;
			}
		}
				public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult 
		{
			get
			{
				return this._customQueryResult;
			}
			protected set
			{
				this._customQueryResult = value;
			}
		}
				public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns 
		{
			get
			{
				return this._customQueryColumns;
			}
			protected set
			{
				this._customQueryColumns = value;
			}
		}
				public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DocUniqueIdentifier 
		{
			get
			{
				return this._docUniqueIdentifier;
			}
			protected set
			{
				this._docUniqueIdentifier = value;
			}
		}
		#endregion
		/// <summary>
		/// Determines if the model (or any of its sub-nodes) is marked as dirty.
		/// </summary>
		public override Boolean IsDirty
		{
			get
			{
				// The OR short-circuits at the first dirty node, starting with base.IsDirty. For
				// example, if only PageNumber is dirty, the base node and the four nodes before it
				// read clean, the check returns true at PageNumber, and the remaining nodes are
				// never read.
				if (
					  base.IsDirty
					  || this._matchingResult.IsDirty
					  || this._searchCriteria.IsDirty
					  || this._displayAdvancedParams.IsDirty
					  || this._searchExecuted.IsDirty
					  || this._pageNumber.IsDirty
					  || this._startIndex.IsDirty
					  || this._endIndex.IsDirty
					  || this._currentPagingStyle.IsDirty
					  || this._customSearchMode.IsDirty
					  || this._selectedFolder.IsDirty
					  || this._replyTypes.IsDirty
					  || this._replyStates.IsDirty
					  || this._extraFolders.IsDirty
					  || this._customQueryResult.IsDirty
					  || this._customQueryColumns.IsDirty
					  || this._docUniqueIdentifier.IsDirty
					  )
				{
					// Any dirty child makes the whole model dirty, even when the base node itself
					// is clean.
					return true;
				}
				return false;
			}
		}
				
/// <summary>
/// Constructor for this model
/// </summary>
public ProcedureReplyManagementModelGenerated (System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementInitActionEnum> initAction, System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementPerspectiveEnum> initPerspective)
{
	
	
	// A null argument is kept as null; the property getters supply Index and Default later.
	_initAction=initAction ;
		
	
	_enumCurrentPerspective=initPerspective;
	
	// Names this node in the tree and points the identifier back at this instance as its owner.
	this.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier {
		Name = "ProcedureReplyManagementModel", Owner = this
	};
	
	// These properties are virtual, so each assignment and read here dispatches to any subclass
	// override, and that override runs before the subclass constructor body. Every node is created
	// and then added with AddChildNode, in the same order as the fields.
	this.MatchingResult = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyIndexedSearchQueryResultSetModelValueNodeCollectionValueNode();
	this.AddChildNode(this.MatchingResult);
	this.SearchCriteria = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyIndexedSearchQueryParametersModelValueNode();
	this.AddChildNode(this.SearchCriteria);
	this.DisplayAdvancedParams = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
	this.AddChildNode(this.DisplayAdvancedParams);
	this.SearchExecuted = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
	this.AddChildNode(this.SearchExecuted);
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
	this.SelectedFolder = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode();
	this.AddChildNode(this.SelectedFolder);
	this.ReplyTypes = new Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.ReplyTypeValueNodeCollection();
	this.AddChildNode(this.ReplyTypes);
	this.ReplyStates = new AlneDex.Mvc.Marketplace.Tendering.Models.ReplyStateValueNodeCollection();
	this.AddChildNode(this.ReplyStates);
	this.ExtraFolders = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode();
	this.AddChildNode(this.ExtraFolders);
	this.CustomQueryResult = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode();
	this.AddChildNode(this.CustomQueryResult);
	this.CustomQueryColumns = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode();
	this.AddChildNode(this.CustomQueryColumns);
	this.DocUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
	this.AddChildNode(this.DocUniqueIdentifier);
	// The validator is attached only after all children exist; its OnValidate, as defined here,
	// returns true for any model.
	this.Validator = new ProcedureReplyManagementModelValidator();
}
	}
}
