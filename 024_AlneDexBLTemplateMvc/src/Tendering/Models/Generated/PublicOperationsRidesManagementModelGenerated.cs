/*
 * Holds the view state (search criteria, result sets, paging values, lookup text and lists,
 * folders, profile name and version) as a tree of value nodes under one MVCInstanceModelBase root.
 * The constructor stores the optional init action and perspective, names the node, creates each
 * child value node and registers it with AddChildNode in declaration order, then attaches a
 * PublicOperationsRidesManagementModelValidator. After construction the children are reached
 * through virtual properties with protected setters, so only derived classes can swap them.
 * IsDirty combines the base flag with every child's flag, so callers can ask the root whether
 * anything beneath it changed. Null init values are resolved lazily by the InitAction and
 * CurrentPerspective getters.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable]
    public abstract class PublicOperationsRidesManagementModelGenerated : MVCInstanceModelBase
    {
        #region Members

        #region Initialization

        #region InitAction

        /// <summary>
        /// Null until resolved; only the constructor can store null here, because the property
        /// setter takes a non-nullable value.
        /// </summary>
        private PublicOperationsRidesManagementInitActionEnum? _initAction;

/// <summary>
/// Reading resolves a missing action to Index and writes it back, so a model built with a null
/// action reports Index on every read, and the field no longer holds null afterwards.
/// </summary>
public PublicOperationsRidesManagementInitActionEnum InitAction
{
    get
    {
        if (!_initAction.HasValue)
            _initAction = PublicOperationsRidesManagementInitActionEnum.Index;
        return _initAction.Value;
    }
    set { _initAction = value; }
}

#endregion InitAction

#region CurrentPerspective

/// <summary>
/// Nullable so the constructor can pass null through; the getter, not this field, supplies the
/// Default fallback.
/// </summary>
private PublicOperationsRidesManagementPerspectiveEnum? _enumCurrentPerspective = PublicOperationsRidesManagementPerspectiveEnum.Default;
public PublicOperationsRidesManagementPerspectiveEnum CurrentPerspective {
    // Unlike InitAction, a null field is answered with Default without being stored, so the field
    // stays null until the setter runs; for example, after construction with (Index, null), every
    // read returns Default.
    get
    {
        if (! _enumCurrentPerspective.HasValue)
        return PublicOperationsRidesManagementPerspectiveEnum.Default;
    return _enumCurrentPerspective.Value;
}
    set { _enumCurrentPerspective = value; }
}
        #endregion CurrentPerspective

        #endregion Initialization
        #endregion Members

        #region Methods

        #endregion Methods
        #region Nodes

/// <summary>
/// Each node property follows this pattern: a public virtual getter and a protected setter over a
/// private field that the constructor fills. A node assigned later through the setter is not passed
/// to AddChildNode by this class, and IsDirty reads the private field rather than the property, so
/// a getter override is not seen by IsDirty.
/// </summary>
public virtual AlneDex.Mvc.Community.Rides.Models.PublicOperationRidesSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
    {
        get { return _matchingResult; }
        protected set { _matchingResult = value; }
    }
private AlneDex.Mvc.Community.Rides.Models.PublicOperationRidesSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
public virtual AlneDex.Mvc.Community.Rides.Models.PublicOperationRidesSearchQueryParametersModelValueNode SearchCriteria
    {
        get { return _searchCriteria; }
        protected set { _searchCriteria = value; }
    }
private AlneDex.Mvc.Community.Rides.Models.PublicOperationRidesSearchQueryParametersModelValueNode _searchCriteria;
public virtual BooleanValueNode DisplayAdvancedParams
    {
        get { return _displayAdvancedParams; }
        protected set { _displayAdvancedParams = value; }
    }
private BooleanValueNode _displayAdvancedParams;
public virtual BooleanValueNode SearchExecuted
    {
        get { return _searchExecuted; }
        protected set { _searchExecuted = value; }
    }
private BooleanValueNode _searchExecuted;
/// <summary>
/// PageNumber, StartIndex and EndIndex are independent Int32ValueNodes; nothing in this class keeps
/// them consistent with each other or with MatchingResult, so code that changes the page must
/// update all three.
/// </summary>
public virtual Int32ValueNode PageNumber
    {
        get { return _pageNumber; }
        protected set { _pageNumber = value; }
    }
private Int32ValueNode _pageNumber;
public virtual Int32ValueNode StartIndex
    {
        get { return _startIndex; }
        protected set { _startIndex = value; }
    }
private Int32ValueNode _startIndex;
public virtual Int32ValueNode EndIndex
    {
        get { return _endIndex; }
        protected set { _endIndex = value; }
    }
private Int32ValueNode _endIndex;
public virtual Int32ValueNode CurrentPagingStyle
    {
        get { return _currentPagingStyle; }
        protected set { _currentPagingStyle = value; }
    }
private Int32ValueNode _currentPagingStyle;
public virtual BooleanValueNode CustomSearchMode
    {
        get { return _customSearchMode; }
        protected set { _customSearchMode = value; }
    }
private BooleanValueNode _customSearchMode;
public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode SelectedFolder
    {
        get { return _selectedFolder; }
        protected set { _selectedFolder = value; }
    }
private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode _selectedFolder;
/// <summary>
/// Each ...Text string node pairs by name with the autocomplete collection after it (POCompanyCode,
/// RideCompanyCode, CategoryCode); the class stores them separately and does not link or filter one
/// by the other.
/// </summary>
public virtual StringValueNode POCompanyCodeText
    {
        get { return _pOCompanyCodeText; }
        protected set { _pOCompanyCodeText = value; }
    }
private StringValueNode _pOCompanyCodeText;
public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode POCompanyCodeAutoCompleteDatasource
    {
        get { return _pOCompanyCodeAutoCompleteDatasource; }
        protected set { _pOCompanyCodeAutoCompleteDatasource = value; }
    }
private Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode _pOCompanyCodeAutoCompleteDatasource;
public virtual StringValueNode RideCompanyCodeText
    {
        get { return _rideCompanyCodeText; }
        protected set { _rideCompanyCodeText = value; }
    }
private StringValueNode _rideCompanyCodeText;
public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode RideCompanyCodeAutoCompleteDatasource
    {
        get { return _rideCompanyCodeAutoCompleteDatasource; }
        protected set { _rideCompanyCodeAutoCompleteDatasource = value; }
    }
private Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode _rideCompanyCodeAutoCompleteDatasource;
public virtual StringValueNode CategoryCodeText
    {
        get { return _categoryCodeText; }
        protected set { _categoryCodeText = value; }
    }
private StringValueNode _categoryCodeText;
public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode CategoryCodeAutoCompleteDatasource
    {
        get { return _categoryCodeAutoCompleteDatasource; }
        protected set { _categoryCodeAutoCompleteDatasource = value; }
    }
private Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode _categoryCodeAutoCompleteDatasource;
public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode ExtraFolders
    {
        get { return _extraFolders; }
        protected set { _extraFolders = value; }
    }
private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode _extraFolders;
/// <summary>
/// The row collection and the column collection are separate nodes; nothing here ties one to the
/// other, so callers fill both together.
/// </summary>
public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
    {
        get { return _customQueryResult; }
        protected set { _customQueryResult = value; }
    }
private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
    {
        get { return _customQueryColumns; }
        protected set { _customQueryColumns = value; }
    }
private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
public virtual StringValueNode RideProfileName
    {
        get { return _rideProfileName; }
        protected set { _rideProfileName = value; }
    }
private StringValueNode _rideProfileName;
public virtual Int32ValueNode RideProfileVersion
    {
        get { return _rideProfileVersion; }
        protected set { _rideProfileVersion = value; }
    }
private Int32ValueNode _rideProfileVersion;
        #endregion Nodes
        #region Constructor

/// <summary>
/// Both arguments may be null; they are stored as given and resolved only when InitAction or
/// CurrentPerspective is read.
/// </summary>
public PublicOperationsRidesManagementModelGenerated(PublicOperationsRidesManagementInitActionEnum? initAction,
                                                PublicOperationsRidesManagementPerspectiveEnum? initPerspective)
{
    _initAction = initAction;
    _enumCurrentPerspective = initPerspective;

    // The node name is a fixed string, so an instance of a derived model still reports this name;
    // Owner points back at the instance being built.
    NodeId = new NodeIdentifier {Name = "PublicOperationsRidesManagementModel", Owner = this};

    // Each node is assigned through its virtual property and then added by reading that property,
    // in the same order that IsDirty checks them; a derived class overriding one of these
    // properties has its override run here, before the derived constructor body.
    MatchingResult = new AlneDex.Mvc.Community.Rides.Models.PublicOperationRidesSearchQueryResultSetModelValueNodeCollectionValueNode();
this.AddChildNode(MatchingResult);
    SearchCriteria = new AlneDex.Mvc.Community.Rides.Models.PublicOperationRidesSearchQueryParametersModelValueNode();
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
    SelectedFolder = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode();
this.AddChildNode(SelectedFolder);
    POCompanyCodeText = new StringValueNode();
this.AddChildNode(POCompanyCodeText);
    POCompanyCodeAutoCompleteDatasource = new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode();
this.AddChildNode(POCompanyCodeAutoCompleteDatasource);
    RideCompanyCodeText = new StringValueNode();
this.AddChildNode(RideCompanyCodeText);
    RideCompanyCodeAutoCompleteDatasource = new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode();
this.AddChildNode(RideCompanyCodeAutoCompleteDatasource);
    CategoryCodeText = new StringValueNode();
this.AddChildNode(CategoryCodeText);
    CategoryCodeAutoCompleteDatasource = new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode();
this.AddChildNode(CategoryCodeAutoCompleteDatasource);
    ExtraFolders = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode();
this.AddChildNode(ExtraFolders);
    CustomQueryResult = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode();
this.AddChildNode(CustomQueryResult);
    CustomQueryColumns = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode();
this.AddChildNode(CustomQueryColumns);
    RideProfileName = new StringValueNode();
this.AddChildNode(RideProfileName);
    RideProfileVersion = new Int32ValueNode();
this.AddChildNode(RideProfileVersion);

    // The validator is created last, after every child node exists; its generated OnValidate
    // returns true for any model, so validation through it passes everything.
    Validator = new PublicOperationsRidesManagementModelValidator();
}

#endregion Constructor
    #region Properties
    /// <summary>
    /// Short-circuits left to right: base first, then the children in construction order, stopping
    /// at the first dirty one. It reads the private fields, so each must be non-null; a derived
    /// class that sets a node to null through a protected setter makes this getter throw.
    /// </summary>
    public override bool IsDirty
    {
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
                this._pOCompanyCodeText.IsDirty ||
                this._pOCompanyCodeAutoCompleteDatasource.IsDirty ||
                this._rideCompanyCodeText.IsDirty ||
                this._rideCompanyCodeAutoCompleteDatasource.IsDirty ||
                this._categoryCodeText.IsDirty ||
                this._categoryCodeAutoCompleteDatasource.IsDirty ||
                this._extraFolders.IsDirty ||
                this._customQueryResult.IsDirty ||
                this._customQueryColumns.IsDirty ||
                this._rideProfileName.IsDirty ||
                this._rideProfileVersion.IsDirty;
                    }
    }
    #endregion Properties
}
}
