/*
 * Forms the base of the controller for a holiday search screen in the Tendering area. It keeps
 * references to a nested tree of view elements: a form, tables, a folder toolbar, a search widget
 * with text, select and date inputs, a result grid and a dynamic grid, a calendar summary and link
 * boxes. It also keeps one set of nullable search, paging and ordering parameters for each action.
 * GetAllMvcViewArguments gathers model state and live form inputs into one named argument
 * collection, so every action can send the same screen state. OnBeforeInitializeElements runs the
 * base setup first, then registers the bulk action screen code with the parent controller if there
 * is one, or with this controller if not.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Data;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Newtonsoft.Json;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class HolidayManagementControllerGenerated : CommunityManagementControllerBase<HolidayManagementModel>
    {
        /// <summary>
        /// AreaName, ControllerName and ViewName return these values, and the controller and its
        /// view share the same name.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "HolidayManagement";
        private const string VIEW_NAME = "HolidayManagement";

        /// <summary>
        /// Nullable, so "no perspective chosen yet" stays distinct from every enum value; it starts
        /// unset on each new controller instance.
        /// </summary>
        private HolidayManagementPerspectiveEnum? _currentPerspective;
        /// <summary>
        /// Each element field's name spells out its nesting: table, then row, then cell, then
        /// child. For example, _tblMainTableTrRowTopTdCell1 sits in the top row of the main table.
        /// The short names such as _txtName are the search inputs that GetAllMvcViewArguments
        /// reads.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblMainTable;
        protected MVCViewTableRow _tblMainTableTrRowTop;
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        /// <summary>
        /// A toolbar keyed by PerpectiveFoldersEnum, which holds the create, close-popup and back
        /// controls declared just below; GetPerpectiveFoldersSelectedItem supplies its selected
        /// entry.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        protected MVCViewTableRow _tblMainTableTrRowMiddle;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        /// <summary>
        /// Search widget that hosts the quick and advanced inputs declared after it, together with
        /// the Go and Search buttons and the collapse and advanced-search links.
        /// </summary>
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        /// <summary>
        /// Only the advanced text box is bound to the allWords2Search argument in
        /// GetAllMvcViewArguments; this quick-search box is not read there.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2Search;
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        protected MVCViewTextBox _txtPublicHolidayId;
        protected MVCViewTextBox _txtName;
        protected MVCViewSelect _selCountryCode;
        /// <summary>
        /// Despite its name, the value of this date box is sent as publisDateTo, and the next box
        /// is sent as modificationDateFrom, each as a single bound of its range.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbPublisDateTo;
        protected MVCViewDateTimeBox _dtmbModificationDateFrom;
        protected MVCViewButton _btnGoButton;
        protected MVCViewButton _btnSearchButton;
        protected MVCViewLink _lnkCollapseFields;
        protected MVCViewLink _lnkAdvancedSearch;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
        protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        /// <summary>
        /// The fixed result grid and the dynamic custom query grid each have their own link for
        /// changing the paging style.
        /// </summary>
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        protected MVCViewDynamicGrid _grdCustomQueryResultGrid;
        protected MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        protected MVCViewDiv _tblMainTableTrRowMiddleTdCell1DivCalendar;
        protected MVCViewDiv _tblMainTableTrRowMiddleTdCell1DivCalendarDivHolidaysSummaryDiv;
        /// <summary>
        /// Holiday summary shown inside the calendar div, which sits apart from the search table in
        /// the middle row.
        /// </summary>
        protected MVCViewScheduleSummary _tblMainTableTrRowMiddleTdCell1DivCalendarDivHolidaysSummaryDivSchSumHolidaysSummary;
        protected MVCViewBreakline _tblMainTableTrRowMiddleTdCell1DivCalendarBrkbreakline;
        protected MVCViewTableRow _tblMainTableTrRowBottom;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        protected MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;
        protected MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
        /// <summary>
        /// The bottom row holds three link boxes (options, folders, tools) with separator cells
        /// between them; the options box carries the create and delete links.
        /// </summary>
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
        protected MVCViewLink _lnkCreateBoxLink;
        protected MVCViewLink _lnkDeleteBoxLink;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
        /// <summary>
        /// The folder box links switch between the all and the calendar perspective.
        /// </summary>
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
        protected MVCViewLink _lnkAllPerspectiveBoxLink;
        protected MVCViewLink _lnkCalendarPerspectiveBoxLink;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
        /// <summary>
        /// Kept apart from _currentPerspective, so a requested perspective can be told apart from
        /// the one in effect; both start null.
        /// </summary>
        private HolidayManagementPerspectiveEnum? _givenPerspective;

        /// <summary>
        /// Returns null, so no toolbar folder is selected unless a derived class overrides this.
        /// </summary>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            return null;
        }

        /// <summary>
        /// ScreenCode joins this release name with the area and controller names. The same
        /// "Community.Tendering." prefix appears in the bulk action code registered in
        /// OnBeforeInitializeElements.
        /// </summary>
        public override string ReleaseName { get { return "Community"; } }
        public override string AreaName { get { return AREA_NAME; } }
        public override string ControllerName { get { return CONTROLLER_NAME; } }
        public override string ViewName { get { return VIEW_NAME; } }
        public override string ScreenCode { get { return "Community.Tendering.HolidayManagement"; } }

        /// <summary>
        /// Builds the full argument set that describes the screen state. Model values are turned
        /// into strings when the collection is built, so they are a snapshot of the model at that
        /// moment. Form inputs are wrapped in lambdas instead, so each element field is read only
        /// when its value is asked for. That means the collection can be built before the elements
        /// exist, and it always points at the current element instances.
        /// </summary>
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // Start and end indexes are each sent twice, under startIndex/startIdx and
            // endIndex/endIdx, with the same value, so either name reaches the receiver.
            // displayAdvancedParams is not a value: it is a jQuery expression that the browser
            // evaluates, asking whether the #trAdvancedSearchParams row is visible. AvoidEncode
            // and AvoidCommas mark it to be sent as raw script rather than as an encoded string.
            return new MVCViewArgumentCollection(
                    new MVCViewArgument()
                    {
                        Name = "perspective",
                        Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString())
                    },
                    new MVCViewArgument()
                    {
                        Name = "initAction",
                        Value = new StringValueWrapper(base.Model.InitAction.ToString())
                    },
                    new MVCViewArgument()
                    {
                        Name = "allWords2Search",
                        Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _txtAllWords2SearchAdvanced
                            }
                    },
                    new MVCViewArgument()
                    {
                        Name = "pageNumber",
                        Value = new StringValueWrapper(base.Model.PageNumber.ToString())
                    },
                    new MVCViewArgument()
                    {
                        Name = "startIndex",
                        Value = new StringValueWrapper(base.Model.StartIndex.ToString())
                    },
                    new MVCViewArgument()
                    {
                        Name = "startIdx",
                        Value = new StringValueWrapper(base.Model.StartIndex.ToString())
                    },
                    new MVCViewArgument()
                    {
                        Name = "endIndex",
                        Value = new StringValueWrapper(base.Model.EndIndex.ToString())
                    },
                    new MVCViewArgument()
                    {
                        Name = "endIdx",
                        Value = new StringValueWrapper(base.Model.EndIndex.ToString())
                    },
                    new MVCViewArgument()
                    {
                        Name = "currentPagingStyle",
                        Value = new StringValueWrapper(base.Model.CurrentPagingStyle.ToString())
                    },
                    new MVCViewArgument()
                    {
                        Name = "displayAdvancedParams",
                        Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                            {
                                AvoidCommas = true
                            }
                        ,
                        AvoidEncode = true
                    }
                    ,
                    new MVCViewArgument()
                    {
                        Name = "orderParam",
                        Value = new StringValueWrapper(base.Model.SearchCriteria.Value.OrderParam.ToString())
                    },
                    new MVCViewArgument()
                    {
                        Name = "searchExecuted",
                        Value = new StringValueWrapper(base.Model.SearchExecuted.ToString())
                    },
                    new MVCViewArgument()
                    {
                        Name = "publicHolidayId",
                        Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _txtPublicHolidayId
                            }
                    },
                    new MVCViewArgument()
                    {
                        Name = "name",
                        Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _txtName
                            }
                    },
                    new MVCViewArgument()
                    {
                        Name = "countryCode",
                        Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _selCountryCode
                            }
                    },
                    new MVCViewArgument()
                    {
                        Name = "publisDateTo",
                        Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _dtmbPublisDateTo
                            }
                    },
                    new MVCViewArgument()
                    {
                        Name = "modificationDateFrom",
                        Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _dtmbModificationDateFrom
                            }
                    }
                );
        }

        /// <summary>
        /// Names the master layout this screen renders inside.
        /// </summary>
        protected override string MasterPageName { get { return "Dashboard"; } }

        /// <summary>
        /// Wraps the popup model key kept in the save-search parameter region; it is the only popup
        /// key among the parameter sets and is null until set.
        /// </summary>
        public string SaveSearchAjaxPopupModelKey { get { return _saveSearchAjaxPopupModelKey; } set { _saveSearchAjaxPopupModelKey = value; } }

        #region Fields

        #region IndexState
        /// <summary>
        /// The state of the index action. Every field is nullable and starts null, so a parameter
        /// that was not supplied differs from zero, false or an empty date. Start and end indexes
        /// are long while the page number and paging style are int; the same thirteen types repeat
        /// in each full parameter set below.
        /// </summary>
        private string _indexAllWords2Search = null;
        private int? _indexPageNumber = null;
        private long? _indexStartIdx = null;
        private long? _indexEndIdx = null;
        private int? _indexCurrentPagingStyle = null;
        private bool? _indexDisplayAdvancedParams = null;
        private HolidayIndexedSearchOrderParamDataContract? _indexOrderParam = null;
        private bool? _indexSearchExecuted = null;
        private string _indexPublicHolidayId = null;
        private string _indexName = null;
        private string _indexCountryCode = null;
        private DateTime? _indexPublisDateTo = null;
        private DateTime? _indexModificationDateFrom = null;
        #endregion IndexState
        #region ChangePagingStylePostParameters
        /// <summary>
        /// The same thirteen parameters, held for the change-paging-style post, so switching paging
        /// style can rebuild the same search.
        /// </summary>
        private string _changePagingStyleAllWords2Search = null;
        private int? _changePagingStylePageNumber = null;
        private long? _changePagingStyleStartIdx = null;
        private long? _changePagingStyleEndIdx = null;
        private int? _changePagingStyleCurrentPagingStyle = null;
        private bool? _changePagingStyleDisplayAdvancedParams = null;
        private HolidayIndexedSearchOrderParamDataContract? _changePagingStyleOrderParam = null;
        private bool? _changePagingStyleSearchExecuted = null;
        private string _changePagingStylePublicHolidayId = null;
        private string _changePagingStyleName = null;
        private string _changePagingStyleCountryCode = null;
        private DateTime? _changePagingStylePublisDateTo = null;
        private DateTime? _changePagingStyleModificationDateFrom = null;
        #endregion ChangePagingStylePostParameters
        #region ResultListGoToPagePostParameters
        /// <summary>
        /// The parameters for going to a result page; page number, start and end index take part
        /// together with the unchanged filters and order.
        /// </summary>
        private string _resultListGoToPageAllWords2Search = null;
        private int? _resultListGoToPagePageNumber = null;
        private long? _resultListGoToPageStartIdx = null;
        private long? _resultListGoToPageEndIdx = null;
        private int? _resultListGoToPageCurrentPagingStyle = null;
        private bool? _resultListGoToPageDisplayAdvancedParams = null;
        private HolidayIndexedSearchOrderParamDataContract? _resultListGoToPageOrderParam = null;
        private bool? _resultListGoToPageSearchExecuted = null;
        private string _resultListGoToPagePublicHolidayId = null;
        private string _resultListGoToPageName = null;
        private string _resultListGoToPageCountryCode = null;
        private DateTime? _resultListGoToPagePublisDateTo = null;
        private DateTime? _resultListGoToPageModificationDateFrom = null;
        #endregion ResultListGoToPagePostParameters
        #region SaveSearchAjaxParameters
        /// <summary>
        /// The save-search set is the full parameter set plus the popup model key, so a saved
        /// search keeps every filter, the order and the paging position.
        /// </summary>
        private string _saveSearchAjaxPopupModelKey = null;
        private string _saveSearchAjaxAllWords2Search = null;
        private int? _saveSearchAjaxPageNumber = null;
        private long? _saveSearchAjaxStartIdx = null;
        private long? _saveSearchAjaxEndIdx = null;
        private int? _saveSearchAjaxCurrentPagingStyle = null;
        private bool? _saveSearchAjaxDisplayAdvancedParams = null;
        private HolidayIndexedSearchOrderParamDataContract? _saveSearchAjaxOrderParam = null;
        private bool? _saveSearchAjaxSearchExecuted = null;
        private string _saveSearchAjaxPublicHolidayId = null;
        private string _saveSearchAjaxName = null;
        private string _saveSearchAjaxCountryCode = null;
        private DateTime? _saveSearchAjaxPublisDateTo = null;
        private DateTime? _saveSearchAjaxModificationDateFrom = null;
        #endregion SaveSearchAjaxParameters
        #region QuickSearchAjaxParameters
        /// <summary>
        /// Quick search keeps only the free-text words and the advanced-panel flag; it carries no
        /// filters, paging or order.
        /// </summary>
        private string _quickSearchAjaxAllWords2Search = null;
        private bool? _quickSearchAjaxDisplayAdvancedParams = null;
        #endregion QuickSearchAjaxParameters
        #region PerpectiveFoldersFolderFormPopupDataParameters
        /// <summary>
        /// Name and code entered in the folder form popup; FolderFolderName and FolderFolderCode
        /// expose them.
        /// </summary>
        private string _folderFolderName = null;
        private string _folderFolderCode = null;
        #endregion PerpectiveFoldersFolderFormPopupDataParameters
        #region AdvancedSearchAjaxParameters
        /// <summary>
        /// The full parameter set again, for the advanced search request; it holds the same filters
        /// as the index state.
        /// </summary>
        private string _advancedSearchAjaxAllWords2Search = null;
        private int? _advancedSearchAjaxPageNumber = null;
        private long? _advancedSearchAjaxStartIdx = null;
        private long? _advancedSearchAjaxEndIdx = null;
        private int? _advancedSearchAjaxCurrentPagingStyle = null;
        private bool? _advancedSearchAjaxDisplayAdvancedParams = null;
        private HolidayIndexedSearchOrderParamDataContract? _advancedSearchAjaxOrderParam = null;
        private bool? _advancedSearchAjaxSearchExecuted = null;
        private string _advancedSearchAjaxPublicHolidayId = null;
        private string _advancedSearchAjaxName = null;
        private string _advancedSearchAjaxCountryCode = null;
        private DateTime? _advancedSearchAjaxPublisDateTo = null;
        private DateTime? _advancedSearchAjaxModificationDateFrom = null;
        #endregion AdvancedSearchAjaxParameters
        #region PerpectiveFoldersDeleteFolderPopupDataParameters
        /// <summary>
        /// Name and code of the folder targeted by the delete folder popup, kept apart from the
        /// create form's pair so the two popups do not share values.
        /// </summary>
        private string _deleteFolderFolderName = null;
        private string _deleteFolderFolderCode = null;
        #endregion PerpectiveFoldersDeleteFolderPopupDataParameters
        #endregion Fields

        /// <summary>
        /// Plain pass-through properties with no checks; each returns null until something sets it.
        /// </summary>
        public string FolderFolderName { get { return _folderFolderName; } set { _folderFolderName = value; } }
        public string FolderFolderCode { get { return _folderFolderCode; } set { _folderFolderCode = value; } }
        public string DeleteFolderFolderName { get { return _deleteFolderFolderName; } set { _deleteFolderFolderName = value; } }
        public string DeleteFolderFolderCode { get { return _deleteFolderFolderCode; } set { _deleteFolderFolderCode = value; } }

        /// <summary>
        /// The base setup runs first, and then the bulk action screen code is registered before any
        /// elements are built.
        /// </summary>
        public override void OnBeforeInitializeElements()
        {
            base.OnBeforeInitializeElements();
            // When this controller has a parent controller, the code goes on the parent's list,
            // otherwise on this controller's own list. AddIfNew is used in both branches, so
            // repeated setup does not add the code again.
            var mappableViewAgregator = base.ParentController;
            if (mappableViewAgregator != null)
                mappableViewAgregator.IncludedScreenCodes.AddIfNew("Community.Tendering.HolidayManagementBulkAction");
            else
                base.IncludedScreenCodes.AddIfNew("Community.Tendering.HolidayManagementBulkAction");
        }

        /// <summary>
        /// Holds screen codes as strings; it is null until assigned.
        /// </summary>
        private List<string> availableScreenCodes;
    }
}
