/*
 * Defines the state tree for a bulk action over sales contracts. An abstract serializable model
 * holds fourteen child value nodes covering search criteria, matching results, paging, folders,
 * custom query output and the selected sales contracts as Int64 values. Generated validator,
 * value-node and collection wrappers sit alongside it. The constructor builds every child,
 * registers each one under the model with AddChildNode and attaches the validator, so a
 * constructed model is complete. IsDirty reports a change when the base or any child reports one.
 * The nullable init action and current perspective fall back to Integrate and Default when unset.
 */
namespace AlneDex.AlriTo.Mvc.Financial.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Common.Interfaces;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcBase.SharedViews.SelectedViews;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    
    /// <summary>
    /// Every child node is created once in the constructor and replaced only through the protected
    /// setters, so only derived classes can swap a child out.
    /// </summary>
    [Serializable]
    public abstract class SalesContractIntegrationBulkActionModelGenerated : MVCInstanceModelBase
    {
        private SalesContractIntegrationSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
        
        private SalesContractIntegrationSearchQueryParametersModelValueNode _searchCriteria;
        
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
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _salesContractsSelected;
        
        /// <summary>
        /// Null means no init action was supplied. The InitAction getter turns null into Integrate
        /// the first time it is read.
        /// </summary>
        private SalesContractIntegrationBulkActionInitActionEnum? _initAction;
        
        /// <summary>
        /// Null means no perspective was supplied. The CurrentPerspective getter reports Default
        /// for null but never writes it back.
        /// </summary>
        private SalesContractIntegrationBulkActionPerspectiveEnum? _enumCurrentPerspective = default(SalesContractIntegrationBulkActionPerspectiveEnum?);
        
        public SalesContractIntegrationBulkActionInitActionEnum InitAction
        {
            get
            {
                // Lazy default that is stored on first read. With a null field, the first read
                // sets the field to Integrate and returns it, and every later read returns the
                // stored value until the setter replaces it. Because the value is written back, a
                // serialized instance carries Integrate after any read, unlike the perspective
                // field.
                if ((_initAction.HasValue == false))
                {
                    _initAction = SalesContractIntegrationBulkActionInitActionEnum.Integrate;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }
        
        public SalesContractIntegrationBulkActionPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Default that is not stored. A null field returns Default on every read and stays
                // null, so the field only becomes non-null through the setter or a non-null
                // constructor argument.
                if ((_enumCurrentPerspective.HasValue == false))
                {
                    return SalesContractIntegrationBulkActionPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }
        
        /// <summary>
        /// This property and the thirteen that follow are virtual with protected setters, and each
        /// one simply reads or writes its backing field. The constructor assigns every one of them,
        /// so after construction none is null unless a derived class sets it so.
        /// </summary>
        public virtual SalesContractIntegrationSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
        {
            get
            {
                return _matchingResult;
            }
            protected set
            {
                _matchingResult = value;
            }
        }
        
        public virtual SalesContractIntegrationSearchQueryParametersModelValueNode SearchCriteria
        {
            get
            {
                return _searchCriteria;
            }
            protected set
            {
                _searchCriteria = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode DisplayAdvancedParams
        {
            get
            {
                return _displayAdvancedParams;
            }
            protected set
            {
                _displayAdvancedParams = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode SearchExecuted
        {
            get
            {
                return _searchExecuted;
            }
            protected set
            {
                _searchExecuted = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode PageNumber
        {
            get
            {
                return _pageNumber;
            }
            protected set
            {
                _pageNumber = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode StartIndex
        {
            get
            {
                return _startIndex;
            }
            protected set
            {
                _startIndex = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode EndIndex
        {
            get
            {
                return _endIndex;
            }
            protected set
            {
                _endIndex = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode CurrentPagingStyle
        {
            get
            {
                return _currentPagingStyle;
            }
            protected set
            {
                _currentPagingStyle = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode CustomSearchMode
        {
            get
            {
                return _customSearchMode;
            }
            protected set
            {
                _customSearchMode = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode SelectedFolder
        {
            get
            {
                return _selectedFolder;
            }
            protected set
            {
                _selectedFolder = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode ExtraFolders
        {
            get
            {
                return _extraFolders;
            }
            protected set
            {
                _extraFolders = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
        {
            get
            {
                return _customQueryResult;
            }
            protected set
            {
                _customQueryResult = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
        {
            get
            {
                return _customQueryColumns;
            }
            protected set
            {
                _customQueryColumns = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection SalesContractsSelected
        {
            get
            {
                return _salesContractsSelected;
            }
            protected set
            {
                _salesContractsSelected = value;
            }
        }
        
        public override bool IsDirty
        {
            get
            {
                // This check short-circuits left to right and stops at the first dirty node. For
                // example, if only PageNumber changed, the base, MatchingResult, SearchCriteria,
                // DisplayAdvancedParams and SearchExecuted are checked first, then evaluation
                // stops at PageNumber. It reads each backing field directly, so it assumes all
                // fourteen are non-null, which the constructor ensures. A new child field must
                // also be added here, or its changes go unreported.
                return (base.IsDirty || (((((((((((((this._matchingResult.IsDirty || this._searchCriteria.IsDirty) 
                            || this._displayAdvancedParams.IsDirty) 
                            || this._searchExecuted.IsDirty) 
                            || this._pageNumber.IsDirty) 
                            || this._startIndex.IsDirty) 
                            || this._endIndex.IsDirty) 
                            || this._currentPagingStyle.IsDirty) 
                            || this._customSearchMode.IsDirty) 
                            || this._selectedFolder.IsDirty) 
                            || this._extraFolders.IsDirty) 
                            || this._customQueryResult.IsDirty) 
                            || this._customQueryColumns.IsDirty) 
                            || this._salesContractsSelected.IsDirty));
            }
        }
        
        /// <summary>
        /// The nullable arguments are stored as given. A null argument is kept as null, so the
        /// property getters apply their own defaults later.
        /// </summary>
        public SalesContractIntegrationBulkActionModelGenerated(SalesContractIntegrationBulkActionInitActionEnum? initAction, SalesContractIntegrationBulkActionPerspectiveEnum? initPerspective)
        {
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            // The identifier names this node and records the model as its owner before any child
            // is attached.
            NodeIdentifier id = new NodeIdentifier();
            id.Name = "SalesContractIntegrationBulkActionModel";
            id.Owner = this;
            this.NodeId = id;
            // Each child is assigned through its property and then passed to AddChildNode, so the
            // backing field and the registered child refer to the same instance. Keeping the pair
            // together means a child that is assigned but not registered, or registered but not
            // assigned, cannot arise here.
            this.MatchingResult = new SalesContractIntegrationSearchQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.MatchingResult);
            this.SearchCriteria = new SalesContractIntegrationSearchQueryParametersModelValueNode();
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
            this.ExtraFolders = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode();
            this.AddChildNode(this.ExtraFolders);
            this.CustomQueryResult = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CustomQueryResult);
            this.CustomQueryColumns = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CustomQueryColumns);
            this.SalesContractsSelected = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
            this.AddChildNode(this.SalesContractsSelected);
            // The validator is attached last, after every child exists, and it is the concrete
            // non-generated validator type.
            Validator = new SalesContractIntegrationBulkActionModelValidator();
        }
    }
    
    [Serializable]
    public abstract class SalesContractIntegrationBulkActionModelValidatorGenerated : NodeValidator<Models.SalesContractIntegrationBulkActionModel>
    {
        /// <summary>
        /// isValid starts as true and nothing clears it, so every node passes validation here.
        /// </summary>
        protected override bool OnValidate(Models.SalesContractIntegrationBulkActionModel node)
        {
            bool isValid = true;
            
            return isValid;
        }
    }
    
    [Serializable]
    public abstract class SalesContractIntegrationBulkActionModelValueNodeGenerated : MVCModelValueNodeBase<Models.SalesContractIntegrationBulkActionModel>
    {
        /// <summary>
        /// The parameterless constructor leaves the wrapped value to the base. The second
        /// constructor hands an existing model to the base.
        /// </summary>
        public SalesContractIntegrationBulkActionModelValueNodeGenerated()
        {
        }
        
        public SalesContractIntegrationBulkActionModelValueNodeGenerated(Models.SalesContractIntegrationBulkActionModel value) : 
                base(value)
        {
        }
    }
    
    /// <summary>
    /// Adds no members. It only fixes NodeBase to the bulk-action model type.
    /// </summary>
    [Serializable]
    public abstract class SalesContractIntegrationBulkActionModelCollectionGenerated : NodeBase<Models.SalesContractIntegrationBulkActionModel>
    {
    }
    
    /// <summary>
    /// Adds no members. It binds the collection base to the value-node type and the model type it
    /// wraps.
    /// </summary>
    [Serializable()]
    public abstract class SalesContractIntegrationBulkActionModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<SalesContractIntegrationBulkActionModelValueNode, SalesContractIntegrationBulkActionModel>
    {
    }
}
