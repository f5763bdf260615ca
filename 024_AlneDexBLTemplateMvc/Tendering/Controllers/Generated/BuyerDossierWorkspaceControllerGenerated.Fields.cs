// Stand-in for the product's own generated code: the fields of the buyer dossier workspace's generated controller that its pieces
// set and read and none declares (the elements of its layout, typed as the pieces' initializers make them; the arguments its actions
// keep, typed as the actions take them, with the accessors its controller reads them by), its perspective, the screen codes list
// and the controller's path in its credit keys.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

    public abstract partial class BuyerDossierWorkspaceControllerGenerated
    {
        // The controller's path in its credit keys.
        protected string ControllerPath
        {
            // A constant, so every instance of the controller reports the same path; the property
            // has no setter and no backing field.
            get { return "BuyerDossierWorkspace"; }
        }

        /// <summary>
        /// Nullable, so it starts as null before any perspective is assigned; a reader has to treat
        /// null as no perspective at all, not as the enum's first value.
        /// </summary>
        private BuyerDossierWorkspacePerspectiveEnum? _currentPerspective;

        // The screen codes list the main piece fills once.
        private List<string> availableScreenCodes;

        // The elements of its layout.
        protected MVCViewButton _btnBusinessOperationLookupButton;
        /// <summary>
        /// Each element field starts as null and holds an element only once the layout piece that
        /// builds it has stored it there, so reading one before the layout is built yields null.
        /// </summary>
        protected MVCViewButton _btnCancelBuyerDossierCopyButton;
        protected MVCViewButton _btnCancelBuyerDossierDeletionButton;
        /// <summary>
        /// The copy and delete buttons each have a cancel counterpart, declared just above them.
        /// </summary>
        protected MVCViewButton _btnCopyBuyerDossierButton;
        protected MVCViewButton _btnCreateProcedureButton;
        protected MVCViewButton _btnDeleteBuyerDossierButton;
        /// <summary>
        /// The show and hide advanced search buttons come as a pair, and they match the kept
        /// arguments further down that switch the advanced search's visibility.
        /// </summary>
        protected MVCViewButton _btnHideAdvancedSearchButton;
        protected MVCViewButton _btnSearchButton;
        protected MVCViewButton _btnShowAdvancedSearchButton;
        /// <summary>
        /// One context menu holds the list's actions, alongside the separate action buttons above.
        /// </summary>
        protected MVCViewContextMenu _cmActionsContextMenu;
        protected MVCViewDiv _divAdvancedSearchColumnOne;
        protected MVCViewDiv _divAdvancedSearchColumnSecond;
        protected MVCViewDiv _divAdvancedSearchColumnThree;
        protected MVCViewDiv _divAlertWidgetDiv;
        protected MVCViewDiv _divBOWrapper;
        protected MVCViewDiv _divBuyerDossierActionsAndPagingDiv;
        protected MVCViewDiv _divBuyerDossierDetailWrapper;
        protected MVCViewDiv _divBuyerDossierFilterAndOrderingDiv;
        protected MVCViewDiv _divBuyerDossierListDiv;
        protected MVCViewDiv _divBuyerDossierNothingSelected;
        /// <summary>
        /// Typed as a line break, not a div: its name joins the nothing-selected div it belongs to
        /// with the break line's own name.
        /// </summary>
        protected MVCViewBreakline _divBuyerDossierNothingSelectedBrkBreaklineNothingSelected;
        protected MVCViewDiv _divClearDiv;
        protected MVCViewDiv _divClearDiv2;
        protected MVCViewDiv _divCreatedByDiv;
        protected MVCViewDiv _divCreatedByWrapper;
        protected MVCViewDiv _divDate1;
        protected MVCViewDiv _divDate2;
        protected MVCViewDiv _divDatesDiv;
        protected MVCViewDiv _divDatesWrapper;
        protected MVCViewDiv _divDescriptionWrapper;
        protected MVCViewDiv _divFindingInWrapper;
        protected MVCViewDiv _divHeaderPanelDiv;
        protected MVCViewDiv _divNameWrapper;
        protected MVCViewDiv _divNumberOfRepliesDiv;
        protected MVCViewDiv _divPPNWrapper;
        protected MVCViewDiv _divPublishedByDiv;
        protected MVCViewDiv _divPublishedByWrapper;
        protected MVCViewDiv _divReferenceWrapper;
        protected MVCViewDiv _divRepliesNumberWrapper;
        /// <summary>
        /// The two scroll bar divs wrap the flat tree list and its content, and the scroll bar
        /// scripts declared further down are named after that list.
        /// </summary>
        protected MVCViewDiv _divScrollbarBuyerDossierListFT;
        protected MVCViewDiv _divScrollbarBuyerDossierListFTContent;
        protected MVCViewDiv _divStatusWrapper;
        /// <summary>
        /// The two create date boxes bound a range, the same from and to pair that the Index action
        /// keeps as nullable dates.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbCreateDateFromBox;
        protected MVCViewDateTimeBox _dtmbCreateDateToBox;
        protected MVCViewFlatTree _fltBuyerDossierListFT;
        protected MVCViewForm _frmBuyerDossierDetailForm;
        protected MVCViewHidden _hdnBusinessOperationLookupHidden;
        protected MVCViewImage _imgCloseImageP2Gen;
        protected MVCViewImage _imgNothingSelectedImage;
        /// <summary>
        /// An included screen whose type arguments are, in order, the detail's own controller, the
        /// detail's model and this workspace's model.
        /// </summary>
        protected MVCViewInclude<BuyerDossierWorkspaceDetailController, BuyerDossierWorkspaceDetailModel, BuyerDossierWorkspaceModel> _incBuyerDossierDetail;
        protected MVCViewLabel _lblAndLabel;
        protected MVCViewLabel _lblBusinessOperationLabel;
        protected MVCViewLabel _lblCreateDateLabel;
        protected MVCViewLabel _lblCreatedByLabel;
        protected MVCViewLabel _lblDateSeparator;
        protected MVCViewLabel _lblDescriptionLabel;
        protected MVCViewLabel _lblFindingInLabel;
        protected MVCViewLabel _lblGlobalKeywordSearchLabel;
        protected MVCViewLabel _lblNameSearchLabel;
        protected MVCViewLabel _lblProcedureProfileLabel;
        protected MVCViewLabel _lblPublishedByLabel;
        protected MVCViewLabel _lblReferenceLabel;
        protected MVCViewLabel _lblRepliesNumberLabel;
        protected MVCViewLabel _lblStatusLabel;
        /// <summary>
        /// The business operation lookup; the span after it lives in the lookup's autocomplete item
        /// template and is named after an operation's name.
        /// </summary>
        protected MVCViewLookup _lkpBusinessOperationLookup;
        protected MVCViewSpan _lkpBusinessOperationLookupAcplItemTemplateSpnItemOperationName;
        /// <summary>
        /// Three of these links share names with actions whose pop-up model keys are kept below:
        /// AddCreatedByUsers, AddPublishedByUsers and SaveSearchAsFolder.
        /// </summary>
        protected MVCViewLink _lnkAddCreatedByUsers;
        protected MVCViewLink _lnkAddPublishedByUsers;
        protected MVCViewLink _lnkResetSearchLink;
        protected MVCViewLink _lnkSaveSearchAsFolder;
        /// <summary>
        /// Numeric boxes bounding the replies count, paired in the same way as the Index action's
        /// kept replies from and to arguments, both int?.
        /// </summary>
        protected MvcViewNumericBox _nbxMaximumRepliesTextbox;
        protected MvcViewNumericBox _nbxMinimumRepliesTextbox;
        /// <summary>
        /// Scroll bar scripts for the list: the first has no suffix, and each of the others is set
        /// apart by the case its suffix names, such as actions, resizing, showing or hiding the
        /// search, or a new default scroll.
        /// </summary>
        protected MVCViewScript _scrScrollBarForList;
        protected MVCViewScript _scrScrollBarForListBlockNoneDisplay;
        protected MVCViewScript _scrScrollBarForListHideShowSearch;
        protected MVCViewScript _scrScrollBarForListOnActions;
        protected MVCViewScript _scrScrollBarForListResize;
        protected MVCViewScript _scrScrollBarForListResizeElement;
        protected MVCViewScript _scrScrollBarForListSetNewDefaultScroll;
        /// <summary>
        /// The filtering and sorting selects pair with the kept filtering and sorting state
        /// arguments, where filtering codes are kept as int? but sorting codes as strings.
        /// </summary>
        protected MVCViewSelect _selFilteringStatesSel;
        protected MVCViewSelect _selFindingInSelect;
        protected MVCViewSelect _selProcedureProfileSelect;
        protected MVCViewSelect _selSortingStatesSel;
        protected MVCViewSelect _selStatusSelect;
        protected MVCViewSpan _spnHeaderSpan;
        protected MVCViewSpan _spnLabelSpan;
        protected MVCViewSpan _spnNothingSelected;
        /// <summary>
        /// The created-by and published-by tags sit next to the Index action's kept created-by and
        /// published-by lists, each held as a single string.
        /// </summary>
        protected MVCViewTag _tagCreatedByTag;
        protected MVCViewTag _tagPublishedByTag;
        protected MVCViewTable _tblAlertTable;
        protected MVCViewTable _tblBuyerDossierActionsAndPagingTable;
        protected MVCViewTable _tblBuyerDossierFilterAndOrderingTable;
        protected MVCViewTableCell _tdBuyerDossierActionsCell;
        protected MVCViewTableCell _tdBuyerDossierFilterCell;
        protected MVCViewTableCell _tdBuyerDossierOrderingCell;
        protected MVCViewTableCell _tdBuyerDossierPagingCell;
        protected MVCViewTableCell _tdCloseCell;
        protected MVCViewTableCell _tdLabelCell;
        protected MVCViewTableRow _trAlertRow;
        protected MVCViewTableRow _trBuyerDossierActionsAndPagingRow;
        protected MVCViewTableRow _trBuyerDossierFilterAndOrderingRow;
        protected MVCViewTextBox _txtBusinessOperationLookupText;
        protected MVCViewTextBox _txtDescriptionTextbox;
        protected MVCViewTextBox _txtGlobalKeywordTextbox;
        protected MVCViewTextBox _txtNameTextbox;
        protected MVCViewTextBox _txtReferenceTextbox;

        // The arguments its actions keep.
        protected string _addCreatedByUsersPopUpModelKey;
        /// <summary>
        /// Value-type arguments are nullable, so one that was never kept stays null and is not
        /// mistaken for false or zero.
        /// </summary>
        protected string _addPublishedByUsersPopUpModelKey;
        protected string _businessOperationLookupAutoCompleteName;
        /// <summary>
        /// The lookup's selection is kept twice, once as a long? id and once as a name.
        /// </summary>
        protected long? _businessOperationLookupSelectId;
        protected string _businessOperationLookupSelectName;
        /// <summary>
        /// Dossier ids are kept as long?, while SelectBuyerDossierBuyerDossierUId holds a string,
        /// so these two kinds of key are not interchangeable.
        /// </summary>
        protected long? _buyerDossierSelectChangeBuyerDossierId;
        /// <summary>
        /// Nullable flags for the advanced search fields' visibility, one of them for when a search
        /// has no results; null is kept apart from an explicit false.
        /// </summary>
        protected bool? _changeAdvancedSearchFieldsVisibilityShowAdvancedSearchFields;
        protected bool? _changeAdvancedSearchFieldsVisibilityShowAdvancedSearchFieldsWhenHasNoResults;
        protected bool? _changeAdvancedSearchVisibilityShowAdvancedSearch;
        protected string _deleteCreateByUserSelected;
        protected string _deleteExtraFolderExtraFolderCode;
        protected string _deletePublishedByUserSelected;
        /// <summary>
        /// An element typed as a div, sorted by name in among the arguments; the two count spans
        /// further down are elements as well.
        /// </summary>
        protected MVCViewDiv _divglobalKeywordWrapper;
        protected string _executeSimpleSearchInputText;
        /// <summary>
        /// The Index action's arguments: search words, criteria, folders, paging, sorting and
        /// selection, every one either a reference or a nullable type, so each can be left unset.
        /// </summary>
        protected string _indexadvSrchFolderCode;
        protected string _indexallWords2Search;
        protected BuyerDossierStateDataContract? _indexbaseState;
        protected long? _indexbusinessOperationId;
        /// <summary>
        /// The business operation is kept both as a long? id and as its text.
        /// </summary>
        protected string _indexbusinessOperationIdText;
        protected DateTime? _indexcreateDateFrom;
        protected DateTime? _indexcreateDateTo;
        protected string _indexcreatedByList;
        protected string _indexdescription;
        protected int? _indexfilteringState;
        protected string _indexfolderCode;
        protected BuyerDossierWorkspaceFixedViewsDataContract? _indexfolderToSearch;
        protected string _indexname;
        /// <summary>
        /// The page index is int?, so a request without one leaves it null instead of zero.
        /// </summary>
        protected int? _indexpageidx;
        protected string _indexprocedureProfileType;
        protected string _indexpublishedByList;
        protected string _indexreference;
        protected string _indexselectedDossier;
        protected bool? _indexshowAdvancedSearch;
        protected bool? _indexshowadvancedsearchfields;
        protected BuyerDossierWorkspaceSortingDataContract? _indexsortingState;
        protected int? _indextotalRepliesFrom;
        protected int? _indextotalRepliesTo;
        protected long? _onBuyerDossierToCopyChangeBuyerDossierId;
        protected string _refreshOperationLookupPopUpModelKey;
        protected string _saveSearchAsFolderPopUpModelKey;
        protected string _selectActionStateCode;
        protected string _selectBuyerDossierBuyerDossierUId;
        protected int? _selectFilteringStateCode;
        protected string _selectFindingInFolderFolderCode;
        protected string _selectSortingStateCode;
        protected MVCViewSpan _spnbuyerDossiersCount;
        protected MVCViewSpan _spnbuyerDossiersCountLbl;
        protected string _viewBuyerDossierByExtraFolderExtraFolderCode;
        protected bool? _viewBuyerDossierByExtraFolderShowAdvancedSearchCriteria;

        // The kept arguments as its controller reads them.
        protected string AddCreatedByUsersPopUpModelKey
        {
            // This accessor has no setter, so the controller reads the kept argument through it;
            // the field itself is protected.
            get { return _addCreatedByUsersPopUpModelKey; }
        }

        protected string AddPublishedByUsersPopUpModelKey
        {
            get { return _addPublishedByUsersPopUpModelKey; }
        }

        protected string BusinessOperationLookupAutoCompleteName
        {
            get { return _businessOperationLookupAutoCompleteName; }
        }

        protected long? BusinessOperationLookupSelectId
        {
            get { return _businessOperationLookupSelectId; }
        }

        protected string BusinessOperationLookupSelectName
        {
            get { return _businessOperationLookupSelectName; }
        }

        protected long? BuyerDossierSelectChangeBuyerDossierId
        {
            get { return _buyerDossierSelectChangeBuyerDossierId; }
        }

        protected bool? ChangeAdvancedSearchFieldsVisibilityShowAdvancedSearchFields
        {
            get { return _changeAdvancedSearchFieldsVisibilityShowAdvancedSearchFields; }
        }

        protected bool? ChangeAdvancedSearchFieldsVisibilityShowAdvancedSearchFieldsWhenHasNoResults
        {
            get { return _changeAdvancedSearchFieldsVisibilityShowAdvancedSearchFieldsWhenHasNoResults; }
        }

        protected bool? ChangeAdvancedSearchVisibilityShowAdvancedSearch
        {
            get { return _changeAdvancedSearchVisibilityShowAdvancedSearch; }
        }

        protected string DeleteCreateByUserSelected
        {
            get { return _deleteCreateByUserSelected; }
        }

        protected string DeleteExtraFolderExtraFolderCode
        {
            get { return _deleteExtraFolderExtraFolderCode; }
        }

        protected string DeletePublishedByUserSelected
        {
            get { return _deletePublishedByUserSelected; }
        }

        /// <summary>
        /// Unlike most accessors here, this one has a setter, so the controller can replace the
        /// kept search text; SelectFindingInFolderFolderCode is the only other accessor with one.
        /// </summary>
        protected string ExecuteSimpleSearchInputText
        {
            get { return _executeSimpleSearchInputText; }
            set { _executeSimpleSearchInputText = value; }
        }

        protected long? OnBuyerDossierToCopyChangeBuyerDossierId
        {
            get { return _onBuyerDossierToCopyChangeBuyerDossierId; }
        }

        protected string RefreshOperationLookupPopUpModelKey
        {
            get { return _refreshOperationLookupPopUpModelKey; }
        }

        protected string SaveSearchAsFolderPopUpModelKey
        {
            get { return _saveSearchAsFolderPopUpModelKey; }
        }

        protected string SelectActionStateCode
        {
            get { return _selectActionStateCode; }
        }

        protected string SelectBuyerDossierBuyerDossierUId
        {
            get { return _selectBuyerDossierBuyerDossierUId; }
        }

        protected int? SelectFilteringStateCode
        {
            get { return _selectFilteringStateCode; }
        }

        /// <summary>
        /// With this setter the controller can overwrite the kept folder code after the action has
        /// stored it.
        /// </summary>
        protected string SelectFindingInFolderFolderCode
        {
            get { return _selectFindingInFolderFolderCode; }
            set { _selectFindingInFolderFolderCode = value; }
        }

        protected string SelectSortingStateCode
        {
            get { return _selectSortingStateCode; }
        }

        protected string ViewBuyerDossierByExtraFolderExtraFolderCode
        {
            get { return _viewBuyerDossierByExtraFolderExtraFolderCode; }
        }

        protected bool? ViewBuyerDossierByExtraFolderShowAdvancedSearchCriteria
        {
            // Like the other flags, this returns null when the argument was never kept.
            get { return _viewBuyerDossierByExtraFolderShowAdvancedSearchCriteria; }
        }
    }
}
