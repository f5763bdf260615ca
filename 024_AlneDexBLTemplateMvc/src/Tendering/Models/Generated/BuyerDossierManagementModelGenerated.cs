/*
 * Builds the state tree for the buyer dossier management screen. It is an abstract model that owns
 * an init action, a perspective and twenty-four child value nodes for search criteria, results,
 * paging values, folders, operations, custom query output and user selections. The constructor
 * stores the two nullable start values, names the node, then creates each child and attaches it
 * with AddChildNode before installing a BuyerDossierManagementModelValidator. IsDirty combines the
 * base flag with every child's own flag, so a change in any child marks the whole model dirty.
 * Outside this class, children can only be replaced through the protected setters.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Operations.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
    /// The class that defines the model generated for BuyerDossierManagementModel 
    /// </summary>
    [Serializable]
    public abstract class BuyerDossierManagementModelGenerated : MVCInstanceModelBase
    {
        #region Properties

        /// <summary>
        /// Get or set the __InitAction__.
        /// </summary>
        public BuyerDossierManagementInitActionEnum InitAction
        {
            // Reads lazily: a null start value is replaced by Index and written back into the
            // field. For a model built with initAction null, the first read stores Index and every
            // later read returns that stored value until the setter changes it.
            get
            {
                if (!_initAction.HasValue)
                {
                    _initAction = BuyerDossierManagementInitActionEnum.Index;
                }

                return _initAction.Value;
            }

            // Assigning overwrites any value given to the constructor or filled in by the getter.
            // Because the property type is non-nullable, the field can no longer be null once it
            // is set here.
            set
            {
                _initAction = value;
            }
        }

        /// <summary>
        /// Unlike InitAction, the fallback Default is returned without being stored, so
        /// _enumCurrentPerspective stays null until the setter or the constructor supplies a value.
        /// A model built with initPerspective null reports Default on every read while its field
        /// still has no value.
        /// </summary>
        public BuyerDossierManagementPerspectiveEnum CurrentPerspective { 
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                {
                    return BuyerDossierManagementPerspectiveEnum.Default;
                }

                return _enumCurrentPerspective.Value;
            }
            set
            {
                // Setting Default explicitly stores a value, but through the getter this cannot be
                // told apart from leaving the field null.
                _enumCurrentPerspective = value;
            }
        }

        #endregion

        #region Node Declarations

        /// <summary>
        /// Get the __MatchingResult__ node, that given a set of Search Parameters for the buyer dossiers, find all of those that match the received criteria
        /// </summary>
        public virtual BuyerDossierSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
        {
            // Each node property is virtual with a protected setter, but IsDirty reads the backing
            // fields directly. A subclass that overrides a getter to return another node changes
            // what callers see, not what the dirty check inspects.
            get { return _matchingResult; }
            protected set { _matchingResult = value; }
        }

        /// <summary>
        /// Get the __SearchCriteria__ node, which is a group of parameters for searching the buyer dossiers
        /// </summary>
        public virtual BuyerDossierSearchQueryParametersModelValueNode SearchCriteria
        {
            get { return _searchCriteria; }
            protected set { _searchCriteria = value; }
        }

        /// <summary>
        /// Get the __DisplayAdvancedParams__ node
        /// </summary>
        public virtual BooleanValueNode DisplayAdvancedParams
        {
            get { return _displayAdvancedParams; }
            protected set { _displayAdvancedParams = value; }
        }

        /// <summary>
        /// Get the __SearchExecuted__ node
        /// </summary>
        public virtual BooleanValueNode SearchExecuted
        {
            get { return _searchExecuted; }
            protected set { _searchExecuted = value; }
        }

        /// <summary>
        /// Get the __PageNumber__ node
        /// </summary>
        public virtual Int32ValueNode PageNumber
        {
            get { return _pageNumber; }
            protected set { _pageNumber = value; }
        }

        /// <summary>
        /// Get the __StartIndex__ node
        /// </summary>
        public virtual Int32ValueNode StartIndex
        {
            get { return _startIndex; }
            protected set { _startIndex = value; }
        }

        /// <summary>
        /// Get the __EndIndex__ node
        /// </summary>
        public virtual Int32ValueNode EndIndex
        {
            get { return _endIndex; }
            protected set { _endIndex = value; }
        }

        /// <summary>
        /// Get the __CurrentPagingStyle__ node
        /// </summary>
        public virtual Int32ValueNode CurrentPagingStyle
        {
            get { return _currentPagingStyle; }
            protected set { _currentPagingStyle = value; }
        }

        /// <summary>
        /// Get the __CustomSearchMode__ node
        /// </summary>
        public virtual BooleanValueNode CustomSearchMode
        {
            get { return _customSearchMode; }
            protected set { _customSearchMode = value; }
        }

        /// <summary>
        /// Get the __SelectedFolder__ node
        /// </summary>
        public virtual FolderModelValueNode SelectedFolder
        {
            get { return _selectedFolder; }
            protected set { _selectedFolder = value; }
        }

        /// <summary>
        /// Get the __BusinessOperationIdText__ node
        /// </summary>
        public virtual StringValueNode BusinessOperationIdText
        {
            get { return _businessOperationIdText; }
            protected set { _businessOperationIdText = value; }
        }

        /// <summary>
        /// Get the __BusinessOperationIdAutoCompleteDatasource__ node
        /// </summary>
        public virtual KeyValuePairModelValueNodeCollectionValueNode BusinessOperationIdAutoCompleteDatasource
        {
            get { return _businessOperationIdAutoCompleteDatasource; }
            protected set { _businessOperationIdAutoCompleteDatasource = value; }
        }

        /// <summary>
        /// Get the __ProcedureProfileCatalogs__ node, that given an external ProcedureProfileCatalogsContainer generated by an external Engine, persists the model back to database
        /// </summary>
        public virtual ProcedureProfileCatalogModelValueNodeCollectionValueNode ProcedureProfileCatalogs
        {
            get { return _procedureProfileCatalogs; }
            protected set { _procedureProfileCatalogs = value; }
        }

        /// <summary>
        /// Get the __BuyerDossierStates__ node
        /// </summary>
        public virtual BuyerDossierStateValueNodeCollection BuyerDossierStates
        {
            // BuyerDossierStates and the two SelectionToRemove children are ValueNodeCollection
            // types, while the other list children are CollectionValueNode types. This class calls
            // IsDirty and AddChildNode on both kinds in the same way.
            get { return _buyerDossierStates; }
            protected set { _buyerDossierStates = value; }
        }

        /// <summary>
        /// Get the __ExtraFolders__ node
        /// </summary>
        public virtual FolderModelValueNodeCollectionValueNode ExtraFolders
        {
            get { return _extraFolders; }
            protected set { _extraFolders = value; }
        }

        /// <summary>
        /// Get the __CustomQueryResult__ node
        /// </summary>
        public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
        {
            get { return _customQueryResult; }
            protected set { _customQueryResult = value; }
        }

        /// <summary>
        /// Get the __CustomQueryColumns__ node
        /// </summary>
        public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
        {
            get { return _customQueryColumns; }
            protected set { _customQueryColumns = value; }
        }

        /// <summary>
        /// Get the __Operations__ node
        /// </summary>
        public virtual OperationModelValueNodeCollectionValueNode Operations
        {
            get { return _operations; }
            protected set { _operations = value; }
        }

        /// <summary>
        /// Get the __OperationName__ node
        /// </summary>
        public virtual StringValueNode OperationName
        {
            get { return _operationName; }
            protected set { _operationName = value; }
        }

        /// <summary>
        /// Get the __ContractNoticeAccessList__ node
        /// </summary>
        public virtual ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNodeCollectionValueNode ContractNoticeAccessList
        {
            get { return _contractNoticeAccessList; }
            protected set { _contractNoticeAccessList = value; }
        }

        /// <summary>
        /// Get the __CreatedUserCodeSelectionToRemove__ node
        /// </summary>
        public virtual StringValueNodeCollection CreatedUserCodeSelectionToRemove
        {
            // The two SelectionToRemove collections hold plain strings, while their Selected
            // counterparts hold user reference nodes. Each of the four is a separate child, so a
            // change in any one of them alone makes the model dirty.
            get { return _createdUserCodeSelectionToRemove; }
            protected set { _createdUserCodeSelectionToRemove = value; }
        }

        /// <summary>
        /// Get the __SelectedCreatedUserCode__ node
        /// </summary>
        public virtual UserRefModelValueNodeCollectionValueNode SelectedCreatedUserCode
        {
            get { return _selectedCreatedUserCode; }
            protected set { _selectedCreatedUserCode = value; }
        }

        /// <summary>
        /// Get the __PublishedUserCodeSelectionToRemove__ node
        /// </summary>
        public virtual StringValueNodeCollection PublishedUserCodeSelectionToRemove
        {
            get { return _publishedUserCodeSelectionToRemove; }
            protected set { _publishedUserCodeSelectionToRemove = value; }
        }

        /// <summary>
        /// Get the __SelectedPublishedUserCode__ node
        /// </summary>
        public virtual UserRefModelValueNodeCollectionValueNode SelectedPublishedUserCode
        {
            get { return _selectedPublishedUserCode; }
            protected set { _selectedPublishedUserCode = value; }
        }

        #endregion

        #region Dirty Management

        /// <summary>
        /// Gets a value indicating if this value node instance is dirty
        /// </summary>
        public override bool IsDirty { 
            get { 
                // Combines the flags with short-circuiting OR in declaration order, so evaluation
                // stops at the first dirty part. For example, if SearchCriteria is dirty, no later
                // child is asked. Every field is dereferenced without a null check, which relies
                // on the constructor having filled all twenty-four and on subclasses never passing
                // null to a protected setter.
                return base.IsDirty ||
 					    _matchingResult.IsDirty ||
 					    _searchCriteria.IsDirty ||
 					    _displayAdvancedParams.IsDirty ||
 					    _searchExecuted.IsDirty ||
 					    _pageNumber.IsDirty ||
 					    _startIndex.IsDirty ||
 					    _endIndex.IsDirty ||
 					    _currentPagingStyle.IsDirty ||
 					    _customSearchMode.IsDirty ||
 					    _selectedFolder.IsDirty ||
 					    _businessOperationIdText.IsDirty ||
 					    _businessOperationIdAutoCompleteDatasource.IsDirty ||
 					    _procedureProfileCatalogs.IsDirty ||
 					    _buyerDossierStates.IsDirty ||
 					    _extraFolders.IsDirty ||
 					    _customQueryResult.IsDirty ||
 					    _customQueryColumns.IsDirty ||
 					    _operations.IsDirty ||
 					    _operationName.IsDirty ||
 					    _contractNoticeAccessList.IsDirty ||
 					    _createdUserCodeSelectionToRemove.IsDirty ||
 					    _selectedCreatedUserCode.IsDirty ||
 					    _publishedUserCodeSelectionToRemove.IsDirty ||
 					    _selectedPublishedUserCode.IsDirty
 					    ;
            }
        }
        #endregion

        #region Fields
        /// <summary>
        /// Null means no init action was given; the InitAction getter turns it into Index on first
        /// read.
        /// </summary>
        private BuyerDossierManagementInitActionEnum? _initAction;


        /// <summary>
        /// Null means no perspective was chosen, and CurrentPerspective maps it to Default on each
        /// read without changing the field. The constructor overwrites this initializer with its
        /// initPerspective argument.
        /// </summary>
        private BuyerDossierManagementPerspectiveEnum? _enumCurrentPerspective = null;

 		private List<string>	availableScreenCodes;

        /// <summary>
        /// Backing fields for the child nodes. Each is created once in the constructor, attached as
        /// a child there, and read by IsDirty.
        /// </summary>
        private BuyerDossierSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
        private BuyerDossierSearchQueryParametersModelValueNode _searchCriteria;
        private BooleanValueNode _displayAdvancedParams;
        private BooleanValueNode _searchExecuted;
        private Int32ValueNode _pageNumber;
        private Int32ValueNode _startIndex;
        private Int32ValueNode _endIndex;
        private Int32ValueNode _currentPagingStyle;
        private BooleanValueNode _customSearchMode;
        private FolderModelValueNode _selectedFolder;
        private StringValueNode _businessOperationIdText;
        private KeyValuePairModelValueNodeCollectionValueNode _businessOperationIdAutoCompleteDatasource;
        private ProcedureProfileCatalogModelValueNodeCollectionValueNode _procedureProfileCatalogs;
        private BuyerDossierStateValueNodeCollection _buyerDossierStates;
        private FolderModelValueNodeCollectionValueNode _extraFolders;
        private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
        private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
        private OperationModelValueNodeCollectionValueNode _operations;
        private StringValueNode _operationName;
        private ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNodeCollectionValueNode _contractNoticeAccessList;
        private StringValueNodeCollection _createdUserCodeSelectionToRemove;
        private UserRefModelValueNodeCollectionValueNode _selectedCreatedUserCode;
        private StringValueNodeCollection _publishedUserCodeSelectionToRemove;
        private UserRefModelValueNodeCollectionValueNode _selectedPublishedUserCode;

        #endregion

        #region Constructor
        /// <summary>
        /// Creates a new instance of BuyerDossierManagementModel 
        /// </summary>
        public BuyerDossierManagementModelGenerated(
            BuyerDossierManagementInitActionEnum? initAction
			, BuyerDossierManagementPerspectiveEnum? initPerspective


			)
        {
			// The nullable start values are kept as given, so passing null leaves the choice to
			// the fallbacks in the property getters.
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;

            // The node identity is set before any child is attached; it names the model and points
            // its owner back at this instance.
            NodeIdentifier nodeId = new NodeIdentifier();
            nodeId.Name = "BuyerDossierManagementModel";
            nodeId.Owner = this;
            this.NodeId = nodeId;

            // Add Child Nodes
            MatchingResult = new BuyerDossierSearchQueryResultSetModelValueNodeCollectionValueNode();
            // Each child is created through its property setter and then attached by reading the
            // property back. Both accessors are virtual, so a subclass override decides what is
            // stored and what AddChildNode receives, and it runs before the subclass's own
            // constructor body. Children are attached in the same order in which they are declared
            // and checked by IsDirty.
            this.AddChildNode(MatchingResult);
            SearchCriteria = new BuyerDossierSearchQueryParametersModelValueNode();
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
            BusinessOperationIdText = new StringValueNode();
            this.AddChildNode(BusinessOperationIdText);
            BusinessOperationIdAutoCompleteDatasource = new KeyValuePairModelValueNodeCollectionValueNode();
            this.AddChildNode(BusinessOperationIdAutoCompleteDatasource);
            ProcedureProfileCatalogs = new ProcedureProfileCatalogModelValueNodeCollectionValueNode();
            this.AddChildNode(ProcedureProfileCatalogs);
            BuyerDossierStates = new BuyerDossierStateValueNodeCollection();
            this.AddChildNode(BuyerDossierStates);
            ExtraFolders = new FolderModelValueNodeCollectionValueNode();
            this.AddChildNode(ExtraFolders);
            CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
            this.AddChildNode(CustomQueryResult);
            CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
            this.AddChildNode(CustomQueryColumns);
            Operations = new OperationModelValueNodeCollectionValueNode();
            this.AddChildNode(Operations);
            OperationName = new StringValueNode();
            this.AddChildNode(OperationName);
            ContractNoticeAccessList = new ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(ContractNoticeAccessList);
            CreatedUserCodeSelectionToRemove = new StringValueNodeCollection();
            this.AddChildNode(CreatedUserCodeSelectionToRemove);
            SelectedCreatedUserCode = new UserRefModelValueNodeCollectionValueNode();
            this.AddChildNode(SelectedCreatedUserCode);
            PublishedUserCodeSelectionToRemove = new StringValueNodeCollection();
            this.AddChildNode(PublishedUserCodeSelectionToRemove);
            SelectedPublishedUserCode = new UserRefModelValueNodeCollectionValueNode();
            // The last child is attached before Validator is assigned, so the validator is
            // installed only once the tree is complete. BuyerDossierManagementModelValidator adds
            // nothing to its generated base, whose OnValidate returns true for any node.
            this.AddChildNode(SelectedPublishedUserCode);

            // Set the validator
            this.Validator = new BuyerDossierManagementModelValidator();
        }
        #endregion

    }
}
