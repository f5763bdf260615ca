/*
 * Defines the generated base layer for the bulk-action model over operation types: the model
 * itself, its validator, a value-node wrapper, a collection and a value-node collection. The model
 * constructor stores the requested init action and perspective, names its own node and creates
 * each search, paging, folder, custom-query and selection node, registering each one as a child.
 * It then installs the validator, whose check accepts any model. Dirtiness is aggregated: the
 * model counts as dirty when its base or any registered child is dirty. Adding a node means
 * touching the field list, a property, the constructor and IsDirty together.
 */
namespace AlneDex.Mvc.Community.Operations.Models.Generated
{

    // Standard imports
    using System;
    using System.Collections.Generic;
    //
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    //
    using AlneDex.Mvc.Community.Operations;
    using AlneDex.Mvc.Community.Operations.Models;

    /**
     * <summary>
     * Modificare degli OperationTypes - AzioniBulk - Model : OperationTypeManagementBulkActionModel
     * </summary>
     */
    [Serializable]
    public abstract class OperationTypeManagementBulkActionModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Kept nullable so a null constructor argument can be resolved lazily by the InitAction
        /// getter instead of at construction time.
        /// </summary>
        private System.Nullable<OperationTypeManagementBulkActionInitActionEnum> _initAction;
        private List<string> availableScreenCodes;
        private OperationTypeSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
        private OperationTypeSearchQueryParametersModelValueNode _searchCriteria;
        private BooleanValueNode _displayAdvancedParams;
        private BooleanValueNode _searchExecuted;
        private Int32ValueNode _pageNumber;
        private Int32ValueNode _startIndex;
        private Int32ValueNode _endIndex;
        private Int32ValueNode _currentPagingStyle;
        private BooleanValueNode _customSearchMode;
        private FolderModelValueNode _selectedFolder;
        private BaseStateValueNodeCollection _baseStates;
        private FolderModelValueNodeCollectionValueNode _extraFolders;
        private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
        private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
        private Int64ValueNodeCollection _operationTypesSelected;
        private StringValueNode _resultListSortOrder;
        /// <summary>
        /// Nullable like the init action, but its getter never writes the fallback back, so the
        /// field stays null until a value is set.
        /// </summary>
        private System.Nullable<OperationTypeManagementBulkActionPerspectiveEnum> _enumCurrentPerspective = default(System.Nullable<OperationTypeManagementBulkActionPerspectiveEnum>);

