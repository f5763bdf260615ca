using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Domain;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Tools;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
    /// Generated code for ReceiptManagementModel
    /// </summary>
    [Serializable]
    public abstract class ReceiptManagementModelGenerated : MVCInstanceModelBase
    {
        #region Data members

        /// <summary>
        /// This field is never read or written in this class.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// Null means no action was given; the InitAction getter replaces null with Index the first
        /// time it is read.
        /// </summary>
        private ReceiptManagementInitActionEnum? _initAction;
        /// <summary>
        /// Null means no perspective was given; CurrentPerspective then reports Default without
        /// storing it.
        /// </summary>
        private ReceiptManagementPerspectiveEnum? _enumCurrentPerspective = default(ReceiptManagementPerspectiveEnum?);

        /// <summary>
        /// Every child node field is set once in the constructor; IsDirty reads them all without
        /// null checks.
        /// </summary>
        private ReceiptIndexedSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;

        private ReceiptIndexedSearchQueryParametersModelValueNode _searchCriteria;

        private BooleanValueNode _displayAdvancedParams;

        private BooleanValueNode _searchExecuted;

        private Int32ValueNode _pageNumber;

        private Int32ValueNode _startIndex;

        private Int32ValueNode _endIndex;

        private Int32ValueNode _currentPagingStyle;

        private BooleanValueNode _customSearchMode;

        private FolderModelValueNode _selectedFolder;

        private DocumentTypeValueNodeCollection _documentTypes;

        private ReceiptEventValueNodeCollection _receiptEvents;

        private MessageOriginSideValueNodeCollection _messageOriginSides;

        private FolderModelValueNodeCollectionValueNode _extraFolders;

        private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;

        private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
        #endregion

        #region Public properties

        /// <summary>
        /// Action asked from page
        /// </summary>
        public ReceiptManagementInitActionEnum InitAction
        {
            // The first read stores Index, so the value stays fixed even if the default is later
            // changed.
            get
            {
                // A null passed to the constructor is treated the same as never being set.
                if (_initAction == null)
                {
                    _initAction = ReceiptManagementInitActionEnum.Index;
                }
                // This is never null here, because the branch above fills it.
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        /// <summary>
        /// Active perspective
        /// </summary>
        public ReceiptManagementPerspectiveEnum CurrentPerspective
        {
            // Unlike InitAction, a missing value is never saved, so the field stays null until it
            // is set.
            get
            {
                // Default is returned for a null perspective passed to the constructor as well as
                // for one never set.
                if (!_enumCurrentPerspective.HasValue)
                {
                    return ReceiptManagementPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            // Once set, the perspective cannot go back to null through this property.
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        /// <summary>
        /// Receipts matching criteria.
        /// </summary>
        public virtual ReceiptIndexedSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult { get { return _matchingResult; } protected set { _matchingResult = value; } }

        /// <summary>
        /// Search criteria for receipts search.
        /// </summary>
        public virtual ReceiptIndexedSearchQueryParametersModelValueNode SearchCriteria { get { return _searchCriteria; } protected set { _searchCriteria = value; } }

        /// <summary>
        /// Property to control the display of the advanced tab in the search area.
        /// </summary>
        public virtual BooleanValueNode DisplayAdvancedParams { get { return _displayAdvancedParams; } protected set { _displayAdvancedParams = value; } }

        /// <summary>
        /// Indicates if search was executed or not.
        /// </summary>
        public virtual BooleanValueNode SearchExecuted { get { return _searchExecuted; } protected set { _searchExecuted = value; } }

        /// <summary>
        /// Number of the current search page.
        /// </summary>
        public virtual Int32ValueNode PageNumber { get { return _pageNumber; } protected set { _pageNumber = value; } }

        /// <summary>
        /// Start index of the search.
        /// </summary>
        public virtual Int32ValueNode StartIndex { get { return _startIndex; } protected set { _startIndex = value; } }

        /// <summary>
        /// Last document/folder shown on the current page.
        /// </summary>
        public virtual Int32ValueNode EndIndex { get { return _endIndex; } protected set { _endIndex = value; } }

        /// <summary>
        /// Current paging style.
        /// </summary>
        public virtual Int32ValueNode CurrentPagingStyle { get { return _currentPagingStyle; } protected set { _currentPagingStyle = value; } }

        /// <summary>
        /// Indicates if the current search mode is the custom query or not.
        /// </summary>
        public virtual BooleanValueNode CustomSearchMode { get { return _customSearchMode; } protected set { _customSearchMode = value; } }

        /// <summary>
        /// Selected folder from the folders tree or from the folder columns.
        /// </summary>
        public virtual FolderModelValueNode SelectedFolder { get { return _selectedFolder; } protected set { _selectedFolder = value; } }

        /// <summary>
        /// Document types by code.
        /// </summary>
        public virtual DocumentTypeValueNodeCollection DocumentTypes { get { return _documentTypes; } protected set { _documentTypes = value; } }

        /// <summary>
        /// Available Event Types.
        /// </summary>
        public virtual ReceiptEventValueNodeCollection ReceiptEvents { get { return _receiptEvents; } protected set { _receiptEvents = value; } }

        /// <summary>
        /// Message origin sides, identified by a code.
        /// </summary>
        public virtual MessageOriginSideValueNodeCollection MessageOriginSides { get { return _messageOriginSides; } protected set { _messageOriginSides = value; } }

        /// <summary>
        /// Folders that are not found in the tree.
        /// </summary>
        public virtual FolderModelValueNodeCollectionValueNode ExtraFolders { get { return _extraFolders; } protected set { _extraFolders = value; } }

        /// <summary>
        /// Result rows of the query
        /// </summary>
        public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult { get { return _customQueryResult; } protected set { _customQueryResult = value; } }

        /// <summary>
        /// Result columns of the query
        /// </summary>
        public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns { get { return _customQueryColumns; } protected set { _customQueryColumns = value; } }

        /// <summary>
        /// The model counts as changed if the base or any child node has unsaved changes.
        /// </summary>
        public override bool IsDirty
        { 
            // Any child field set to null would throw here, so subclasses that replace a node
            // through the protected setters must keep it non-null.
            get
            {
                // The list must match the child nodes created in the constructor; a node left out
                // here would hide its changes.
                return (base.IsDirty || _matchingResult.IsDirty || _searchCriteria.IsDirty || _displayAdvancedParams.IsDirty || _searchExecuted.IsDirty || _pageNumber.IsDirty || _startIndex.IsDirty || _endIndex.IsDirty || _currentPagingStyle.IsDirty || _customSearchMode.IsDirty || _selectedFolder.IsDirty || _documentTypes.IsDirty || _receiptEvents.IsDirty || _messageOriginSides.IsDirty || _extraFolders.IsDirty || _customQueryResult.IsDirty || _customQueryColumns.IsDirty);
               }
            }

        #endregion

        /// <summary>
        /// Constructor to initialize node ids and register child nodes
        /// </summary>
        public ReceiptManagementModelGenerated(ReceiptManagementInitActionEnum? initAction, ReceiptManagementPerspectiveEnum? initPerspective)
        {
            // Both values may be null; the property getters supply Index and Default when they are
            // read.
            _initAction = initAction;
            // The stored value stays null when no perspective is given, so CurrentPerspective
            // reports Default.
            _enumCurrentPerspective = initPerspective;

            // Generate node id
            this.NodeId = new NodeIdentifier { Name = "ReceiptManagementModel", Owner = this };
            
            // Initialize member nodes
            MatchingResult = new ReceiptIndexedSearchQueryResultSetModelValueNodeCollectionValueNode();
            // Each node is created through its property and then registered as a child, so tree
            // operations on the model reach it.
            this.AddChildNode(MatchingResult);
            // The search criteria get their own child node, separate from the results they
            // produce.
            SearchCriteria = new ReceiptIndexedSearchQueryParametersModelValueNode();
            this.AddChildNode(SearchCriteria);
            // A new BooleanValueNode is used for the advanced-tab flag; its starting value is
            // whatever that node type gives.
            DisplayAdvancedParams = new BooleanValueNode();
            this.AddChildNode(DisplayAdvancedParams);
            SearchExecuted = new BooleanValueNode();
            this.AddChildNode(SearchExecuted);
            // PageNumber, StartIndex, EndIndex and CurrentPagingStyle are paging state and start
            // empty, before any search runs.
            PageNumber = new Int32ValueNode();
            this.AddChildNode(PageNumber);
            StartIndex = new Int32ValueNode();
            this.AddChildNode(StartIndex);
            EndIndex = new Int32ValueNode();
            this.AddChildNode(EndIndex);
            CurrentPagingStyle = new Int32ValueNode();
            this.AddChildNode(CurrentPagingStyle);
            // Tells the view whether the custom query results or the indexed search results apply.
            CustomSearchMode = new BooleanValueNode();
            this.AddChildNode(CustomSearchMode);
            // Starts empty; it is filled when a folder is picked from the tree or from the folder
            // columns.
            SelectedFolder = new FolderModelValueNode();
            this.AddChildNode(SelectedFolder);
            // These lookup collections start empty and are filled in later, before the screen uses
            // them.
            DocumentTypes = new DocumentTypeValueNodeCollection();
            this.AddChildNode(DocumentTypes);
            ReceiptEvents = new ReceiptEventValueNodeCollection();
            this.AddChildNode(ReceiptEvents);
            MessageOriginSides = new MessageOriginSideValueNodeCollection();
            this.AddChildNode(MessageOriginSides);
            // Holds folders that are missing from the folder tree.
            ExtraFolders = new FolderModelValueNodeCollectionValueNode();
            this.AddChildNode(ExtraFolders);
            // The custom query result holds rows and columns as separate nodes that go together.
            CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
            this.AddChildNode(CustomQueryResult);
            CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
            this.AddChildNode(CustomQueryColumns);
            
            // The validator is set after all child nodes exist, so it sees the model fully built.
            Validator = new ReceiptManagementModelValidator();
        }
    }

    #region Node validation

    /// <summary>
    /// Provides basic validation for ReceiptManagementModel
    /// </summary>
    [Serializable]
    public abstract class ReceiptManagementModelValidatorGenerated : NodeValidator<ReceiptManagementModel>
    {
        /// <summary>
        /// Validate a node
        /// </summary>
        /// <param name="node">Node to validate</param>
        /// <returns>True if ok, false if node is not valid</returns>
        protected override bool OnValidate(ReceiptManagementModel node)
        {
            // No rule is checked here, so every ReceiptManagementModel passes; subclasses override
            // OnValidate to add checks.
            bool isValid = true;
            return isValid;
        }
    }

    #endregion

    /// <summary>
    /// Generated code for ReceiptManagementModelValueNode
    /// </summary>
    [Serializable]
    public abstract class ReceiptManagementModelValueNodeGenerated : MVCModelValueNodeBase<ReceiptManagementModel>
    {
        /// <summary>
        /// Constructor for ReceiptManagementModelValueNode
        /// </summary>
        public ReceiptManagementModelValueNodeGenerated() { }
        /// <summary>
        /// Constructor for ReceiptManagementModelValueNode
        /// </summary>
        /// <param name="value">Value of ReceiptManagementModelValueNode</param>
        public ReceiptManagementModelValueNodeGenerated(ReceiptManagementModel value) : base(value) { }
    }

    /// <summary>
    /// Generated code for ReceiptManagementModelCollection
    /// </summary>
    [Serializable]
    public abstract class ReceiptManagementModelCollectionGenerated : NodeBase<ReceiptManagementModel>
    {
    }

    /// <summary>
    /// Generated code for ReceiptManagementModelValueNodeCollectionValueNode
    /// </summary>
    [Serializable]
    public abstract class ReceiptManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ReceiptManagementModelValueNode, ReceiptManagementModel>
    {
    }
}
