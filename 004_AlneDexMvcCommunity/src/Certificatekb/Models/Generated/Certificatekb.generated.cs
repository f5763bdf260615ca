/*
 * Generated abstract bases for the recognized-certificate bulk-action screen model and the types
 * that wrap, collect and validate it. The model's constructor stores the nullable init action and
 * perspective, gives itself a fixed node identifier, then creates eighteen child value nodes and
 * registers each one with AddChildNode. These cover search input and results, paging values,
 * folders, lookup collections, custom query output, selected ids and sort order. The nodes are
 * exposed through virtual properties with protected setters. IsDirty reports a change when the
 * base or any of those nodes is dirty. The remaining classes provide the validator, value-node
 * wrapper and collection bases that the Models namespace makes concrete.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Certificatekb.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace AlneDex.Mvc.Community.Certificatekb.Models.Generated
{
    [Serializable]
    public abstract class RecognizedCertificateManagementBulkActionModelGenerated : MVCInstanceModelBase
    {
        #region Fields
        /// <summary>
        /// Kept nullable so the InitAction getter can tell "never set" apart from a chosen value.
        /// </summary>
        private RecognizedCertificateManagementBulkActionInitActionEnum? _initAction;
        List<string> availableScreenCodes;
        /// <summary>
        /// Every node field starts as null through default(...) and only becomes usable once the
        /// constructor assigns it; IsDirty dereferences all eighteen without a null check.
        /// </summary>
        private RecognizedCertificateSearchQueryQueryResultSetModelValueNodeCollectionValueNode _matchingResult = default(RecognizedCertificateSearchQueryQueryResultSetModelValueNodeCollectionValueNode);
        private RecognizedCertificateSearchQueryQueryParametersModelValueNode _searchCriteria = default(RecognizedCertificateSearchQueryQueryParametersModelValueNode);
        private BooleanValueNode _displayAdvancedParams = default(BooleanValueNode);
        private BooleanValueNode _searchExecuted = default(BooleanValueNode);
        private Int32ValueNode _pageNumber = default(Int32ValueNode);
        private Int32ValueNode _startIndex = default(Int32ValueNode);
        private Int32ValueNode _endIndex = default(Int32ValueNode);
        private Int32ValueNode _currentPagingStyle = default(Int32ValueNode);
        private BooleanValueNode _customSearchMode = default(BooleanValueNode);
        private FolderModelValueNode _selectedFolder = default(FolderModelValueNode);
        private CertificateTypeValueNodeCollection _certificateTypes = default(CertificateTypeValueNodeCollection);
        private BooleanTypeValueNodeCollection _booleanTypes = default(BooleanTypeValueNodeCollection);
        private BaseStateValueNodeCollection _baseStates = default(BaseStateValueNodeCollection);
        private FolderModelValueNodeCollectionValueNode _extraFolders = default(FolderModelValueNodeCollectionValueNode);
        private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult = default(QueryResultRowModelValueNodeCollectionValueNode);
        private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns = default(QueryResultColumnModelValueNodeCollectionValueNode);
        private Int64ValueNodeCollection _recognizedCertificatesSelected = default(Int64ValueNodeCollection);
        private StringValueNode _resultListSortOrder = default(StringValueNode);
        /// <summary>
        /// Stays null when no perspective was passed; CurrentPerspective then answers Default
        /// without writing it back.
        /// </summary>
        private RecognizedCertificateManagementBulkActionPerspectiveEnum? _enumCurrentPerspective = default(RecognizedCertificateManagementBulkActionPerspectiveEnum?);
        #endregion
        #region Constructors
        public RecognizedCertificateManagementBulkActionModelGenerated(RecognizedCertificateManagementBulkActionInitActionEnum? initAction, RecognizedCertificateManagementBulkActionPerspectiveEnum? initPerspective)
        {
            // Null arguments are stored unchanged; substitution happens lazily in the property
            // getters, not here.
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // The identifier uses the same fixed name for every instance and points back to this
            // model as its owner.
            NodeIdentifier id = new NodeIdentifier();
            id.Name = "RecognizedCertificateManagementBulkActionModel";
            id.Owner = this;
            NodeId = id;
            // Each node is assigned and then passed to AddChildNode, in field order; these
            // eighteen nodes are exactly the ones IsDirty polls, so adding a node here without
            // adding it there leaves its changes unreported.
            this.MatchingResult = new RecognizedCertificateSearchQueryQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.MatchingResult);
            this.SearchCriteria = new RecognizedCertificateSearchQueryQueryParametersModelValueNode();
            this.AddChildNode(this.SearchCriteria);
            this.DisplayAdvancedParams = new BooleanValueNode();
            this.AddChildNode(this.DisplayAdvancedParams);
            this.SearchExecuted = new BooleanValueNode();
            this.AddChildNode(this.SearchExecuted);
            this.PageNumber = new Int32ValueNode();
            this.AddChildNode(this.PageNumber);
            this.StartIndex = new Int32ValueNode();
            this.AddChildNode(this.StartIndex);
            this.EndIndex = new Int32ValueNode();
            this.AddChildNode(this.EndIndex);
            this.CurrentPagingStyle = new Int32ValueNode();
            this.AddChildNode(this.CurrentPagingStyle);
            this.CustomSearchMode = new BooleanValueNode();
            this.AddChildNode(this.CustomSearchMode);
            this.SelectedFolder = new FolderModelValueNode();
            this.AddChildNode(this.SelectedFolder);
            this.CertificateTypes = new CertificateTypeValueNodeCollection();
            this.AddChildNode(this.CertificateTypes);
            this.BooleanTypes = new BooleanTypeValueNodeCollection();
            this.AddChildNode(this.BooleanTypes);
            this.BaseStates = new BaseStateValueNodeCollection();
            this.AddChildNode(this.BaseStates);
            this.ExtraFolders = new FolderModelValueNodeCollectionValueNode();
            this.AddChildNode(this.ExtraFolders);
            this.CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CustomQueryResult);
            this.CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CustomQueryColumns);
            this.RecognizedCertificatesSelected = new Int64ValueNodeCollection();
            this.AddChildNode(this.RecognizedCertificatesSelected);
            this.ResultListSortOrder = new StringValueNode();
            this.AddChildNode(this.ResultListSortOrder);
            // Attaches the concrete validator from the Models namespace, whose inherited
            // OnValidate accepts every model.
            this.Validator = new RecognizedCertificateManagementBulkActionModelValidator();
        }
        #endregion
        #region Properties
        /// <summary>
        /// The setter takes a non-nullable value, so once a value is assigned the field cannot
        /// return to null through this property.
        /// </summary>
        public RecognizedCertificateManagementBulkActionInitActionEnum InitAction {
            get
            {
                // On the first read with no value, Activate is written into the field, so later
                // reads return the stored value. For example, a model built with a null init
                // action reads Activate both times and then keeps it.
                if (_initAction == null)
                {
                    _initAction = RecognizedCertificateManagementBulkActionInitActionEnum.Activate;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        public RecognizedCertificateManagementBulkActionPerspectiveEnum CurrentPerspective {
            get
            {
                // Unlike InitAction, this returns Default without storing it, so the field stays
                // null until the setter runs.
                if (_enumCurrentPerspective == null)
                {
                    return RecognizedCertificateManagementBulkActionPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set{
                _enumCurrentPerspective = value;
            }
        }

	    /// <summary>
	    /// The setter is protected, so only the constructor or a subclass can replace the node. A
	    /// replacement assigned later is not passed to AddChildNode the way the constructor's nodes
	    /// are.
	    /// </summary>
	    public virtual RecognizedCertificateSearchQueryQueryResultSetModelValueNodeCollectionValueNode MatchingResult {
		    get {
			    return _matchingResult;
		    }
		    protected set {
			    _matchingResult = value;
		    }
	    }

	    public virtual RecognizedCertificateSearchQueryQueryParametersModelValueNode SearchCriteria {
		    get {
			    return _searchCriteria;
		    }
		    protected set {
			    _searchCriteria = value;
		    }
	    }

	    public virtual BooleanValueNode DisplayAdvancedParams {
		    get {
			    return _displayAdvancedParams;
		    }
		    protected set {
			    _displayAdvancedParams = value;
		    }
	    }

	    public virtual BooleanValueNode SearchExecuted {
		    get {
			    return _searchExecuted;
		    }
		    protected set {
			    _searchExecuted = value;
		    }
	    }

	    public virtual Int32ValueNode PageNumber {
		    get {
			    return _pageNumber;
		    }
		    protected set {
			    _pageNumber = value;
		    }
	    }

	    public virtual Int32ValueNode StartIndex {
		    get {
			    return _startIndex;
		    }
		    protected set {
			    _startIndex = value;
		    }
	    }

	    public virtual Int32ValueNode EndIndex {
		    get {
			    return _endIndex;
		    }
		    protected set {
			    _endIndex = value;
		    }
	    }

	    public virtual Int32ValueNode CurrentPagingStyle {
		    get {
			    return _currentPagingStyle;
		    }
		    protected set {
			    _currentPagingStyle = value;
		    }
	    }

	    public virtual BooleanValueNode CustomSearchMode {
		    get {
			    return _customSearchMode;
		    }
		    protected set {
			    _customSearchMode = value;
		    }
	    }

	    public virtual FolderModelValueNode SelectedFolder {
		    get {
			    return _selectedFolder;
		    }
		    protected set {
			    _selectedFolder = value;
		    }
	    }

	    public virtual CertificateTypeValueNodeCollection CertificateTypes {
		    get {
			    return _certificateTypes;
		    }
		    protected set {
			    _certificateTypes = value;
		    }
	    }

	    public virtual BooleanTypeValueNodeCollection BooleanTypes {
		    get {
			    return _booleanTypes;
		    }
		    protected set {
			    _booleanTypes = value;
		    }
	    }

	    public virtual BaseStateValueNodeCollection BaseStates {
		    get {
			    return _baseStates;
		    }
		    protected set {
			    _baseStates = value;
		    }
	    }

	    public virtual FolderModelValueNodeCollectionValueNode ExtraFolders {
		    get {
			    return _extraFolders;
		    }
		    protected set {
			    _extraFolders = value;
		    }
	    }

	    public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult {
		    get {
			    return _customQueryResult;
		    }
		    protected set {
			    _customQueryResult = value;
		    }
	    }

	    public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns {
		    get {
			    return _customQueryColumns;
		    }
		    protected set {
			    _customQueryColumns = value;
		    }
	    }

	    public virtual Int64ValueNodeCollection RecognizedCertificatesSelected {
		    get {
			    return _recognizedCertificatesSelected;
		    }
		    protected set {
			    _recognizedCertificatesSelected = value;
		    }
	    }

	    public virtual StringValueNode ResultListSortOrder {
		    get {
			    return _resultListSortOrder;
		    }
		    protected set {
			    _resultListSortOrder = value;
		    }
	    }

        /// <summary>
        /// Combines the base flag with the flag of every child node, so a change anywhere in the
        /// tree marks the whole model dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The || chain stops at the first dirty node, and it throws if any node field is
                // still null.
                return  base.IsDirty ||_matchingResult.IsDirty ||_searchCriteria.IsDirty ||_displayAdvancedParams.IsDirty ||_searchExecuted.IsDirty ||_pageNumber.IsDirty ||_startIndex.IsDirty ||_endIndex.IsDirty ||_currentPagingStyle.IsDirty ||_customSearchMode.IsDirty ||_selectedFolder.IsDirty ||_certificateTypes.IsDirty ||_booleanTypes.IsDirty ||_baseStates.IsDirty ||_extraFolders.IsDirty ||_customQueryResult.IsDirty ||_customQueryColumns.IsDirty ||_recognizedCertificatesSelected.IsDirty ||_resultListSortOrder.IsDirty;
            }
        }
        #endregion
    }

    [Serializable]
    public abstract class RecognizedCertificateManagementBulkActionModelValidatorGenerated : NodeValidator<RecognizedCertificateManagementBulkActionModel>
    {
        #region Methods
        /// <summary>
        /// isValid is never changed, so every node passes. Any rules must be added to this method
        /// or to a subclass override.
        /// </summary>
        protected override bool OnValidate(RecognizedCertificateManagementBulkActionModel node)
        {
            bool isValid = true;

            return isValid;
        }
        #endregion
    }

    /// <summary>
    /// Generic value-node wrapper that lets a whole model sit inside another node tree. Both
    /// constructors defer entirely to MVCModelValueNodeBase.
    /// </summary>
    [Serializable]
    public abstract class RecognizedCertificateManagementBulkActionModelValueNodeGenerated : MVCModelValueNodeBase<RecognizedCertificateManagementBulkActionModel>
    {
        public RecognizedCertificateManagementBulkActionModelValueNodeGenerated() : base() { }
        public RecognizedCertificateManagementBulkActionModelValueNodeGenerated(RecognizedCertificateManagementBulkActionModel value) : base(value) { }
    }

    /// <summary>
    /// Plain node collection typed to the model; it adds nothing to NodeBase.
    /// </summary>
    [Serializable]
    public abstract class RecognizedCertificateManagementBulkActionModelCollectionGenerated : NodeBase<RecognizedCertificateManagementBulkActionModel>
    {
    }

    /// <summary>
    /// Collection whose items are the model's value-node wrappers rather than bare models, typed by
    /// both the wrapper and the model.
    /// </summary>
    [Serializable]
    public abstract class RecognizedCertificateManagementBulkActionModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<RecognizedCertificateManagementBulkActionModelValueNode, RecognizedCertificateManagementBulkActionModel>
    {
    }
}
