/*
 * Declares the fields and fixed settings of an abstract, partial controller base for a
 * rules-management screen. Protected fields hold view elements for a nested layout table: a
 * toolbar, a search widget with quick and advanced text boxes, result grids and link boxes for
 * options, folders and tools. Private nullable fields hold arguments for each search and folder
 * command. GetAllMvcViewArguments turns the model's paging, ordering and search state, plus the
 * current text-box contents, into named view arguments. The remaining overrides return fixed
 * identity strings, register a related screen code before elements are built, and create the
 * breadcrumb once.
 */
using System.Collections.Generic;
using System.Data;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Services.Community.Contracts.Tsaproxy;


namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    public abstract partial class TSARulesManagementControllerGenerated : CommunityManagementControllerBase<TSARulesManagementModel>
    {
        /// <summary>
        /// The area, controller and view names are exposed only through the AreaName,
        /// ControllerName and ViewName overrides below. Changing a constant therefore changes what
        /// those overrides report to the base class.
        /// </summary>
        private const string AREA_NAME = "Tsaproxy";
        /// <summary>
        /// ControllerName and ViewName have the same value but come from separate constants, so one
        /// can change without the other.
        /// </summary>
        private const string CONTROLLER_NAME = "TSARulesManagement";
        private const string VIEW_NAME = "TSARulesManagement";

        #region Elements
        #region Main table
        /// <summary>
        /// Main form.
        /// </summary>
        protected MVCViewForm _frmMainForm = default(MVCViewForm);

        /// <summary>
        /// Main table - used for displaying a component on the controller.
        /// </summary>
        protected MVCViewTable _tblMainTable = default(MVCViewTable);

        /// <summary>
        /// TR top table row.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowTop = default(MVCViewTableRow);

        /// <summary>
        /// TD cell 1.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1 = default(MVCViewTableCell);

        /// <summary>
        /// Perpective folders toolbar widget.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = default(MVCViewToolBarWidget<PerpectiveFoldersEnum>);

        /// <summary>
        /// Create TSA Rule.
        /// </summary>
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTSARuleTopButton = default(MVCViewButton);

        /// <summary>
        /// Close.
        /// </summary>
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = default(MVCViewButton);

        /// <summary>
        /// Back to list.
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = default(MVCViewLink);

        /// <summary>
        /// TR middle table row.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddle = default(MVCViewTableRow);

        /// <summary>
        /// TD cell 1.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1 = default(MVCViewTableCell);

        /// <summary>
        /// TDC form table.
        /// </summary>
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm = default(MVCViewTable);

        /// <summary>
        /// TR widget row.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = default(MVCViewTableRow);

        /// <summary>
        /// TD cell 1.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = default(MVCViewTableCell);

        /// <summary>
        /// Search widget.
        /// </summary>
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = default(MVCViewSearchWidget);

        /// <summary>
        /// TXT all words2 search.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2Search = default(MVCViewTextBox);

        /// <summary>
        /// TXT all words2 search (advanced).
        /// </summary>
        protected MVCViewTextBox _txtAllWords2SearchAdvanced = default(MVCViewTextBox);

        /// <summary>
        /// TXT name.
        /// </summary>
        protected MVCViewTextBox _txtName = default(MVCViewTextBox);

        /// <summary>
        /// TXT provider.
        /// </summary>
        protected MVCViewTextBox _txtProvider = default(MVCViewTextBox);

        /// <summary>
        /// TXT event unique id.
        /// </summary>
        protected MVCViewTextBox _txtEventUniqueId = default(MVCViewTextBox);

        /// <summary>
        /// Go.
        /// </summary>
        protected MVCViewButton _btnGoButton = default(MVCViewButton);

        /// <summary>
        /// Search.
        /// </summary>
        protected MVCViewButton _btnSearchButton = default(MVCViewButton);

        /// <summary>
        /// Collapse advanced search.
        /// </summary>
        protected MVCViewLink _lnkCollapseFields = default(MVCViewLink);

        /// <summary>
        /// Advanced search.
        /// </summary>
        protected MVCViewLink _lnkAdvancedSearch = default(MVCViewLink);

        /// <summary>
        /// TR form separator1 row.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = default(MVCViewTableRow);

        /// <summary>
        /// TD cell 1.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = default(MVCViewTableCell);

        /// <summary>
        /// TR title row.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = default(MVCViewTableRow);

        /// <summary>
        /// TD title cell.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = default(MVCViewTableCell);

        /// <summary>
        /// TIP SPANtitle - advanced search.
        /// </summary>
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = default(MVCViewSpan);

        /// <summary>
        /// TIP SPANtitle - quick search.
        /// </summary>
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = default(MVCViewSpan);

        /// <summary>
        /// [TIP]SPAN - filtering over.
        /// </summary>
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = default(MVCViewSpan);

        /// <summary>
        /// TIP SPAN - grid title.
        /// </summary>
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = default(MVCViewSpan);

        /// <summary>
        /// TIP SPAN - grid title end.
        /// </summary>
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = default(MVCViewSpan);

        /// <summary>
        /// TR search friendly text.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = default(MVCViewTableRow);

        /// <summary>
        /// TD cell 1.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = default(MVCViewTableCell);

        /// <summary>
        /// Friendly search table.
        /// </summary>
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = default(MVCViewTable);

        /// <summary>
        /// TR 1 row.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = default(MVCViewTableRow);

        /// <summary>
        /// TD search friendly text.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = default(MVCViewTableCell);

        /// <summary>
        /// Search result text.
        /// </summary>
        protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = default(MVCViewSpanEllipsis);

        /// <summary>
        /// TD buttons.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = default(MVCViewTableCell);

        /// <summary>
        /// [SPH]RESET.
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = default(MVCViewLink);

        /// <summary>
        /// SPH]SAVE.
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = default(MVCViewLink);

        /// <summary>
        /// TR grid row.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = default(MVCViewTableRow);

        /// <summary>
        /// TD cell 1.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = default(MVCViewTableCell);

        /// <summary>
        /// Result list [GRD].
        /// </summary>
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = default(MVCViewGrid);

        /// <summary>
        /// Link link change paging style.
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = default(MVCViewLink);

        /// <summary>
        /// Custom query result grid.
        /// </summary>
        protected MVCViewDynamicGrid _grdCustomQueryResultGrid = default(MVCViewDynamicGrid);

        /// <summary>
        /// Link link change paging style.
        /// </summary>
        protected MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle = default(MVCViewLink);

        /// <summary>
        /// TR form separator2 row.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = default(MVCViewTableRow);

        /// <summary>
        /// TD cell 1.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = default(MVCViewTableCell);

        /// <summary>
        /// TR bottom table row.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowBottom = default(MVCViewTableRow);

        /// <summary>
        /// TD cell 1.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1 = default(MVCViewTableCell);

        /// <summary>
        /// TDC form table.
        /// </summary>
        protected MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm = default(MVCViewTable);

        /// <summary>
        /// TR boxes row.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = default(MVCViewTableRow);

        /// <summary>
        /// TD box options cell.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = default(MVCViewTableCell);

        /// <summary>
        /// [BOX] box options.
        /// </summary>
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = default(MVCViewLinkBoxWidget);

        /// <summary>
        /// [BOX MEMBER]Create TSA Rule.
        /// </summary>
        protected MVCViewLink _lnkCreateTSARuleBoxLink = default(MVCViewLink);

        /// <summary>
        /// [BOX MEMBER]Activate.
        /// </summary>
        protected MVCViewLink _lnkActivateBoxLink = default(MVCViewLink);

        /// <summary>
        /// [BOX MEMBER]Deactivate.
        /// </summary>
        protected MVCViewLink _lnkDeactivateBoxLink = default(MVCViewLink);

        /// <summary>
        /// [BOX MEMBER]Delete.
        /// </summary>
        protected MVCViewLink _lnkDeleteBoxLink = default(MVCViewLink);

        /// <summary>
        /// [BOX MEMBER]Print.
        /// </summary>
        protected MVCViewLink _lnkPrintBoxLink = default(MVCViewLink);

        /// <summary>
        /// TD separator cell 1.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = default(MVCViewTableCell);

        /// <summary>
        /// TD box folders cell.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = default(MVCViewTableCell);

        /// <summary>
        /// [BOX] box folders.
        /// </summary>
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = default(MVCViewLinkBoxWidget);

        /// <summary>
        /// [BOX MEMBER]Last modified.
        /// </summary>
        protected MVCViewLink _lnkLastModifiedPerspectiveBoxLink = default(MVCViewLink);

        /// <summary>
        /// [BOX MEMBER]All.
        /// </summary>
        protected MVCViewLink _lnkAllPerspectiveBoxLink = default(MVCViewLink);

        /// <summary>
        /// [BOX MEMBER]Active.
        /// </summary>
        protected MVCViewLink _lnkActivePerspectiveBoxLink = default(MVCViewLink);

        /// <summary>
        /// [BOX MEMBER]Inactive.
        /// </summary>
        protected MVCViewLink _lnkInactivePerspectiveBoxLink = default(MVCViewLink);

        /// <summary>
        /// TD separator cell 2.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = default(MVCViewTableCell);

        /// <summary>
        /// TD box tools cell.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = default(MVCViewTableCell);

        /// <summary>
        /// [BOX] box tools.
        /// </summary>
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = default(MVCViewLinkBoxWidget);
        #endregion
        #endregion

        #region Command arguments
        /// <summary>
        /// The command-argument fields are nullable, so each can hold null as a value distinct from
        /// 0, false or an enum member. Every one starts as null through its default(...)
        /// initializer.
        /// </summary>
        private TSARulesManagementPerspectiveEnum? _givenPerspective = default(TSARulesManagementPerspectiveEnum? );

        /// <summary>
        /// Index arguments mirror the names used by GetAllMvcViewArguments: search text, page
        /// number, start and end indexes, paging style, advanced-panel flag, order, executed flag
        /// and the three filter fields (name, provider, event unique id). The indexes are long,
        /// while the page number and paging style are int.
        /// </summary>
        private string _indexAllWords2Search = default(string);
        private int? _indexPageNumber = default(int? );
        private long? _indexStartIdx = default(long? );
        private long? _indexEndIdx = default(long? );
        private int? _indexCurrentPagingStyle = default(int? );
        private bool? _indexDisplayAdvancedParams = default(bool? );
        private TSARuleIndexedSearchOrderParamDataContract? _indexOrderParam = default(TSARuleIndexedSearchOrderParamDataContract? );
        private bool? _indexSearchExecuted = default(bool? );
        private string _indexName = default(string);
        private string _indexProvider = default(string);
        private string _indexEventUniqueId = default(string);



        /// <summary>
        /// The SaveSearchAjax set repeats the index arguments and adds a popup model key. That key
        /// is the only member of the set exposed publicly, through SaveSearchAjaxPopupModelKey.
        /// </summary>
        private string _saveSearchAjaxPopupModelKey = default(string);
        private string _saveSearchAjaxAllWords2Search = default(string);
        private int? _saveSearchAjaxPageNumber = default(int? );
        private long? _saveSearchAjaxStartIdx = default(long? );
        private long? _saveSearchAjaxEndIdx = default(long? );
        private int? _saveSearchAjaxCurrentPagingStyle = default(int? );
        private bool? _saveSearchAjaxDisplayAdvancedParams = default(bool? );
        private TSARuleIndexedSearchOrderParamDataContract? _saveSearchAjaxOrderParam = default(TSARuleIndexedSearchOrderParamDataContract? );
        private bool? _saveSearchAjaxSearchExecuted = default(bool? );
        private string _saveSearchAjaxName = default(string);
        private string _saveSearchAjaxProvider = default(string);
        private string _saveSearchAjaxEventUniqueId = default(string);

        /// <summary>
        /// QuickSearchAjax carries only the free-text value and the advanced-panel flag. It has no
        /// paging, ordering or field filters.
        /// </summary>
        private string _quickSearchAjaxAllWords2Search = default(string);
        private bool? _quickSearchAjaxDisplayAdvancedParams = default(bool? );

        /// <summary>
        /// AdvancedSearchAjax carries the same eleven values as the index set, including the three
        /// separate filter fields.
        /// </summary>
        private string _advancedSearchAjaxAllWords2Search = default(string);
        private int? _advancedSearchAjaxPageNumber = default(int? );
        private long? _advancedSearchAjaxStartIdx = default(long? );
        private long? _advancedSearchAjaxEndIdx = default(long? );
        private int? _advancedSearchAjaxCurrentPagingStyle = default(int? );
        private bool? _advancedSearchAjaxDisplayAdvancedParams = default(bool? );
        private TSARuleIndexedSearchOrderParamDataContract? _advancedSearchAjaxOrderParam = default(TSARuleIndexedSearchOrderParamDataContract? );
        private bool? _advancedSearchAjaxSearchExecuted = default(bool? );
        private string _advancedSearchAjaxName = default(string);
        private string _advancedSearchAjaxProvider = default(string);
        private string _advancedSearchAjaxEventUniqueId = default(string);

        /// <summary>
        /// The folder name and code are read and written through the FolderFolderName and
        /// FolderFolderCode properties.
        /// </summary>
        private string _folderFolderName = default(string);
        private string _folderFolderCode = default(string);

        /// <summary>
        /// The delete-folder pair is kept separate from the folder pair, so the two commands do not
        /// overwrite each other's values.
        /// </summary>
        private string _deleteFolderFolderName = default(string);
        private string _deleteFolderFolderCode = default(string);
        #endregion

        /// <summary>
        /// Get perpective folders selected item
        /// </summary>
        protected virtual TSARulesManagementControllerGenerated.PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            // Returns null unless a derived class overrides it, so the base answer is that no
            // toolbar folder is selected.
            return default(TSARulesManagementControllerGenerated.PerpectiveFoldersEnum? );
        }

        /// <summary>
        /// The release name of the current component (version)
        /// </summary>
        public override string ReleaseName
        {
            // The release name is a fixed literal, not a constant shared with the other identity
            // properties.
            get
            {
                return "Community";
            }
        }

        /// <summary>
        /// AreaName, ControllerName and ViewName each return their private constant unchanged.
        /// </summary>
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// The screen code shares the "Community.Tsaproxy." prefix with the bulk-action code
        /// registered in OnBeforeInitializeElements and with the breadcrumb label id. Keep these
        /// strings consistent when renaming.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "Community.Tsaproxy.TSARulesManagement";
            }
        }

        /// <summary>
        /// Always returns false for this screen, so any base-class behaviour that depends on this
        /// flag is turned off here.
        /// </summary>
        public override bool ModelStorageEnabled
        {
            get
            {
                return false;
            }
        }
        
        /// <summary>
        /// Get all mvc view arguments
        /// </summary>
        /// <returns>Returns mvc view argument collection</returns>
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // Builds a new collection on each call, so the values always reflect the model at the
            // moment of the call. There are two kinds of value. StringValueWrapper entries call
            // ToString immediately, so they are a snapshot of Model.
            // MVCViewFormElementArgumentValue entries hold a lambda that reads the text-box field
            // only when invoked, so they pick up the element assigned to that field later. The
            // order parameter is read through Model.SearchCriteria.Value, so SearchCriteria must
            // be populated before this method runs.
            return new MVCViewArgumentCollection(new MVCViewArgument[]
            {
                new MVCViewArgument( )
                {
                    // startIndex/startIdx and endIndex/endIdx are emitted in pairs with the same
                    // model values. A consumer can read either spelling, so renaming one alone
                    // keeps the other working. The search text comes from the advanced text box,
                    // not the quick one. displayAdvancedParams is a literal jQuery expression, not
                    // a value. AvoidEncode and AvoidCommas keep it intact so it is evaluated
                    // client-side and yields whether the element with id trAdvancedSearchParams is
                    // visible. For example, it yields true when the advanced panel is shown and
                    // false when it is collapsed.
                    Name = "perspective", 
                    Value = new StringValueWrapper((Model.CurrentPerspective).ToString())
                }
                ,new MVCViewArgument( )
                {
                    Name = "initAction", 
                    Value = new StringValueWrapper((Model.InitAction).ToString())
                }
                ,new MVCViewArgument( )
                {
                    Name = "allWords2Search", 
                    Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced }
                }
                ,new MVCViewArgument( )
                {
                    Name = "pageNumber", 
                    Value = new StringValueWrapper((Model.PageNumber).ToString())
                }
                ,new MVCViewArgument( )
                {
                    Name = "startIndex", 
                    Value = new StringValueWrapper((Model.StartIndex).ToString())
                }
                ,new MVCViewArgument( )
                {
                    Name = "startIdx", 
                    Value = new StringValueWrapper((Model.StartIndex).ToString())
                }
                ,new MVCViewArgument( )
                {
                    Name = "endIndex", 
                    Value = new StringValueWrapper((Model.EndIndex).ToString())
                }
                ,new MVCViewArgument( )
                {
                    Name = "endIdx", 
                    Value = new StringValueWrapper((Model.EndIndex).ToString())
                }
                ,new MVCViewArgument( )
                {
                    Name = "currentPagingStyle", 
                    Value = new StringValueWrapper((Model.CurrentPagingStyle).ToString())
                }
                ,new MVCViewArgument( )
                {
                    Name = "displayAdvancedParams", 
                    Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){ AvoidCommas = true} , 
                    AvoidEncode = true
                }
                ,new MVCViewArgument( )
                {
                    Name = "orderParam", 
                    Value = new StringValueWrapper((Model.SearchCriteria.Value.OrderParam).ToString())
                }
                ,new MVCViewArgument( )
                {
                    Name = "searchExecuted", 
                    Value = new StringValueWrapper((Model.SearchExecuted).ToString())
                }
                ,new MVCViewArgument( )
                {
                    Name = "name", 
                    Value = new MVCViewFormElementArgumentValue() { Element = () => _txtName }
                }
                ,new MVCViewArgument( )
                {
                    Name = "provider", 
                    Value = new MVCViewFormElementArgumentValue() { Element = () => _txtProvider }
                }
                ,new MVCViewArgument( )
                {
                    Name = "eventUniqueId", 
                    Value = new MVCViewFormElementArgumentValue() { Element = () => _txtEventUniqueId }
                }
            });
        }
        #region Command - SaveSearchAjax
        /// <summary>
        /// Plain pass-through to the private field with no validation. Null and empty strings are
        /// stored as given.
        /// </summary>
        public string SaveSearchAjaxPopupModelKey
        {
            get
            {
                return this._saveSearchAjaxPopupModelKey;
            }
            set
            {
                this._saveSearchAjaxPopupModelKey = value;
            }
        }
        #endregion
        #region Command - FolderFolder
        /// <summary>
        /// Public pass-through for the folder-name argument. The setter accepts any string,
        /// including null.
        /// </summary>
        public string FolderFolderName
        {
            get
            {
                return this._folderFolderName;
            }
            set
            {
                this._folderFolderName = value;
            }
        }

        /// <summary>
        /// Public pass-through for the folder-code argument, stored without checks alongside
        /// FolderFolderName.
        /// </summary>
        public string FolderFolderCode
        {
            get
            {
                return this._folderFolderCode;
            }
            set
            {
                this._folderFolderCode = value;
            }
        }
        #endregion
        #region Command - DeleteFolderFolder
        /// <summary>
        /// Public pass-through for the delete-folder name. It is kept apart from FolderFolderName
        /// so the two commands do not share state.
        /// </summary>
        public string DeleteFolderFolderName
        {
            get
            {
                return this._deleteFolderFolderName;
            }
            set
            {
                this._deleteFolderFolderName = value;
            }
        }

        /// <summary>
        /// Public pass-through for the delete-folder code, paired with DeleteFolderFolderName.
        /// </summary>
        public string DeleteFolderFolderCode
        {
            get
            {
                return this._deleteFolderFolderCode;
            }
            set
            {
                this._deleteFolderFolderCode = value;
            }
        }
        #endregion
        #region Event handling
        /// <summary>
        /// This method is called before InitializeElements. 
        /// </summary>
        public override void OnBeforeInitializeElements()
        {
            // The base hook runs first, so anything it prepares is already in place before the
            // screen code is registered.
            base.OnBeforeInitializeElements();
            
            // When this controller is nested inside another, the related bulk-action screen code
            // goes to the parent's list instead of this one. That way the code lands on the
            // controller that owns the page.
            if (ParentController != null)
            {
                // AddIfNew is used instead of a plain add, because this hook can run for several
                // nested controllers that share the same parent.
                ParentController.IncludedScreenCodes.AddIfNew("Community.Tsaproxy.TSARulesManagementBulkAction");
            }
            else
            {
                // With no parent, the controller records the bulk-action code in its own list.
                IncludedScreenCodes.AddIfNew("Community.Tsaproxy.TSARulesManagementBulkAction");
            }
        }
        #endregion
        #region Breadcrumb init and data
        /// <summary>
        /// Initializes the breadcrumb and its elements.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            // The breadcrumb is built only once. Later calls find _breadcrumb already set and
            // leave both it and ViewData untouched.
            if (_breadcrumb == null)
            {
                // The breadcrumb has a single fixed label and no links. The label id repeats the
                // screen code with a ".BreadCrumb" suffix, and the visible text is a literal
                // string.
                _breadcrumb = new MVCViewBreadCrumb(null)
                {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<MVCViewElement>()
                    {
                        new MVCViewLabel("Community.Tsaproxy.TSARulesManagement.BreadCrumb")
                        {
                            // Each element gets Controller set to this controller, as the
                            // breadcrumb itself does.
                            Controller = this,
                            CssClass = "BreadCrumbLabel",
                            Text = new StringValueWrapper("Time Stamp Rules Management")
                        }
                        ,
                    }
                };
                // ViewData is written only inside the creation branch. If this method runs again
                // after _breadcrumb exists, "breadcrumbKey" is not set again.
                ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }
        #endregion
        #region Available url-screencodes for breadcrumb

        /// <summary>
        /// Starts null and is created on first request by BreadCrumbAvailabledScreenCodes.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// Nothing in this class adds entries, so the list stays empty unless a caller fills it.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // Lazy creation means the list exists only after the first call.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            // Every call returns the same list instance. An entry added by one caller is seen by
            // all later callers of this controller.
            return availableScreenCodes;
        }
        #endregion

    }
}
