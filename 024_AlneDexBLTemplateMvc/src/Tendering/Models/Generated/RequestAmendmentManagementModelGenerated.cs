/*
 * Defines the generated base for the request amendment management screen model, plus the
 * validator, value-node and collection wrappers for that model. Construction names the node and
 * builds fifteen child value nodes covering criteria, results, paging values, folders, states and
 * custom query rows and columns. It registers each child with AddChildNode and attaches a
 * validator last. Init action falls back to Index and perspective to Default when not given, and
 * IsDirty folds the model's own flag together with all fifteen children.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    using System;
    using System.Collections.Generic;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    #region Validator
    [Serializable]
    public abstract class RequestAmendmentManagementModelValidatorGenerated : NodeValidator<RequestAmendmentManagementModel>
    {
        /// <summary>
        /// Returns true for every node, so nothing is rejected at this level.
        /// </summary>
        protected override bool OnValidate(RequestAmendmentManagementModel node)
        {
            return true;
        }
    }
    #endregion

    #region General Model
    #region Single Instance
    [Serializable]
    public abstract class RequestAmendmentManagementModelValueNodeGenerated : MVCModelValueNodeBase<RequestAmendmentManagementModel>
    {
        /// <summary>
        /// The parameterless form leaves the wrapped model to the base class; the other form wraps
        /// the model instance it is given.
        /// </summary>
        public RequestAmendmentManagementModelValueNodeGenerated() : base() {}

        public RequestAmendmentManagementModelValueNodeGenerated(RequestAmendmentManagementModel value) : base(value) {}
    }
    #endregion

    #region Collection
    [Serializable]
    public abstract class RequestAmendmentManagementModelCollectionGenerated : NodeBase<RequestAmendmentManagementModel>
    {

    }
    #region Custom Value Node Array Value Node Collection
    [Serializable]
    public abstract class RequestAmendmentManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<RequestAmendmentManagementModelValueNode, RequestAmendmentManagementModel>
    {

    }
    #endregion
    #endregion
    #endregion

    #region Instance Model
    [Serializable]
    public abstract class RequestAmendmentManagementModelGenerated : MVCInstanceModelBase
    {
        #region Init Action
        private RequestAmendmentManagementInitActionEnum? _initAction;
        
        /// <summary>
        /// A null field is replaced by Index on the first read and stored, so the value stays Index
        /// until the setter changes it. A model constructed with a null initAction therefore
        /// reports Index.
        /// </summary>
        public RequestAmendmentManagementInitActionEnum InitAction
        {
            get
            {
                if(!_initAction.HasValue)
                    _initAction = RequestAmendmentManagementInitActionEnum.Index;
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }
        #endregion

        #region Current Perspective
        private RequestAmendmentManagementPerspectiveEnum? _enumCurrentPerspective = null;
        /// <summary>
        /// A missing perspective is reported as Default on every read but never written back, so
        /// the field stays null until a value is assigned.
        /// </summary>
        public RequestAmendmentManagementPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (_enumCurrentPerspective == null)
                    return RequestAmendmentManagementPerspectiveEnum.Default;
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }
        #endregion

        #region Other Declarations
        private List<String> availableScreenCodes;

#region Children
        /// <summary>
        /// Each child property exposes a value node through a protected setter, so only this class
        /// and its subclasses can swap the node; the constructor creates every one of them.
        /// </summary>
        private RequestAmendmentIndexedSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
        public virtual RequestAmendmentIndexedSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
        {
            get { return _matchingResult; }
            protected set { _matchingResult = value; }
        }
        private RequestAmendmentIndexedSearchQueryParametersModelValueNode _searchCriteria;
        public virtual RequestAmendmentIndexedSearchQueryParametersModelValueNode SearchCriteria
        {
            get { return _searchCriteria; }
            protected set { _searchCriteria = value; }
        }
        private BooleanValueNode _displayAdvancedParams;
        public virtual BooleanValueNode DisplayAdvancedParams
        {
            get { return _displayAdvancedParams; }
            protected set { _displayAdvancedParams = value; }
        }
        private BooleanValueNode _searchExecuted;
        public virtual BooleanValueNode SearchExecuted
        {
            get { return _searchExecuted; }
            protected set { _searchExecuted = value; }
        }
        /// <summary>
        /// PageNumber, StartIndex, EndIndex and CurrentPagingStyle are plain integer nodes. Nothing
        /// in this class ties them together or limits their range, and the generated validator
        /// accepts any values.
        /// </summary>
        private Int32ValueNode _pageNumber;
        public virtual Int32ValueNode PageNumber
        {
            get { return _pageNumber; }
            protected set { _pageNumber = value; }
        }
        private Int32ValueNode _startIndex;
        public virtual Int32ValueNode StartIndex
        {
            get { return _startIndex; }
            protected set { _startIndex = value; }
        }
        private Int32ValueNode _endIndex;
        public virtual Int32ValueNode EndIndex
        {
            get { return _endIndex; }
            protected set { _endIndex = value; }
        }
        private Int32ValueNode _currentPagingStyle;
        public virtual Int32ValueNode CurrentPagingStyle
        {
            get { return _currentPagingStyle; }
            protected set { _currentPagingStyle = value; }
        }
        private BooleanValueNode _customSearchMode;
        public virtual BooleanValueNode CustomSearchMode
        {
            get { return _customSearchMode; }
            protected set { _customSearchMode = value; }
        }
        private FolderModelValueNode _selectedFolder;
        public virtual FolderModelValueNode SelectedFolder
        {
            get { return _selectedFolder; }
            protected set { _selectedFolder = value; }
        }
        /// <summary>
        /// Unlike the other collections, this child is a RequestAmendmentStateValueNodeCollection
        /// rather than a model value-node collection. It is still created in the constructor and
        /// included in IsDirty.
        /// </summary>
        private RequestAmendmentStateValueNodeCollection _requestAmendmentStates;
        public virtual RequestAmendmentStateValueNodeCollection RequestAmendmentStates
        {
            get { return _requestAmendmentStates; }
            protected set { _requestAmendmentStates = value; }
        }
        private FolderModelValueNodeCollectionValueNode _extraFolders;
        public virtual FolderModelValueNodeCollectionValueNode ExtraFolders
        {
            get { return _extraFolders; }
            protected set { _extraFolders = value; }
        }
        /// <summary>
        /// CustomQueryResult and CustomQueryColumns hold rows and columns in two separate
        /// collections, so nothing here keeps a row's contents matched to the column list.
        /// </summary>
        private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
        public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
        {
            get { return _customQueryResult; }
            protected set { _customQueryResult = value; }
        }
        private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
        public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
        {
            get { return _customQueryColumns; }
            protected set { _customQueryColumns = value; }
        }
        private StringValueNode _docUniqueIdentifier;
        public virtual StringValueNode DocUniqueIdentifier
        {
            get { return _docUniqueIdentifier; }
            protected set { _docUniqueIdentifier = value; }
        }
#endregion

        /// <summary>
        /// Checks the model's own state first and then each of the fifteen children in declaration
        /// order, returning at the first dirty one. Every child field is read without a null check,
        /// which relies on the constructor having filled them all. The availableScreenCodes list is
        /// not a node and has no effect on this result.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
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
                   _requestAmendmentStates.IsDirty ||
                   _extraFolders.IsDirty ||
                   _customQueryResult.IsDirty ||
                   _customQueryColumns.IsDirty ||
                   _docUniqueIdentifier.IsDirty;
            }
        }
        #endregion

        /// <summary>
        /// Both arguments may be null, which leaves the properties on their fallback defaults. The
        /// node identity is assigned before any child is attached, and each child is stored in its
        /// property and then registered, in the same order that IsDirty checks them.
        /// </summary>
        public RequestAmendmentManagementModelGenerated(RequestAmendmentManagementInitActionEnum? initAction, RequestAmendmentManagementPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;

            #region Item Initialization

            this.NodeId = new NodeIdentifier { Name = "RequestAmendmentManagementModel", Owner = this };

            // Each pair creates an empty node and adds it to the tree. Dropping the AddChildNode
            // half would leave the property set but the node outside the tree, while IsDirty would
            // still read it.
            MatchingResult = new RequestAmendmentIndexedSearchQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(MatchingResult);
            SearchCriteria = new RequestAmendmentIndexedSearchQueryParametersModelValueNode();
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
            RequestAmendmentStates = new RequestAmendmentStateValueNodeCollection();
            this.AddChildNode(RequestAmendmentStates);
            ExtraFolders = new FolderModelValueNodeCollectionValueNode();
            this.AddChildNode(ExtraFolders);
            CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
            this.AddChildNode(CustomQueryResult);
            CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
            this.AddChildNode(CustomQueryColumns);
            DocUniqueIdentifier = new StringValueNode();
            this.AddChildNode(DocUniqueIdentifier);
            #endregion

            // The validator is assigned only after all fifteen children are in place.
            this.Validator = new RequestAmendmentManagementModelValidator();
        }
    }
    #endregion
}
