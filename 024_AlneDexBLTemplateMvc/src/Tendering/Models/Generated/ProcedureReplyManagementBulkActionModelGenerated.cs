using System;
using System.Linq;
using System.Collections.Generic;
using System.Security.Principal;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common.IoC;
using System.ComponentModel.DataAnnotations;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    #region Model

    [Serializable]
    public abstract partial class ProcedureReplyManagementBulkActionModelGenerated : MVCInstanceModelBase
    {
        #region Fields

        private Nullable<ProcedureReplyManagementBulkActionInitActionEnum> _initAction = null;
        /// <summary>
        /// A null init action reads as CancelProcedureReplies, and that default is stored on the
        /// first read, so later reads return it even when the constructor was given null.
        /// </summary>
        public ProcedureReplyManagementBulkActionInitActionEnum InitAction
        {
			get
			{
				if (!this._initAction.HasValue)
				{
					this._initAction = ProcedureReplyManagementBulkActionInitActionEnum.CancelProcedureReplies;
				}
				return _initAction.Value;
			}
			set
			{
			    this._initAction =  value;
			}
        }

        /// <summary>
        /// Holds the available screen codes; nothing in this class reads or assigns it.
        /// </summary>
        private List<string> availableScreenCodes;

        #region CurrentPerspective

        private Nullable<ProcedureReplyManagementBulkActionPerspectiveEnum> _enumCurrentPerspective = null;

        /// <summary>
        /// Unlike InitAction, a null perspective is not stored: Default is returned on every read
        /// until a value is set.
        /// </summary>
        public ProcedureReplyManagementBulkActionPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (!this._enumCurrentPerspective.HasValue)
                {
                    return ProcedureReplyManagementBulkActionPerspectiveEnum.Default;
                }
                else
                {
                    return this._enumCurrentPerspective.Value;
                }
                
            }
            set
            {
                this._enumCurrentPerspective = value;
            }
        }

        
        #endregion
  

        // attributes of ProcedureReplyManagementBulkActionModel itself

		/// <summary>
		/// user defined: get the matching result in a ProcedureReplyIndexedSearchQueryResultSetModelValueNodeCollectionValueNode
		/// </summary>
		private AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyIndexedSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
		
		/// <summary>
		/// user defined: get the search criteria in a ProcedureReplyIndexedSearchQueryParametersModelValueNode
		/// </summary>
		private AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyIndexedSearchQueryParametersModelValueNode _searchCriteria;
		
		/// <summary>
		/// user defined: Display advanced params
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _displayAdvancedParams;
		
		/// <summary>
		/// user defined: Search executed
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _searchExecuted;
		
		/// <summary>
		/// user defined: Page number
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _pageNumber;
		
		/// <summary>
		/// user defined: Start index
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _startIndex;
		
		/// <summary>
		/// user defined: End index
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _endIndex;
		
		/// <summary>
		/// user defined: Current paging style
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _currentPagingStyle;
		
		/// <summary>
		/// user defined: Custom search mode
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _customSearchMode;
		
		/// <summary>
		/// user defined: Selected Folder
		/// </summary>
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode _selectedFolder;
		
		/// <summary>
		/// user defined: Reply Types
		/// </summary>
		private Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.ReplyTypeValueNodeCollection _replyTypes;
		
		/// <summary>
		/// user defined: Reply States
		/// </summary>
		private AlneDex.Mvc.Marketplace.Tendering.Models.ReplyStateValueNodeCollection _replyStates;
		
		/// <summary>
		/// user defined: Extra Folders
		/// </summary>
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode _extraFolders;
		
		/// <summary>
		/// user defined: Custom Query Result
		/// </summary>
		private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
		
		/// <summary>
		/// user defined: Custom Query Columns
		/// </summary>
		private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
		
		/// <summary>
		/// Holds the value of the DocUniqueIdentifier  model attribute 
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _docUniqueIdentifier;
        			
   		/// <summary>
		/// user defined: Selected proposals
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _procedureReplysSelected;
		
		/// <summary>
		/// user defined: Result list sort order
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _resultListSortOrder;
		#endregion

        #region Properties

		/// <summary>
		/// user defined: Get the node containing the MatchingResult
		/// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyIndexedSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
        {
            get
            {
            	return this._matchingResult;
			}
            // The setter is protected, so only this class or a subclass can swap out the node;
            // callers change its contents instead.
            protected set
            {
                _matchingResult = value;
            }
        }
		/// <summary>
		/// user defined: Get the node containing the SearchCriteria
		/// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyIndexedSearchQueryParametersModelValueNode SearchCriteria
        {
            get
            {
            	return this._searchCriteria;
			}
            protected set
            {
                _searchCriteria = value;
            }
        }
		/// <summary>
		/// user defined: Get the node containing the DisplayAdvancedParams
		/// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode DisplayAdvancedParams
        {
            get
            {
            	return this._displayAdvancedParams;
			}
            protected set
            {
                _displayAdvancedParams = value;
            }
        }
		/// <summary>
		/// user defined: Get the node containing the SearchExecuted
		/// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode SearchExecuted
        {
            get
            {
            	return this._searchExecuted;
			}
            protected set
            {
                _searchExecuted = value;
            }
        }
		/// <summary>
		/// user defined: Get the node containing the PageNumber
		/// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode PageNumber
        {
            get
            {
            	return this._pageNumber;
			}
            protected set
            {
                _pageNumber = value;
            }
        }
		/// <summary>
		/// user defined: Get the node containing the StartIndex
		/// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode StartIndex
        {
            get
            {
            	return this._startIndex;
			}
            protected set
            {
                _startIndex = value;
            }
        }
		/// <summary>
		/// user defined: Get the node containing the EndIndex
		/// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode EndIndex
        {
            get
            {
            	return this._endIndex;
			}
            protected set
            {
                _endIndex = value;
            }
        }
		/// <summary>
		/// user defined: Get the node containing the CurrentPagingStyle
		/// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode CurrentPagingStyle
        {
            get
            {
            	return this._currentPagingStyle;
			}
            protected set
            {
                _currentPagingStyle = value;
            }
        }
		/// <summary>
		/// user defined: Get the node containing the CustomSearchMode
		/// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode CustomSearchMode
        {
            get
            {
            	return this._customSearchMode;
			}
            protected set
            {
                _customSearchMode = value;
            }
        }
		/// <summary>
		/// user defined: Get the node containing the SelectedFolder
		/// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode SelectedFolder
        {
            get
            {
            	return this._selectedFolder;
			}
            protected set
            {
                _selectedFolder = value;
            }
        }
		/// <summary>
		/// user defined: Get the node containing the ReplyTypes
		/// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.ReplyTypeValueNodeCollection ReplyTypes
        {
            get
            {
            	return this._replyTypes;
			}
            protected set
            {
                _replyTypes = value;
            }
        }
		/// <summary>
		/// user defined: Get the node containing the ReplyStates
		/// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ReplyStateValueNodeCollection ReplyStates
        {
            get
            {
            	return this._replyStates;
			}
            protected set
            {
                _replyStates = value;
            }
        }
		/// <summary>
		/// user defined: Get the node containing the ExtraFolders
		/// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode ExtraFolders
        {
            get
            {
            	return this._extraFolders;
			}
            protected set
            {
                _extraFolders = value;
            }
        }
		/// <summary>
		/// user defined: Get the node containing the CustomQueryResult
		/// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
        {
            get
            {
            	return this._customQueryResult;
			}
            protected set
            {
                _customQueryResult = value;
            }
        }
		/// <summary>
		/// user defined: Get the node containing the CustomQueryColumns
		/// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
        {
            get
            {
            	return this._customQueryColumns;
			}
            protected set
            {
                _customQueryColumns = value;
            }
        }
		/// <summary>
		/// Get the node containing the DocUniqueIdentifier 
		/// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DocUniqueIdentifier
        {
			get
			{
            	return this._docUniqueIdentifier;
			}
            protected set
            {
               this._docUniqueIdentifier= value;
            }
        }
		/// <summary>
		/// user defined: Get the node containing the ProcedureReplysSelected
		/// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection ProcedureReplysSelected
        {
            get
            {
            	return this._procedureReplysSelected;
			}
            protected set
            {
                _procedureReplysSelected = value;
            }
        }
		/// <summary>
		/// user defined: Get the node containing the ResultListSortOrder
		/// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ResultListSortOrder
        {
            get
            {
            	return this._resultListSortOrder;
			}
            protected set
            {
                _resultListSortOrder = value;
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Both arguments may be null; InitAction and CurrentPerspective fill in their defaults
        /// lazily, so neither is validated here.
        /// </summary>
        public ProcedureReplyManagementBulkActionModelGenerated(Nullable<ProcedureReplyManagementBulkActionInitActionEnum> initAction, Nullable<ProcedureReplyManagementBulkActionPerspectiveEnum> initPerspective)
        {
            this._initAction = initAction;
            _enumCurrentPerspective = initPerspective;

            // The node identifier is named after the concrete model type and owned by this
            // instance, and it is set before any child is attached.
            NodeIdentifier nodeId = new NodeIdentifier();
            nodeId.Name = "ProcedureReplyManagementBulkActionModel";
            nodeId.Owner = this;
            this.NodeId = nodeId;



			// Every child node is created and then attached with AddChildNode, so after
			// construction none of the node properties are null. IsDirty relies on this, because
			// it reads each field without a null check.
			MatchingResult = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyIndexedSearchQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(MatchingResult);
			
			SearchCriteria = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyIndexedSearchQueryParametersModelValueNode();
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
			
			ReplyTypes = new Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.ReplyTypeValueNodeCollection();
			this.AddChildNode(ReplyTypes);
			
			ReplyStates = new AlneDex.Mvc.Marketplace.Tendering.Models.ReplyStateValueNodeCollection();
			this.AddChildNode(ReplyStates);
			
			ExtraFolders = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode();
			this.AddChildNode(ExtraFolders);
			
			CustomQueryResult = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode();
			this.AddChildNode(CustomQueryResult);
			
			CustomQueryColumns = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode();
			this.AddChildNode(CustomQueryColumns);
			
			// The same create-then-attach order holds here; a node added as a field but never
			// attached would be left out of the tree.
			DocUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(DocUniqueIdentifier);

			
			ProcedureReplysSelected = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
			this.AddChildNode(ProcedureReplysSelected);
			
			ResultListSortOrder = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(ResultListSortOrder);
			


            // The validator is set last, once all the child nodes exist, and it always uses the
            // partial ProcedureReplyManagementBulkActionModelValidator type.
            Validator = new ProcedureReplyManagementBulkActionModelValidator();
        }

        #endregion

        #region Properties overrides

		/// <summary>
		/// Indexes if this node is dirty 
		/// </summary>
		public override bool IsDirty
        {
            // The model counts as dirty if its own base state is dirty or if any one of its
            // eighteen child nodes is. Any new child field has to be added to this chain as well,
            // or changes to it will go unnoticed.
            get
            {
                return base.IsDirty ||
                   this._matchingResult.IsDirty ||
                   this._searchCriteria.IsDirty ||
                   this._displayAdvancedParams.IsDirty ||
                   this._searchExecuted.IsDirty ||
                   this._pageNumber.IsDirty ||
                   this._startIndex.IsDirty ||
                   this._endIndex.IsDirty ||
                   this._currentPagingStyle.IsDirty ||
                   this._customSearchMode.IsDirty ||
                   this._selectedFolder.IsDirty ||
                   this._replyTypes.IsDirty ||
                   this._replyStates.IsDirty ||
                   this._extraFolders.IsDirty ||
                   this._customQueryResult.IsDirty ||
                   this._customQueryColumns.IsDirty ||
                   this._docUniqueIdentifier.IsDirty ||
                   this._procedureReplysSelected.IsDirty ||
                   this._resultListSortOrder.IsDirty;
            }
        }

        #endregion        
    }
    #endregion

    #region ModelValidator
    /// <summary>
    /// A general ModelValidator for ProcedureReplyManagementBulkActionModel
    /// </summary>
    [Serializable]
    public abstract class ProcedureReplyManagementBulkActionModelValidatorGenerated : NodeValidator<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementBulkActionModel>
    {
        /// <summary>
        /// Always returns true, so checks for the bulk action model have to be added in the partial
        /// ProcedureReplyManagementBulkActionModelValidator.
        /// </summary>
        protected override bool OnValidate(AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementBulkActionModel node)
        {
            bool result = true;
    
            return result;
    
        }
    }

    #endregion
    #region Model single value node

    /// <summary>
    /// A Node containing a ProcedureReplyManagementBulkActionModel
    /// </summary>
    [Serializable]
    public abstract partial class ProcedureReplyManagementBulkActionModelValueNodeGenerated : MVCModelValueNodeBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementBulkActionModel>
	{
		/// <summary>
		/// Default constructor
		/// </summary>
        public ProcedureReplyManagementBulkActionModelValueNodeGenerated() { }

		/// <summary>
		/// Constructor from value
		/// </summary>
		/// <value cref="AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementBulkActionModel">The node value to be set</value>
		public ProcedureReplyManagementBulkActionModelValueNodeGenerated(AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementBulkActionModel value):
            base(value) {}

	}
    #endregion

    #region Model collection node

    /// <summary>
    /// A Node containing a collection of ProcedureReplyManagementBulkActionModel
    /// </summary>
    [Serializable]
    public abstract class ProcedureReplyManagementBulkActionModelCollectionGenerated : NodeBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementBulkActionModel>
    {
    }
    #endregion

    #region Collection only ValueNode

    /// <summary>
    /// A ValueNode containing a collection of ProcedureReplyManagementBulkActionModel
    /// </summary>
    [Serializable]
    public abstract class ProcedureReplyManagementBulkActionModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ProcedureReplyManagementBulkActionModelValueNode, AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementBulkActionModel>
    {
    }
    #endregion
}
