/*
 * Provides the generated abstract bases for the OpportunityDossierManagement view model: the model
 * itself, its validator, a value node wrapping one model, a node collection and a collection value
 * node. The model's constructor stores the optional initial action and perspective, gives the
 * model a named node identifier that it owns, then creates eighteen child value nodes (four Int32,
 * three Boolean, one string collection and ten model or collection nodes) and attaches each with
 * AddChildNode before installing the validator. IsDirty reports a change when the base node or any
 * child that is not null is dirty. The validator's generated check accepts every node.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.References.Models;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;

    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Models OpportunityDossierManagement action/view.
    /// </summary>
    [Serializable]
    public abstract class OpportunityDossierManagementModelGenerated : MVCInstanceModelBase
    {

        #region -- Fields --

        /// <summary>
        /// Null means no action was chosen; the InitAction getter turns that into Index on first
        /// read.
        /// </summary>
        private OpportunityDossierManagementInitActionEnum? _initAction = null;

        /// <summary>
        /// Action behind this model. The action for which the model is created.
        /// </summary>
        public OpportunityDossierManagementInitActionEnum InitAction
        {
            // The default is written back into the field, so it is fixed from then on. For
            // example, constructed with a null action, the first read stores Index, and every
            // later read returns Index until the setter assigns another value.
            get
            {
                if (!this._initAction.HasValue)
                {
                    this._initAction = OpportunityDossierManagementInitActionEnum.Index;
                }
                return this._initAction.Value;
            }

            set
            {
                this._initAction = value;
            }
        }

        /// <summary>
        /// Null means no perspective was chosen; unlike InitAction, the getter never writes a
        /// default back into this field.
        /// </summary>
        private OpportunityDossierManagementPerspectiveEnum? _enumCurrentPerspective = null;

        /// <summary>
        /// Enumerator behind this model.
        /// </summary>
        public OpportunityDossierManagementPerspectiveEnum CurrentPerspective
        {
            // Returns Default on every read while the field is null, so the field stays null and a
            // later set is the first stored value.
            get
            {
                if (!this._enumCurrentPerspective.HasValue)
                    return OpportunityDossierManagementPerspectiveEnum.Default;

                return this._enumCurrentPerspective.Value;
            }

            // A value assigned here replaces the one passed to the constructor; it does not touch
            // the child nodes.
            set
            {
                this._enumCurrentPerspective = value;
            }
        }

        #endregion


        #region -- Child Models --

                    /// <summary>
                    /// MatchingResult.
                    /// </summary>
                    private OpportunityDossierSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;

                    /// <summary>
                    /// MatchingResult.
                    /// </summary>
                    public virtual OpportunityDossierSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
                    {
                        // Each child getter returns the node that the constructor created and
                        // attached, unless a derived class has replaced it through the protected
                        // setter.
                        get { return this._matchingResult; }

                        // The setter only swaps the field and does not call AddChildNode, so a
                        // node assigned after construction is not attached the way the
                        // constructor's nodes are. IsDirty still checks whatever the field holds,
                        // and skips it when it is null.
                        protected set { this._matchingResult = value; }
                    }

                    /// <summary>
                    /// SearchCriteria.
                    /// </summary>
                    private OpportunityDossierSearchQueryParametersModelValueNode _searchCriteria;

                    /// <summary>
                    /// SearchCriteria.
                    /// </summary>
                    public virtual OpportunityDossierSearchQueryParametersModelValueNode SearchCriteria
                    {
                        get { return this._searchCriteria; }

                        protected set { this._searchCriteria = value; }
                    }

                    /// <summary>
                    /// DisplayAdvancedParams.
                    /// </summary>
                    private BooleanValueNode _displayAdvancedParams;

                    /// <summary>
                    /// DisplayAdvancedParams.
                    /// </summary>
                    public virtual BooleanValueNode DisplayAdvancedParams
                    {
                        get { return this._displayAdvancedParams; }

                        protected set { this._displayAdvancedParams = value; }
                    }

                    /// <summary>
                    /// SearchExecuted.
                    /// </summary>
                    private BooleanValueNode _searchExecuted;

                    /// <summary>
                    /// SearchExecuted.
                    /// </summary>
                    public virtual BooleanValueNode SearchExecuted
                    {
                        get { return this._searchExecuted; }

                        protected set { this._searchExecuted = value; }
                    }

                    /// <summary>
                    /// PageNumber.
                    /// </summary>
                    private Int32ValueNode _pageNumber;

                    /// <summary>
                    /// PageNumber.
                    /// </summary>
                    public virtual Int32ValueNode PageNumber
                    {
                        // The four Int32ValueNode children (PageNumber, StartIndex, EndIndex and
                        // CurrentPagingStyle) are separate nodes, and no code in this class
                        // derives one from another.
                        get { return this._pageNumber; }

                        protected set { this._pageNumber = value; }
                    }

                    /// <summary>
                    /// StartIndex.
                    /// </summary>
                    private Int32ValueNode _startIndex;

                    /// <summary>
                    /// StartIndex.
                    /// </summary>
                    public virtual Int32ValueNode StartIndex
                    {
                        get { return this._startIndex; }

                        protected set { this._startIndex = value; }
                    }

                    /// <summary>
                    /// EndIndex.
                    /// </summary>
                    private Int32ValueNode _endIndex;

                    /// <summary>
                    /// EndIndex.
                    /// </summary>
                    public virtual Int32ValueNode EndIndex
                    {
                        get { return this._endIndex; }

                        protected set { this._endIndex = value; }
                    }

                    /// <summary>
                    /// CurrentPagingStyle.
                    /// </summary>
                    private Int32ValueNode _currentPagingStyle;

                    /// <summary>
                    /// CurrentPagingStyle.
                    /// </summary>
                    public virtual Int32ValueNode CurrentPagingStyle
                    {
                        get { return this._currentPagingStyle; }

                        protected set { this._currentPagingStyle = value; }
                    }

                    /// <summary>
                    /// CustomSearchMode.
                    /// </summary>
                    private BooleanValueNode _customSearchMode;

                    /// <summary>
                    /// CustomSearchMode.
                    /// </summary>
                    public virtual BooleanValueNode CustomSearchMode
                    {
                        get { return this._customSearchMode; }

                        protected set { this._customSearchMode = value; }
                    }

                    /// <summary>
                    /// SelectedFolder.
                    /// </summary>
                    private FolderModelValueNode _selectedFolder;

                    /// <summary>
                    /// SelectedFolder.
                    /// </summary>
                    public virtual FolderModelValueNode SelectedFolder
                    {
                        get { return this._selectedFolder; }

                        protected set { this._selectedFolder = value; }
                    }

                    /// <summary>
                    /// OpportunityDossierStates.
                    /// </summary>
                    private OpportunityDossierStateValueNodeCollection _opportunityDossierStates;

                    /// <summary>
                    /// OpportunityDossierStates.
                    /// </summary>
                    public virtual OpportunityDossierStateValueNodeCollection OpportunityDossierStates
                    {
                        get { return this._opportunityDossierStates; }

                        protected set { this._opportunityDossierStates = value; }
                    }

                    /// <summary>
                    /// ExtraFolders.
                    /// </summary>
                    private FolderModelValueNodeCollectionValueNode _extraFolders;

                    /// <summary>
                    /// ExtraFolders.
                    /// </summary>
                    public virtual FolderModelValueNodeCollectionValueNode ExtraFolders
                    {
                        get { return this._extraFolders; }

                        protected set { this._extraFolders = value; }
                    }

                    /// <summary>
                    /// CustomQueryResult.
                    /// </summary>
                    private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;

                    /// <summary>
                    /// CustomQueryResult.
                    /// </summary>
                    public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
                    {
                        get { return this._customQueryResult; }

                        protected set { this._customQueryResult = value; }
                    }

                    /// <summary>
                    /// CustomQueryColumns.
                    /// </summary>
                    private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;

                    /// <summary>
                    /// CustomQueryColumns.
                    /// </summary>
                    public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
                    {
                        get { return this._customQueryColumns; }

                        protected set { this._customQueryColumns = value; }
                    }

                    /// <summary>
                    /// ContractNoticeAccessList.
                    /// </summary>
                    private ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNodeCollectionValueNode _contractNoticeAccessList;

                    /// <summary>
                    /// ContractNoticeAccessList.
                    /// </summary>
                    public virtual ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNodeCollectionValueNode ContractNoticeAccessList
                    {
                        get { return this._contractNoticeAccessList; }

                        protected set { this._contractNoticeAccessList = value; }
                    }

                    /// <summary>
                    /// ViewedByUserCodeSelectionToRemove.
                    /// </summary>
                    private StringValueNodeCollection _viewedByUserCodeSelectionToRemove;

                    /// <summary>
                    /// ViewedByUserCodeSelectionToRemove.
                    /// </summary>
                    public virtual StringValueNodeCollection ViewedByUserCodeSelectionToRemove
                    {
                        // Holds strings, unlike SelectedViewedByUserCode below, which holds user
                        // reference models.
                        get { return this._viewedByUserCodeSelectionToRemove; }

                        protected set { this._viewedByUserCodeSelectionToRemove = value; }
                    }

                    /// <summary>
                    /// SelectedViewedByUserCode.
                    /// </summary>
                    private UserRefModelValueNodeCollectionValueNode _selectedViewedByUserCode;

                    /// <summary>
                    /// SelectedViewedByUserCode.
                    /// </summary>
                    public virtual UserRefModelValueNodeCollectionValueNode SelectedViewedByUserCode
                    {
                        get { return this._selectedViewedByUserCode; }

                        protected set { this._selectedViewedByUserCode = value; }
                    }

                    /// <summary>
                    /// ContractNotices.
                    /// </summary>
                    private ContractNoticeModelValueNodeCollectionValueNode _contractNotices;

                    /// <summary>
                    /// ContractNotices.
                    /// </summary>
                    public virtual ContractNoticeModelValueNodeCollectionValueNode ContractNotices
                    {
                        get { return this._contractNotices; }

                        protected set { this._contractNotices = value; }
                    }


        private List<String> availableScreenCodes;


        #endregion -- Child Models --


        #region -- Dirty Marker --

        /// <summary>
        /// Gets a method indicating that the current model instance must be marked as dirty
        /// that is, its value was changed, or any of its children's values where changed.
        /// </summary>
        public override Boolean IsDirty
        {
            // Each child is checked for null first, so a child the protected setter has cleared
            // counts as clean rather than throwing.
            get
            {
                // The || chain stops at the first dirty node, and base.IsDirty is checked first. A
                // child added later must get its own term here, or its changes will not mark the
                // model dirty.
                return base.IsDirty
                    || (this._matchingResult != null && this._matchingResult.IsDirty)
                    || (this._searchCriteria != null && this._searchCriteria.IsDirty)
                    || (this._displayAdvancedParams != null && this._displayAdvancedParams.IsDirty)
                    || (this._searchExecuted != null && this._searchExecuted.IsDirty)
                    || (this._pageNumber != null && this._pageNumber.IsDirty)
                    || (this._startIndex != null && this._startIndex.IsDirty)
                    || (this._endIndex != null && this._endIndex.IsDirty)
                    || (this._currentPagingStyle != null && this._currentPagingStyle.IsDirty)
                    || (this._customSearchMode != null && this._customSearchMode.IsDirty)
                    || (this._selectedFolder != null && this._selectedFolder.IsDirty)
                    || (this._opportunityDossierStates != null && this._opportunityDossierStates.IsDirty)
                    || (this._extraFolders != null && this._extraFolders.IsDirty)
                    || (this._customQueryResult != null && this._customQueryResult.IsDirty)
                    || (this._customQueryColumns != null && this._customQueryColumns.IsDirty)
                    || (this._contractNoticeAccessList != null && this._contractNoticeAccessList.IsDirty)
                    || (this._viewedByUserCodeSelectionToRemove != null && this._viewedByUserCodeSelectionToRemove.IsDirty)
                    || (this._selectedViewedByUserCode != null && this._selectedViewedByUserCode.IsDirty)
                    || (this._contractNotices != null && this._contractNotices.IsDirty)
                     ;
            }
        }
        #endregion

        #region -- CTOR --

        /// <summary>
        /// Constructor.
        /// </summary>
        public OpportunityDossierManagementModelGenerated(OpportunityDossierManagementInitActionEnum? initAction, OpportunityDossierManagementPerspectiveEnum? initPerspective)
        {

            // Both values may be null; the InitAction and CurrentPerspective getters supply Index
            // and Default for that case.
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;

            // The identifier is named with the model's type name and owned by this instance, and
            // it is assigned before any child is attached.
            NodeIdentifier nid = new NodeIdentifier();
            nid.Name = "OpportunityDossierManagementModel";
            nid.Owner = this;

            // NodeId is set before the AddChildNode calls, so the identifier already exists when
            // the children are attached.
            this.NodeId = nid;

                // Each child is assigned through its virtual property, so an override in a derived
                // class runs here, before that class's own constructor body. Each child starts as
                // a fresh, empty node.
                MatchingResult = new OpportunityDossierSearchQueryResultSetModelValueNodeCollectionValueNode();
                // The children are attached in the same order as they are declared and as IsDirty
                // checks them. Keep the three lists in step when adding a child.
                this.AddChildNode(MatchingResult);

                SearchCriteria = new OpportunityDossierSearchQueryParametersModelValueNode();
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

                OpportunityDossierStates = new OpportunityDossierStateValueNodeCollection();
                this.AddChildNode(OpportunityDossierStates);

                ExtraFolders = new FolderModelValueNodeCollectionValueNode();
                this.AddChildNode(ExtraFolders);

                CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
                this.AddChildNode(CustomQueryResult);

                CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
                this.AddChildNode(CustomQueryColumns);

                ContractNoticeAccessList = new ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNodeCollectionValueNode();
                this.AddChildNode(ContractNoticeAccessList);

                ViewedByUserCodeSelectionToRemove = new StringValueNodeCollection();
                this.AddChildNode(ViewedByUserCodeSelectionToRemove);

                SelectedViewedByUserCode = new UserRefModelValueNodeCollectionValueNode();
                this.AddChildNode(SelectedViewedByUserCode);

                ContractNotices = new ContractNoticeModelValueNodeCollectionValueNode();
                this.AddChildNode(ContractNotices);


            // The validator is installed only after all eighteen children exist. A new instance of
            // the concrete validator is created for each model.
            base.Validator = new OpportunityDossierManagementModelValidator();
        }

        #endregion

    }

    /// <summary>
    /// Validator.
    /// </summary>
    [Serializable]
    public abstract class OpportunityDossierManagementModelValidatorGenerated : NodeValidator<OpportunityDossierManagementModel>
    {
        #region -- Validate --

        /// <summary>
        /// Validates the node.
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        protected override bool OnValidate(OpportunityDossierManagementModel node)
        {
            // The node argument is never read, so this check returns true for any input, including
            // null. Real rules would have to be added in an override.
            bool isValid = true;

            return isValid;
        }

        #endregion

        #region -- CTOR --

        #endregion
    }

    /// <summary>
    /// Node Value Class for models.
    /// </summary>
    [Serializable]
    public abstract class OpportunityDossierManagementModelValueNodeGenerated
        : MVCModelValueNodeBase<OpportunityDossierManagementModel>
    {
        #region -- Constructors --

        /// <summary>
        /// Default constructor
        /// </summary>
        public OpportunityDossierManagementModelValueNodeGenerated() : base() { }

        /// <summary>
        /// Constructor accepting a value of type OpportunityDossierManagementModel.
        /// </summary>
        /// <param name="value">The model to set as this instance value.</param>
        public OpportunityDossierManagementModelValueNodeGenerated(OpportunityDossierManagementModel value)
            : base(value) { }

        #endregion
    }

    /// <summary>
    /// Node Collection of models.
    /// </summary>
    [Serializable]
    public abstract class OpportunityDossierManagementModelCollectionGenerated : NodeBase<OpportunityDossierManagementModel>
    {
        #region -- Constructors --
        #endregion
    }

    /// <summary>
    /// Node Collection Node Valuefor models.
    /// </summary>
    [Serializable]
    public abstract class OpportunityDossierManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<OpportunityDossierManagementModelValueNode, OpportunityDossierManagementModel>
    {
        #region -- Constructors --
        #endregion
    }
}
