/*
 * Holds the state behind the bulk-action screen for supplier evaluation quests: an init action, a
 * perspective, and a tree of child value nodes for search criteria, matching results, paging,
 * folders, custom query output, the selected quest ids and the result sort order. The constructor
 * stores the two nullable enums, sets the node identity, creates every child node and registers
 * each with AddChildNode, then attaches a validator. IsDirty reports a change if the base or any
 * of the fifteen child nodes is dirty. The validator base accepts every model, and the trailing
 * abstract types let the model be wrapped as a value node or gathered into collections.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    using System;
    using System.Collections.Generic;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    

    
    
        
			[Serializable]
			public abstract class SupplierEvaluationQuestManagementBulkActionModelGenerated : MVCInstanceModelBase
			{
				/// <summary>
				/// Holds the selected quest ids as 64-bit values; IsDirty dereferences this field
				/// directly, so it must be non-null once construction finishes.
				/// </summary>
				private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _supplierEvaluationQuestsSelected;
		        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _resultListSortOrder;
				/// <summary>
				/// Null means no action has been chosen yet; the InitAction getter replaces null
				/// with Delete on first read.
				/// </summary>
				private Nullable<SupplierEvaluationQuestManagementBulkActionInitActionEnum> _initAction;
			
					
				/// <summary>
				/// Resolves the default lazily and writes it back, e.g. constructed with null, the
				/// first read stores Delete and every later read returns the stored Delete until
				/// the setter changes it.
				/// </summary>
				public global::AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationQuestManagementBulkActionInitActionEnum InitAction
				{
					get
					{
						if(!this._initAction.HasValue)
						{
							this._initAction = SupplierEvaluationQuestManagementBulkActionInitActionEnum.Delete;
						}
						return this._initAction.Value;
					}
					set
					{
						this._initAction = value;
					}
				}
				
			
					
				/// <summary>
				/// Unlike InitAction, a null here is never written back: each read of a null field
				/// returns Default while the field itself stays null.
				/// </summary>
				private Nullable<SupplierEvaluationQuestManagementBulkActionPerspectiveEnum> _enumCurrentPerspective = null;	
				public SupplierEvaluationQuestManagementBulkActionPerspectiveEnum CurrentPerspective
				{
					get
					{
						if(!this._enumCurrentPerspective.HasValue)
						{
							return SupplierEvaluationQuestManagementBulkActionPerspectiveEnum.Default;
						}
						return this._enumCurrentPerspective.Value;
					}
					set
					{
						this._enumCurrentPerspective = value;
					}
				}
				
			
					
				/// <summary>
				/// Created and registered only in the constructor; the protected setter lets
				/// subclasses replace the node, but IsDirty will then read whatever instance is
				/// stored.
				/// </summary>
				public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection SupplierEvaluationQuestsSelected
				{
					get
					{
						return this._supplierEvaluationQuestsSelected;
					}
					
					protected set
					{
						this._supplierEvaluationQuestsSelected = value;
					}
				}
				
			
					
				/// <summary>
				/// Sort order for the result list is held as a string node; like the other children
				/// it is read by IsDirty and must not be null.
				/// </summary>
				public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ResultListSortOrder
				{
					get
					{
						return this._resultListSortOrder;
					}
					
					protected set
					{
						this._resultListSortOrder = value;
					}
				}
				
				
		        private global::System.Collections.Generic.List<string> availableScreenCodes;
			
		
				/// <summary>
				/// Both nullable arguments are stored unchanged, so defaults are applied later by
				/// the InitAction and CurrentPerspective getters rather than here.
				/// </summary>
				public SupplierEvaluationQuestManagementBulkActionModelGenerated(Nullable<global::AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationQuestManagementBulkActionInitActionEnum> initAction, Nullable<global::AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationQuestManagementBulkActionPerspectiveEnum> initPerspective)
				{
					this._initAction = initAction;
					this._enumCurrentPerspective = initPerspective;
					
					// Gives this model a node identity named after the model type and owned by
					// this instance; it is assigned before any child node is registered.
					NodeIdentifier nodeIdentifier = new NodeIdentifier();
			        nodeIdentifier.Name = "SupplierEvaluationQuestManagementBulkActionModel";
			        nodeIdentifier.Owner = this;
			        NodeId = nodeIdentifier;					
				
					// Each child is created and then passed to AddChildNode; a new child property
					// needs the same two steps here plus an entry in IsDirty, or its changes will
					// not mark the model dirty.
					MatchingResult = new global::AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationQuestIndexedSearchQueryResultSetModelValueNodeCollectionValueNode();
			        this.AddChildNode(MatchingResult);
			        SearchCriteria = new global::AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationQuestIndexedSearchQueryParametersModelValueNode();
			        this.AddChildNode(SearchCriteria);
			        DisplayAdvancedParams = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			        this.AddChildNode(DisplayAdvancedParams);
			        SearchExecuted = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			        this.AddChildNode(SearchExecuted);
			        PageNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			        this.AddChildNode(PageNumber);
			        StartIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			        this.AddChildNode(StartIndex);
			        EndIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			        this.AddChildNode(EndIndex);
			        CurrentPagingStyle = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			        this.AddChildNode(CurrentPagingStyle);
			        CustomSearchMode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			        this.AddChildNode(CustomSearchMode);
			        SelectedFolder = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode();
			        this.AddChildNode(SelectedFolder);
			        ExtraFolders = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode();
			        this.AddChildNode(ExtraFolders);
			        CustomQueryResult = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode();
			        this.AddChildNode(CustomQueryResult);
			        CustomQueryColumns = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode();
			        this.AddChildNode(CustomQueryColumns);
			        // The selected-ids collection and the sort-order node are registered last,
			        // after the search, paging, folder and custom query nodes.
			        SupplierEvaluationQuestsSelected = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
			        this.AddChildNode(SupplierEvaluationQuestsSelected);
			        ResultListSortOrder = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			        this.AddChildNode(ResultListSortOrder);
					// The validator is attached only after all children exist, so validation of
					// this model can reach every child node.
					this.Validator = new SupplierEvaluationQuestManagementBulkActionModelValidator();
				}
				
				
				
					
	        /// <summary>
	        /// Every child property below follows the same shape: the getter returns the backing
	        /// field filled by the constructor, and the protected setter allows only this class and
	        /// its subclasses to swap the node.
	        /// </summary>
	        public virtual global::AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationQuestIndexedSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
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
			
					
	        public virtual global::AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationQuestIndexedSearchQueryParametersModelValueNode SearchCriteria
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
			
					
	        /// <summary>
	        /// Paging state is held in three separate Int32 nodes (page number, start index, end
	        /// index) plus CurrentPagingStyle, each tracked for dirtiness on its own.
	        /// </summary>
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
			
					
	        /// <summary>
	        /// Extra folders are a collection node, while SelectedFolder above holds a single
	        /// folder node.
	        /// </summary>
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
			
			
			#region Private Properties
				/// <summary>
				/// Backing fields for the child nodes; each is assigned exactly once in the
				/// constructor through its protected setter.
				/// </summary>
				private global::AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationQuestIndexedSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
		        private global::AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationQuestIndexedSearchQueryParametersModelValueNode _searchCriteria;
		        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _displayAdvancedParams;
		        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _searchExecuted;
		        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _pageNumber;
		        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _startIndex;
		        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _endIndex;
		        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _currentPagingStyle;
		        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _customSearchMode;
		        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode _selectedFolder;
		        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode _extraFolders;
		        private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
		        private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
    #endregion
			
        /// <summary>
        /// Evaluates a short-circuit OR over the base flag and all fifteen child fields in
        /// declaration order, e.g. if only PageNumber changed, base and the first four children
        /// return false, _pageNumber returns true and the remaining children are not read; a null
        /// child throws only when evaluation reaches it.
        /// </summary>
        public override bool IsDirty
        {
            get { return base.IsDirty || _matchingResult.IsDirty || _searchCriteria.IsDirty || _displayAdvancedParams.IsDirty || _searchExecuted.IsDirty || _pageNumber.IsDirty || _startIndex.IsDirty || _endIndex.IsDirty || _currentPagingStyle.IsDirty || _customSearchMode.IsDirty || _selectedFolder.IsDirty || _extraFolders.IsDirty || _customQueryResult.IsDirty || _customQueryColumns.IsDirty || _supplierEvaluationQuestsSelected.IsDirty || _resultListSortOrder.IsDirty; }	
        }
			}
			
			[Serializable]
			public abstract class SupplierEvaluationQuestManagementBulkActionModelValidatorGenerated : NodeValidator<SupplierEvaluationQuestManagementBulkActionModel>
			{		
				/// <summary>
				/// Returns true without inspecting the node, so a derived validator must add its
				/// own checks and combine them with this result.
				/// </summary>
				protected override bool OnValidate(SupplierEvaluationQuestManagementBulkActionModel node)
				{
					bool isValid = true;
					return isValid;
				}
			}
		
			[Serializable]
			public abstract class SupplierEvaluationQuestManagementBulkActionModelValueNodeGenerated : MVCModelValueNodeBase<SupplierEvaluationQuestManagementBulkActionModel>
			{
				public SupplierEvaluationQuestManagementBulkActionModelValueNodeGenerated()
		        {
		        }

		        /// <summary>
		        /// Passes the bulk-action model to the base value node constructor so the node
		        /// wraps that instance.
		        /// </summary>
		        public SupplierEvaluationQuestManagementBulkActionModelValueNodeGenerated(SupplierEvaluationQuestManagementBulkActionModel value) : base(value)
		        {
		        }
			}
		
			[Serializable]
			public abstract class SupplierEvaluationQuestManagementBulkActionModelCollectionGenerated : NodeBase<SupplierEvaluationQuestManagementBulkActionModel>
			{
				/// <summary>
				/// Protected constructors on these abstract types mean only the concrete subclasses
				/// can create instances.
				/// </summary>
				protected SupplierEvaluationQuestManagementBulkActionModelCollectionGenerated()
				{
				}
			}
			
			[Serializable]
			public abstract class SupplierEvaluationQuestManagementBulkActionModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SupplierEvaluationQuestManagementBulkActionModelValueNode, SupplierEvaluationQuestManagementBulkActionModel>
			{	
				protected SupplierEvaluationQuestManagementBulkActionModelValueNodeCollectionValueNodeGenerated()
				{
				}	
	    }
}
