/*
 * Defines the abstract tree model behind a bulk action screen over opportunity widget
 * configurations, plus its validator, value node and collection base types. The constructor fixes
 * the model's node identity, creates one value node per property, attaches each as a child of the
 * model and installs the concrete validator. Dirty tracking is combined across the model and every
 * child node. The initial action and perspective come from nullable constructor arguments, and the
 * getters fill in defaults when those are null.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// OpportunitiesWidgetManagementBulkActionModelGenerated
    /// </summary>
    [Serializable]
    public abstract class OpportunitiesWidgetManagementBulkActionModelGenerated : MVCInstanceModelBase
    {


        /// <summary>
        /// May take the values defined in <see cref="OpportunitiesWidgetManagementBulkActionInitActionEnum"/>
        /// </summary>
        private OpportunitiesWidgetManagementBulkActionInitActionEnum? _initAction;

        /// <summary>
        /// May take the values defined in <see cref="OpportunitiesWidgetManagementBulkActionInitActionEnum"/>
        /// </summary>
        public OpportunitiesWidgetManagementBulkActionInitActionEnum InitAction
        {
            // When no action was supplied, the getter picks Delete and writes it back into the
            // field, so later reads return the same value without rechecking.
            get
            {
                if (! _initAction.HasValue)
                {
                    _initAction = OpportunitiesWidgetManagementBulkActionInitActionEnum.Delete;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }


        private List<string> availableScreenCodes;







        /// <summary>
        /// Like the other node fields below, this starts as null but is replaced in the
        /// constructor, so after construction it holds a child node of this model.
        /// </summary>
        private OpportunitiesWidgetIndexedSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult = null;

        /// <summary>
        /// Each node property is virtual with a protected setter: only this class and subclasses
        /// can swap the node. IsDirty reads the backing fields, so an overridden getter does not
        /// change what dirty tracking sees.
        /// </summary>
        public virtual OpportunitiesWidgetIndexedSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult 
        {
            get { return _matchingResult;}
            protected set { _matchingResult=value;}
        }

        private OpportunitiesWidgetIndexedSearchQueryParametersModelValueNode _searchCriteria = null;

        public virtual OpportunitiesWidgetIndexedSearchQueryParametersModelValueNode SearchCriteria 
        {
            get { return _searchCriteria;}
            protected set { _searchCriteria=value;}
        }

        private BooleanValueNode _displayAdvancedParams = null;

        public virtual BooleanValueNode DisplayAdvancedParams 
        {
            get { return _displayAdvancedParams;}
            protected set { _displayAdvancedParams=value;}
        }

        private BooleanValueNode _searchExecuted = null;

        public virtual BooleanValueNode SearchExecuted 
        {
            get { return _searchExecuted;}
            protected set { _searchExecuted=value;}
        }

        private Int32ValueNode _pageNumber = null;

        public virtual Int32ValueNode PageNumber 
        {
            get { return _pageNumber;}
            protected set { _pageNumber=value;}
        }

        private Int32ValueNode _startIndex = null;

        public virtual Int32ValueNode StartIndex 
        {
            get { return _startIndex;}
            protected set { _startIndex=value;}
        }

        private Int32ValueNode _endIndex = null;

        public virtual Int32ValueNode EndIndex 
        {
            get { return _endIndex;}
            protected set { _endIndex=value;}
        }

        private Int32ValueNode _currentPagingStyle = null;

        public virtual Int32ValueNode CurrentPagingStyle 
        {
            get { return _currentPagingStyle;}
            protected set { _currentPagingStyle=value;}
        }

        private BooleanValueNode _customSearchMode = null;

        public virtual BooleanValueNode CustomSearchMode 
        {
            get { return _customSearchMode;}
            protected set { _customSearchMode=value;}
        }

        private FolderModelValueNode _selectedFolder = null;

        public virtual FolderModelValueNode SelectedFolder 
        {
            get { return _selectedFolder;}
            protected set { _selectedFolder=value;}
        }

        private StringValueNode _companyCodeText = null;

        public virtual StringValueNode CompanyCodeText 
        {
            get { return _companyCodeText;}
            protected set { _companyCodeText=value;}
        }

        private KeyValuePairModelValueNodeCollectionValueNode _companyCodeAutoCompleteDatasource = null;

        public virtual KeyValuePairModelValueNodeCollectionValueNode CompanyCodeAutoCompleteDatasource 
        {
            get { return _companyCodeAutoCompleteDatasource;}
            protected set { _companyCodeAutoCompleteDatasource=value;}
        }

        private MarketModelValueNodeCollectionValueNode _markets = null;

        public virtual MarketModelValueNodeCollectionValueNode Markets 
        {
            get { return _markets;}
            protected set { _markets=value;}
        }

        private PPCatalogModelValueNodeCollectionValueNode _pPCatalogs = null;

        public virtual PPCatalogModelValueNodeCollectionValueNode PPCatalogs 
        {
            get { return _pPCatalogs;}
            protected set { _pPCatalogs=value;}
        }

        private FolderModelValueNodeCollectionValueNode _extraFolders = null;

        public virtual FolderModelValueNodeCollectionValueNode ExtraFolders 
        {
            get { return _extraFolders;}
            protected set { _extraFolders=value;}
        }

        private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult = null;

        public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult 
        {
            get { return _customQueryResult;}
            protected set { _customQueryResult=value;}
        }

        private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns = null;

        public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns 
        {
            get { return _customQueryColumns;}
            protected set { _customQueryColumns=value;}
        }

        /// <summary>
        /// Holds 64-bit integer values in a node collection, unlike the single-value nodes above.
        /// </summary>
        private Int64ValueNodeCollection _opportunitiesWidgetConfigsSelected = null;

        public virtual Int64ValueNodeCollection OpportunitiesWidgetConfigsSelected 
        {
            get { return _opportunitiesWidgetConfigsSelected;}
            protected set { _opportunitiesWidgetConfigsSelected=value;}
        }

        private StringValueNode _resultListSortOrder = null;

        /// <summary>
        /// Field ResultListSortOrder
        /// </summary>       
        public virtual StringValueNode ResultListSortOrder 
        {
            get { return _resultListSortOrder;}
            protected set { _resultListSortOrder=value;}
        }

        /// <summary>
        /// Enumeration that controls pre-defined sets of presentation layout. Being used via the IsInEditMode property - which determines if part of the view (as a whole, not only particular fields/properties) is read-only (false) or enabled for editing (true)
        /// </summary>
        private OpportunitiesWidgetManagementBulkActionPerspectiveEnum? _enumCurrentPerspective = null;

        /// <summary>
        /// Determines how attributes of the current model are presented to the client.
        /// </summary>
        public OpportunitiesWidgetManagementBulkActionPerspectiveEnum CurrentPerspective 
        {
            get 
            {
                // Unlike InitAction, the Default fallback is returned without being stored, so the
                // field stays null until a value is set.
                if (!_enumCurrentPerspective.HasValue)
                {
                    return OpportunitiesWidgetManagementBulkActionPerspectiveEnum.Default; 
                }
                else
                {
                    return _enumCurrentPerspective.Value;
                }
            }
            set { _enumCurrentPerspective = value; }
        }

        /// <summary>
        /// True if the base reports dirty or any of the 19 child node fields does. Evaluation stops
        /// at the first dirty one. Every field is dereferenced, so a subclass that sets a node to
        /// null through its protected setter will make this throw. A node added to the model needs
        /// a term here as well.
        /// </summary>
        public override bool IsDirty { get { return base.IsDirty || _matchingResult.IsDirty || _searchCriteria.IsDirty || _displayAdvancedParams.IsDirty || _searchExecuted.IsDirty || _pageNumber.IsDirty || _startIndex.IsDirty || _endIndex.IsDirty || _currentPagingStyle.IsDirty || _customSearchMode.IsDirty || _selectedFolder.IsDirty || _companyCodeText.IsDirty || _companyCodeAutoCompleteDatasource.IsDirty || _markets.IsDirty || _pPCatalogs.IsDirty || _extraFolders.IsDirty || _customQueryResult.IsDirty || _customQueryColumns.IsDirty || _opportunitiesWidgetConfigsSelected.IsDirty || _resultListSortOrder.IsDirty ; } }

        /// <summary>
        /// Either argument may be null; the InitAction and CurrentPerspective getters then supply
        /// Delete and Default.
        /// </summary>
        public OpportunitiesWidgetManagementBulkActionModelGenerated(OpportunitiesWidgetManagementBulkActionInitActionEnum? initAction, OpportunitiesWidgetManagementBulkActionPerspectiveEnum? initPerspective)
        {
            //Ininitalize on constructor so this will always be ready to serialize to the tree
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // Setup the node identifier
            NodeIdentifier myself = new NodeIdentifier();
            // The name is a fixed string, so every instance of this model gets the same node name;
            // only the Owner reference tells instances apart.
            myself.Name = "OpportunitiesWidgetManagementBulkActionModel";          
            myself.Owner = this;
            this.NodeId = myself;    
            //Create the nodes            
                   

            MatchingResult = new OpportunitiesWidgetIndexedSearchQueryResultSetModelValueNodeCollectionValueNode();
            // Each node is first assigned through its property and then attached. AddChildNode
            // receives the value read back through the virtual getter, so a subclass override is
            // already called here, before the subclass constructor body runs.
            this.AddChildNode(MatchingResult);
            SearchCriteria = new OpportunitiesWidgetIndexedSearchQueryParametersModelValueNode();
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
            CompanyCodeText = new StringValueNode();
            this.AddChildNode(CompanyCodeText);
            CompanyCodeAutoCompleteDatasource = new KeyValuePairModelValueNodeCollectionValueNode();
            this.AddChildNode(CompanyCodeAutoCompleteDatasource);
            Markets = new MarketModelValueNodeCollectionValueNode();
            this.AddChildNode(Markets);
            PPCatalogs = new PPCatalogModelValueNodeCollectionValueNode();
            this.AddChildNode(PPCatalogs);
            ExtraFolders = new FolderModelValueNodeCollectionValueNode();
            this.AddChildNode(ExtraFolders);
            CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
            this.AddChildNode(CustomQueryResult);
            CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
            this.AddChildNode(CustomQueryColumns);
            OpportunitiesWidgetConfigsSelected = new Int64ValueNodeCollection();
            this.AddChildNode(OpportunitiesWidgetConfigsSelected);
            ResultListSortOrder = new StringValueNode();
            this.AddChildNode(ResultListSortOrder);

            //Initialize the validator, this will be called automatically when the data  is going to be serialized
            this.Validator = new OpportunitiesWidgetManagementBulkActionModelValidator();
        }

    }

    /// <summary>
    /// OpportunitiesWidgetManagementBulkActionModelValidatorGenerated
    /// </summary>
    [Serializable]
    public abstract class OpportunitiesWidgetManagementBulkActionModelValidatorGenerated : NodeValidator<OpportunitiesWidgetManagementBulkActionModel>
    {                
        /// <summary>
        /// isValid is never set to false, so every node passes. The concrete validator below adds
        /// no override, so this is the result the constructor's validator gives.
        /// </summary>
        protected override bool OnValidate(OpportunitiesWidgetManagementBulkActionModel node)
        {
            bool isValid = true;
            
            return isValid;
        }
    }

    /// <summary>
    /// Wraps a whole bulk action model as a single value node, so it can sit inside another tree.
    /// The parameterless form leaves the value to the base class, and the other passes the given
    /// model to the base.
    /// </summary>
    [Serializable]
    public abstract class OpportunitiesWidgetManagementBulkActionModelValueNodeGenerated : MVCModelValueNodeBase<OpportunitiesWidgetManagementBulkActionModel>
    {
        public OpportunitiesWidgetManagementBulkActionModelValueNodeGenerated()
        { }

        public OpportunitiesWidgetManagementBulkActionModelValueNodeGenerated(OpportunitiesWidgetManagementBulkActionModel value)
            : base(value)
        { }
    }

    /// <summary>
    /// Typed node base for the model with no members of its own; the concrete collection type
    /// derives from it.
    /// </summary>
    [Serializable]
    public abstract class OpportunitiesWidgetManagementBulkActionModelCollectionGenerated : NodeBase<OpportunitiesWidgetManagementBulkActionModel>
    {
    }

    /// <summary>
    /// Collection node whose items are the value node wrapper above, each carrying one bulk action
    /// model.
    /// </summary>
    [Serializable]
    public abstract class OpportunitiesWidgetManagementBulkActionModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<OpportunitiesWidgetManagementBulkActionModelValueNode, OpportunitiesWidgetManagementBulkActionModel>
    {
    }

}