        public OperationTypeManagementBulkActionInitActionEnum InitAction
        {
            get
            {
                // Example: built with initAction null, the first read stores Activate in the field
                // and returns it, and every later read returns that stored value; a non-null
                // argument is returned unchanged.
                if (!_initAction.HasValue)
                {
                    _initAction = OperationTypeManagementBulkActionInitActionEnum.Activate;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        public OperationTypeManagementBulkActionPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Default is returned without being cached, so the getter always reports Default
                // while nothing has been assigned.
                if (!_enumCurrentPerspective.HasValue)
                {
                    return OperationTypeManagementBulkActionPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        /// <summary>
        /// Each node property has a protected setter, so only this class hierarchy can swap the
        /// node instance; the constructor assigns every one of them before registering it as a
        /// child.
        /// </summary>
        public virtual OperationTypeSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
        {
            get { return _matchingResult; }
            protected set { _matchingResult = value; }
        }

        public virtual OperationTypeSearchQueryParametersModelValueNode SearchCriteria
        {
            get { return _searchCriteria; }
            protected set { _searchCriteria = value; }
        }

        public virtual BooleanValueNode DisplayAdvancedParams
        {
            get { return _displayAdvancedParams; }
            protected set { _displayAdvancedParams = value; }
        }

        public virtual BooleanValueNode SearchExecuted
        {
            get { return _searchExecuted; }
            protected set { _searchExecuted = value; }
        }

        public virtual Int32ValueNode PageNumber
        {
            get { return _pageNumber; }
            protected set { _pageNumber = value; }
        }

        public virtual Int32ValueNode StartIndex
        {
            get { return _startIndex; }
            protected set { _startIndex = value; }
        }

        public virtual Int32ValueNode EndIndex
        {
            get { return _endIndex; }
            protected set { _endIndex = value; }
        }

        public virtual Int32ValueNode CurrentPagingStyle
        {
            get { return _currentPagingStyle; }
            protected set { _currentPagingStyle = value; }
        }

        public virtual BooleanValueNode CustomSearchMode
        {
            get { return _customSearchMode; }
            protected set { _customSearchMode = value; }
        }

        public virtual FolderModelValueNode SelectedFolder
        {
            get { return _selectedFolder; }
            protected set { _selectedFolder = value; }
        }

        public virtual BaseStateValueNodeCollection BaseStates
        {
            get { return _baseStates; }
            protected set { _baseStates = value; }
        }

        public virtual FolderModelValueNodeCollectionValueNode ExtraFolders
        {
            get { return _extraFolders; }
            protected set { _extraFolders = value; }
        }

        public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
        {
            get { return _customQueryResult; }
            protected set { _customQueryResult = value; }
        }

        public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
        {
            get { return _customQueryColumns; }
            protected set { _customQueryColumns = value; }
        }

        /// <summary>
        /// Collection of Int64 values kept as a child node of the model, so changes to it count
        /// toward IsDirty like the other nodes.
        /// </summary>
        public virtual Int64ValueNodeCollection OperationTypesSelected
        {
            get { return _operationTypesSelected; }
            protected set { _operationTypesSelected = value; }
        }

        public virtual StringValueNode ResultListSortOrder
        {
            get { return _resultListSortOrder; }
            protected set { _resultListSortOrder = value; }
        }

        /// <summary>
        /// The check short-circuits at the first dirty node and dereferences every field, so it
        /// relies on each node being non-null as the constructor leaves it; a subclass that sets
        /// one to null through its protected setter would make this getter throw a
        /// NullReferenceException.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                    || _matchingResult.IsDirty
                    || _searchCriteria.IsDirty
                    || _displayAdvancedParams.IsDirty
                    || _searchExecuted.IsDirty
                    || _pageNumber.IsDirty
                    || _startIndex.IsDirty
                    || _endIndex.IsDirty
                    || _currentPagingStyle.IsDirty
                    || _customSearchMode.IsDirty
                    || _selectedFolder.IsDirty
                    || _baseStates.IsDirty
                    || _extraFolders.IsDirty
                    || _customQueryResult.IsDirty
                    || _customQueryColumns.IsDirty
                    || _operationTypesSelected.IsDirty
                    || _resultListSortOrder.IsDirty;
            }
        }

        /**
         * <summary>
         * Modificare degli OperationTypes - AzioniBulk - Model : OperationTypeManagementBulkActionModel
         * </summary>
         */
        public OperationTypeManagementBulkActionModelGenerated (
                System.Nullable<OperationTypeManagementBulkActionInitActionEnum> initAction,
                System.Nullable<OperationTypeManagementBulkActionPerspectiveEnum> initPerspective
            )
        {
            // The raw nullable values are stored as given, and the InitAction and
            // CurrentPerspective getters supply the fallbacks.
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;

            // The model identifies itself by a fixed name and names itself as the owner before any
            // child node is attached.
            NodeIdentifier nodeId = new NodeIdentifier();
            nodeId.Name = "OperationTypeManagementBulkActionModel";
            nodeId.Owner = this;
            this.NodeId = nodeId;

            // Each node is created through its property setter and immediately passed to
            // AddChildNode, so the field and the registered child are the same instance that
            // IsDirty later reads.
            MatchingResult = new OperationTypeSearchQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(MatchingResult);
            SearchCriteria = new OperationTypeSearchQueryParametersModelValueNode();
            this.AddChildNode(SearchCriteria);
            DisplayAdvancedParams = new BooleanValueNode();
            this.AddChildNode(DisplayAdvancedParams);
            SearchExecuted = new BooleanValueNode();
            this.AddChildNode(SearchExecuted);
            PageNumber = new Int32ValueNode();
            this.AddChildNode(PageNumber);
            StartIndex = new Int32ValueNode();
            this.AddChildNode(StartIndex);
            EndIndex = new Int32ValueNode();
            this.AddChildNode(EndIndex);
            CurrentPagingStyle = new Int32ValueNode();
            this.AddChildNode(CurrentPagingStyle);
            CustomSearchMode = new BooleanValueNode();
            this.AddChildNode(CustomSearchMode);
            SelectedFolder = new FolderModelValueNode();
            this.AddChildNode(SelectedFolder);
            BaseStates = new BaseStateValueNodeCollection();
            this.AddChildNode(BaseStates);
            ExtraFolders = new FolderModelValueNodeCollectionValueNode();
            this.AddChildNode(ExtraFolders);
            CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
            this.AddChildNode(CustomQueryResult);
            CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
            this.AddChildNode(CustomQueryColumns);
            OperationTypesSelected = new Int64ValueNodeCollection();
            this.AddChildNode(OperationTypesSelected);
            ResultListSortOrder = new StringValueNode();
            this.AddChildNode(ResultListSortOrder);

            // The concrete validator is installed last. Because its OnValidate comes from the
            // generated validator below, validation of this model currently succeeds whatever the
            // node values are.
            base.Validator = new OperationTypeManagementBulkActionModelValidator();
        }
    }

    /**
     * <summary>
     * Modificare degli OperationTypes - AzioniBulk - Model : OperationTypeManagementBulkActionModel
     * </summary>
     */
    [Serializable]
    public abstract class OperationTypeManagementBulkActionModelValidatorGenerated : NodeValidator<OperationTypeManagementBulkActionModel>
    {
        protected OperationTypeManagementBulkActionModelValidatorGenerated()
        {
        }

        /// <summary>
        /// No node is inspected: the flag starts true and is returned unchanged, so every model
        /// passes. Checks added by overriding this method in a subclass replace that result.
        /// </summary>
        protected override bool OnValidate(OperationTypeManagementBulkActionModel node)
        {
            bool valid = true;
            return valid;
        }
    }

    /**
     * <summary>
     * Modificare degli OperationTypes - AzioniBulk - Model : OperationTypeManagementBulkActionModel
     * </summary>
     */
    [Serializable]
    public abstract class OperationTypeManagementBulkActionModelValueNodeGenerated : MVCModelValueNodeBase<OperationTypeManagementBulkActionModel>
    {
        /// <summary>
        /// The parameterless form builds a wrapper with no model supplied, for callers that set the
        /// value afterwards.
        /// </summary>
        public OperationTypeManagementBulkActionModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Hands the given model to the MVCModelValueNodeBase constructor, so the wrapper starts
        /// out holding that model.
        /// </summary>
        public OperationTypeManagementBulkActionModelValueNodeGenerated(OperationTypeManagementBulkActionModel value) :
            base(value)
        {
        }
    }

    /**
     * <summary>
     * Modificare degli OperationTypes - AzioniBulk - Model : OperationTypeManagementBulkActionModel
     * </summary>
     */
    [Serializable]
    public abstract class OperationTypeManagementBulkActionModelCollectionGenerated : NodeBase<OperationTypeManagementBulkActionModel>
    {
        /// <summary>
        /// The protected constructor means only subclasses can create this collection, and the
        /// concrete collection class exposes it publicly.
        /// </summary>
        protected OperationTypeManagementBulkActionModelCollectionGenerated()
        {
        }
    }

    /**
     * <summary>
     * Modificare degli OperationTypes - AzioniBulk - Model : OperationTypeManagementBulkActionModel
     * </summary>
     */
    [Serializable]
    public abstract class OperationTypeManagementBulkActionModelValueNodeCollectionValueNodeGenerated :
        MVCModelValueNodeCollectionBase<OperationTypeManagementBulkActionModelValueNode, OperationTypeManagementBulkActionModel>
    {
        /// <summary>
        /// The base is typed on both the wrapper node and the model it wraps, tying each item of
        /// the collection to one bulk-action model.
        /// </summary>
        protected OperationTypeManagementBulkActionModelValueNodeCollectionValueNodeGenerated()
        {
        }
    }

}
