/*
 * Holds the shared controller state for a screen that runs bulk actions (activate, deactivate,
 * delete, print) over TSA rules and lists them in a searchable, paged result grid. It is abstract
 * and partial, so the code that fills in and uses its members lives in other parts of the class.
 * Protected fields keep references to the view elements of a three-row layout table: a toolbar on
 * top, a search and grid area in the middle, and a second toolbar at the bottom. Private nullable
 * fields hold the search and paging parameters of each action, one group per action. The methods
 * read the current Model to pick the selected toolbar folder and to build the argument list the
 * view sends back. They also build the breadcrumb once per instance and store it in ViewData.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    #region Using Directives
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Behaviors;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Mvc.Community.Tsaproxy.Models;
    using AlneDex.Services.Community.Contracts.Tsaproxy;
    #endregion

    #region Class Partial TSARulesManagementBulkActionControllerGenerated
    /// <summary>Controller of the TSARulesManagementBulkAction screen.</summary>
    public abstract partial class TSARulesManagementBulkActionControllerGenerated : CommunityManagementControllerBase<TSARulesManagementBulkActionModel>
    {
        #region Instance Variables



        #endregion

        #region MVCViewElements

        /// <summary>MVC _frmMainForm View Element</summary>
        protected MVCViewForm _frmMainForm;

        /// <summary>MVC _tblMainTable View Element</summary>
        protected MVCViewTable _tblMainTable;

        /// <summary>MVC _tblMainTableTrRowTop View Element</summary>
        protected MVCViewTableRow _tblMainTableTrRowTop;

        /// <summary>MVC _tblMainTableTrRowTopTdCell1 View Element</summary>
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;

        /// <summary>MVC _tblMainTableTrRowTopTdCell1TbPerpectiveFolders View Element</summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;

        /// <summary>MVC _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate View Element</summary>
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate;

        /// <summary>MVC _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate View Element</summary>
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate;

        /// <summary>MVC _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete View Element</summary>
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete;

        /// <summary>MVC _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopPrint View Element</summary>
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopPrint;

        /// <summary>MVC _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp View Element</summary>
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;

        /// <summary>MVC _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack View Element</summary>
        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;

        /// <summary>MVC _tblMainTableTrRowMiddle View Element</summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddle;

        /// <summary>MVC _tblMainTableTrRowMiddleTdCell1 View Element</summary>

        /// <summary>MVC _tblMainTableTrRowMiddleTdCell1TblForm View Element</summary>

        /// <summary>MVC _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow View Element</summary>

        /// <summary>MVC _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 View Element</summary>

        /// <summary>MVC _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle View Element</summary>

        /// <summary>MVC _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow View Element</summary>

        /// <summary>MVC _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 View Element</summary>

        /// <summary>MVC _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget View Element</summary>

        /// <summary>MVC _txtAllWords2Search View Element</summary>

        /// <summary>MVC _txtAllWords2SearchAdvanced View Element</summary>

        /// <summary>MVC _txtName View Element</summary>

        /// <summary>MVC _txtProvider View Element</summary>

        /// <summary>MVC _txtEventUniqueId View Element</summary>

        /// <summary>MVC _btnGoButton View Element</summary>

        /// <summary>MVC _btnSearchButton View Element</summary>

        /// <summary>MVC _lnkCollapseFields View Element</summary>

        /// <summary>MVC _lnkAdvancedSearch View Element</summary>

        /// <summary>MVC _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 View Element</summary>

        /// <summary>MVC _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 View Element</summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;

        /// <summary>MVC _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow View Element</summary>

        /// <summary>MVC _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 View Element</summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;

        /// <summary>MVC _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle View Element</summary>

        /// <summary>MVC _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle View Element</summary>

        /// <summary>MVC _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver View Element</summary>

        /// <summary>MVC _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle View Element</summary>
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;

        /// <summary>MVC _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd View Element</summary>

        /// <summary>MVC _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText View Element</summary>

        /// <summary>MVC _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 View Element</summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;

        /// <summary>MVC _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable View Element</summary>
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;

        /// <summary>MVC _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 View Element</summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;

        /// <summary>MVC _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText View Element</summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;

        /// <summary>MVC _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText View Element</summary>
        protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;

        /// <summary>MVC _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons View Element</summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;

        /// <summary>MVC _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch View Element</summary>
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;

        /// <summary>MVC _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch View Element</summary>
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;

        /// <summary>MVC _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow View Element</summary>

        /// <summary>MVC _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 View Element</summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;

        /// <summary>MVC _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle View Element</summary>
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;

        /// <summary>MVC _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList View Element</summary>

        /// <summary>MVC _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle View Element</summary>
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;

        /// <summary>MVC _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 View Element</summary>

        /// <summary>MVC _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 View Element</summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;

        /// <summary>MVC _tblMainTableTrRowBottom View Element</summary>
        protected MVCViewTableRow _tblMainTableTrRowBottom;

        /// <summary>MVC _tblMainTableTrRowBottomTdCell1 View Element</summary>
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;

        /// <summary>MVC _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv View Element</summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;

        /// <summary>MVC _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate View Element</summary>
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate;

        /// <summary>MVC _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate View Element</summary>
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate;

        /// <summary>MVC _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete View Element</summary>
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete;

        /// <summary>MVC _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopPrint View Element</summary>
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopPrint;

        /// <summary>MVC _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp View Element</summary>
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;

        /// <summary>MVC _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack View Element</summary>
        protected MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;

        #endregion

        #region Screen parameters

        /// <summary>
        /// Each group of fields below is named after one action (activate, deactivate, delete,
        /// print, changePagingStyle, resultListGoToPage, saveSearchAjax, quickSearchAjax,
        /// advancedSearchAjax) and holds that action's own copy of the search and paging
        /// parameters. Every field starts as null, which means no value has been supplied for that
        /// action.
        /// </summary>
        private string _activateAllWords2Search = null;
        /// <summary>
        /// The page number is an int?, while the start and end indexes below are long?, so a caller
        /// that copies between them must convert types.
        /// </summary>
        private int? _activatePageNumber = null;
        private long? _activateStartIdx = null;
        private long? _activateEndIdx = null;
        /// <summary>
        /// The paging style is kept as a plain int? and not as an enum, so no range check happens
        /// when a value is assigned.
        /// </summary>
        private int? _activateCurrentPagingStyle = null;
        private bool? _activateDisplayAdvancedParams = null;
        /// <summary>
        /// The order parameter type is written with ?, which the language only allows for value
        /// types, so TSARuleIndexedSearchOrderParamDataContract is a struct or enum here and null
        /// means no ordering was given.
        /// </summary>
        private TSARuleIndexedSearchOrderParamDataContract? _activateOrderParam = null;
        private bool? _activateSearchExecuted = null;
        /// <summary>
        /// The name, provider and event id filters are plain strings, and a null string stands for
        /// a filter that was not given.
        /// </summary>
        private string _activateName = null;
        private string _activateProvider = null;
        private string _activateEventUniqueId = null;
        /// <summary>
        /// The deactivate group mirrors the activate group field for field, so a new search
        /// parameter has to be added to every group to stay consistent.
        /// </summary>
        private string _deactivateAllWords2Search = null;
        private int? _deactivatePageNumber = null;
        private long? _deactivateStartIdx = null;
        private long? _deactivateEndIdx = null;
        private int? _deactivateCurrentPagingStyle = null;
        private bool? _deactivateDisplayAdvancedParams = null;
        private TSARuleIndexedSearchOrderParamDataContract? _deactivateOrderParam = null;
        private bool? _deactivateSearchExecuted = null;
        private string _deactivateName = null;
        private string _deactivateProvider = null;
        private string _deactivateEventUniqueId = null;
        /// <summary>
        /// The delete group carries the same eleven parameters as the activate and deactivate
        /// groups.
        /// </summary>
        private string _deleteAllWords2Search = null;
        private int? _deletePageNumber = null;
        private long? _deleteStartIdx = null;
        private long? _deleteEndIdx = null;
        private int? _deleteCurrentPagingStyle = null;
        private bool? _deleteDisplayAdvancedParams = null;
        private TSARuleIndexedSearchOrderParamDataContract? _deleteOrderParam = null;
        private bool? _deleteSearchExecuted = null;
        private string _deleteName = null;
        private string _deleteProvider = null;
        private string _deleteEventUniqueId = null;
        /// <summary>
        /// The print group carries the same eleven parameters, so a printed list can be reproduced
        /// with the same filters, order and page.
        /// </summary>
        private string _printAllWords2Search = null;
        private int? _printPageNumber = null;
        private long? _printStartIdx = null;
        private long? _printEndIdx = null;
        private int? _printCurrentPagingStyle = null;
        private bool? _printDisplayAdvancedParams = null;
        private TSARuleIndexedSearchOrderParamDataContract? _printOrderParam = null;
        private bool? _printSearchExecuted = null;
        private string _printName = null;
        private string _printProvider = null;
        private string _printEventUniqueId = null;
        /// <summary>
        /// The group for changing the paging style keeps every filter as well as the current style,
        /// so the grid can be shown again with only its paging changed.
        /// </summary>
        private string _changePagingStyleAllWords2Search = null;
        private int? _changePagingStylePageNumber = null;
        private long? _changePagingStyleStartIdx = null;
        private long? _changePagingStyleEndIdx = null;
        private int? _changePagingStyleCurrentPagingStyle = null;
        private bool? _changePagingStyleDisplayAdvancedParams = null;
        private TSARuleIndexedSearchOrderParamDataContract? _changePagingStyleOrderParam = null;
        private bool? _changePagingStyleSearchExecuted = null;
        private string _changePagingStyleName = null;
        private string _changePagingStyleProvider = null;
        private string _changePagingStyleEventUniqueId = null;
        /// <summary>
        /// The group for moving to another page of the result list carries the full filter and
        /// order set along with the target page number.
        /// </summary>
        private string _resultListGoToPageAllWords2Search = null;
        private int? _resultListGoToPagePageNumber = null;
        private long? _resultListGoToPageStartIdx = null;
        private long? _resultListGoToPageEndIdx = null;
        private int? _resultListGoToPageCurrentPagingStyle = null;
        private bool? _resultListGoToPageDisplayAdvancedParams = null;
        private TSARuleIndexedSearchOrderParamDataContract? _resultListGoToPageOrderParam = null;
        private bool? _resultListGoToPageSearchExecuted = null;
        private string _resultListGoToPageName = null;
        private string _resultListGoToPageProvider = null;
        private string _resultListGoToPageEventUniqueId = null;
        /// <summary>
        /// Only the save-search group has an extra popup model key, which is exposed through the
        /// SaveSearchAjaxPopupModelKey property further down.
        /// </summary>
        private string _saveSearchAjaxPopupModelKey = null;
        private string _saveSearchAjaxAllWords2Search = null;
        private int? _saveSearchAjaxPageNumber = null;
        private long? _saveSearchAjaxStartIdx = null;
        private long? _saveSearchAjaxEndIdx = null;
        private int? _saveSearchAjaxCurrentPagingStyle = null;
        private bool? _saveSearchAjaxDisplayAdvancedParams = null;
        private TSARuleIndexedSearchOrderParamDataContract? _saveSearchAjaxOrderParam = null;
        private bool? _saveSearchAjaxSearchExecuted = null;
        private string _saveSearchAjaxName = null;
        private string _saveSearchAjaxProvider = null;
        private string _saveSearchAjaxEventUniqueId = null;
        /// <summary>
        /// The quick search group holds only the free-text words and the advanced-params flag,
        /// because a quick search takes no paging, order or field filters.
        /// </summary>
        private string _quickSearchAjaxAllWords2Search = null;
        private bool? _quickSearchAjaxDisplayAdvancedParams = null;
        /// <summary>
        /// The advanced search group carries the full parameter set, including the name, provider
        /// and event id filters.
        /// </summary>
        private string _advancedSearchAjaxAllWords2Search = null;
        private int? _advancedSearchAjaxPageNumber = null;
        private long? _advancedSearchAjaxStartIdx = null;
        private long? _advancedSearchAjaxEndIdx = null;
        private int? _advancedSearchAjaxCurrentPagingStyle = null;
        private bool? _advancedSearchAjaxDisplayAdvancedParams = null;
        private TSARuleIndexedSearchOrderParamDataContract? _advancedSearchAjaxOrderParam = null;
        private bool? _advancedSearchAjaxSearchExecuted = null;
        private string _advancedSearchAjaxName = null;
        private string _advancedSearchAjaxProvider = null;
        private string _advancedSearchAjaxEventUniqueId = null;

        #endregion

        #region perspective Methods

        /// <summary>Get the selected Perspective Folder perspective manager.</summary>
        /// <return>An instance of PerpectiveFoldersEnum.</return>
        /// <remarks>This method will return the respective item in the current perspective (depending on clicked folder).
        /// For example: <code>((yourScreenNameController)(object)this).GetPerpectiveFoldersSelectedItem();</code>.</remarks>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            // The four perspective checks run in sequence against Model.CurrentPerspective, and
            // each perspective maps to the matching top toolbar folder: for example, Delete
            // returns PerpectiveFoldersEnum.TopDelete. The bottom toolbar uses the same enum type.
            if(this.Model.CurrentPerspective == TSARulesManagementBulkActionPerspectiveEnum.Activate)
                return PerpectiveFoldersEnum.TopActivate;
            if(this.Model.CurrentPerspective == TSARulesManagementBulkActionPerspectiveEnum.Deactivate)
                return PerpectiveFoldersEnum.TopDeactivate;
            if(this.Model.CurrentPerspective == TSARulesManagementBulkActionPerspectiveEnum.Delete)
                return PerpectiveFoldersEnum.TopDelete;
            if(this.Model.CurrentPerspective == TSARulesManagementBulkActionPerspectiveEnum.Print)
                return PerpectiveFoldersEnum.TopPrint;
            // Any perspective other than these four returns null, so callers must handle the case
            // where no folder is selected.
            return null;
        }

        #endregion

        /// <summary>
        /// These fixed names are handed to the base class through overrides; the release name is
        /// the first segment of ScreenCode below.
        /// </summary>
        public override string ReleaseName { get { return "Community"; } }

        /// <summary>
        /// AreaName returns the AREA_NAME constant, while ControllerName and ViewName return
        /// literals that equal their constants, so changing a constant does not change what those
        /// two properties return.
        /// </summary>
        private const string AREA_NAME = "Tsaproxy";
        public override string AreaName { get { return AREA_NAME; } }

        private const string CONTROLLER_NAME = "TSARulesManagementBulkAction";
        public override string ControllerName { get { return "TSARulesManagementBulkAction"; } }

        private const string VIEW_NAME = "TSARulesManagementBulkAction";
        public override string ViewName { get { return "TSARulesManagementBulkAction"; } }

        /// <summary>
        /// The screen code joins release, area and controller names with dots; the breadcrumb label
        /// key and the parent screen code in BreadCrumbAvailabledScreenCodes are built from the
        /// same prefix.
        /// </summary>
        public override string ScreenCode { get { return "Community.Tsaproxy.TSARulesManagementBulkAction"; } }

        /// <summary>
        /// Returning false opts this screen out of the base class's model storage, so the view
        /// arguments built below carry the state forward instead.
        /// </summary>
        public override bool ModelStorageEnabled { get { return false; } }

        #region Screen Parameters

        /// <summary>
        /// Builds the fifteen named arguments the view sends with its requests. It reads
        /// Model.CurrentPerspective, InitAction, PageNumber, StartIndex, EndIndex,
        /// CurrentPagingStyle, SearchExecuted and SearchCriteria, so Model and Model.SearchCriteria
        /// must be non-null when it runs, or the member access throws.
        /// </summary>
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // Values wrapped in StringValueWrapper are turned into strings right here, so they
            // show the model as it is at the time of the call. The form-element values hold
            // lambdas, so the element is only looked up when the value is read.
            return new MVCViewArgumentCollection(new MVCViewArgument[]
            {
                new MVCViewArgument
                {
                    // The start and end index are each sent twice, as startIndex/startIdx and
                    // endIndex/endIdx with equal values, so both spellings of the parameter name
                    // can bind. allWords2Search is read from the advanced search text box.
                    // displayAdvancedParams is a jQuery expression run in the browser that yields
                    // whether the element with id trAdvancedSearchParams is visible; AvoidEncode
                    // keeps the script text unencoded so it can run.
                    Name            = "perspective",
                    Value        = new StringValueWrapper((this.Model.CurrentPerspective).ToString()),
                },
                new MVCViewArgument
                {
                    Name            = "initAction",
                    Value        = new StringValueWrapper((this.Model.InitAction).ToString()),
                },
                new MVCViewArgument
                {
                    Name            = "allWords2Search",
                    Value        = new MVCViewFormElementArgumentValue{Element = () => _txtAllWords2SearchAdvanced},
                },
                new MVCViewArgument
                {
                    Name            = "pageNumber",
                    Value        = new StringValueWrapper((this.Model.PageNumber).ToString()),
                },
                new MVCViewArgument
                {
                    Name            = "startIndex",
                    Value        = new StringValueWrapper((this.Model.StartIndex).ToString()),
                },
                new MVCViewArgument
                {
                    Name            = "startIdx",
                    Value        = new StringValueWrapper((this.Model.StartIndex).ToString()),
                },
                new MVCViewArgument
                {
                    Name            = "endIndex",
                    Value        = new StringValueWrapper((this.Model.EndIndex).ToString()),
                },
                new MVCViewArgument
                {
                    Name            = "endIdx",
                    Value        = new StringValueWrapper((this.Model.EndIndex).ToString()),
                },
                new MVCViewArgument
                {
                    Name            = "currentPagingStyle",
                    Value        = new StringValueWrapper((this.Model.CurrentPagingStyle).ToString()),
                },
                new MVCViewArgument
                {
                    Name            = "displayAdvancedParams",
                    Value        = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){ AvoidCommas = true },
                    AvoidEncode     = true,
                },
                new MVCViewArgument
                {
                    Name            = "orderParam",
                    Value        = new StringValueWrapper((this.Model.SearchCriteria.Value.OrderParam).ToString()),
                },
                new MVCViewArgument
                {
                    Name            = "searchExecuted",
                    Value        = new StringValueWrapper((this.Model.SearchExecuted).ToString()),
                },
                new MVCViewArgument
                {
                    Name            = "name",
                    Value        = new MVCViewFormElementArgumentValue{Element = () => _txtName},
                },
                new MVCViewArgument
                {
                    Name            = "provider",
                    Value        = new MVCViewFormElementArgumentValue{Element = () => _txtProvider},
                },
                new MVCViewArgument
                {
                    Name            = "eventUniqueId",
                    Value        = new MVCViewFormElementArgumentValue{Element = () => _txtEventUniqueId},
                },
            });
        }

        /// <summary>
        /// A plain get and set over the save-search popup key with no checks; it stays null until
        /// something assigns it.
        /// </summary>
        public string SaveSearchAjaxPopupModelKey
        {
            get { return _saveSearchAjaxPopupModelKey; }
            set { _saveSearchAjaxPopupModelKey = value; }
        }

        #endregion

        #region Services Invocation

        /// <summary>
        /// Being static, the service invokers are shared by every instance of this controller type
        /// across requests, and each one starts as null.
        /// </summary>
        static private ServiceInvoker _firstServiceInvoker = null;

        #endregion
        #region Services Invocation

        /// <summary>
        /// Shared across all instances like the first invoker, so a value assigned here is visible
        /// to every request.
        /// </summary>
        static private ServiceInvoker _secondServiceInvoker = null;

        #endregion
        #region Services Invocation

        /// <summary>
        /// The third invoker follows the same static, initially null pattern.
        /// </summary>
        static private ServiceInvoker _thirdServiceInvoker = null;

        #endregion
        /// <summary>Initialize the breadcrumb element in viewdata with the default bread crumb</summary>
        /// <remarks>This default bread crumb is <code>TSARulesManagement</code></remarks>
        public override void InitializeBreadCrumbElement()
        {
            // The breadcrumb is built only while it is still null, so repeated calls on the same
            // instance keep the first one and never add a duplicate label.
            if (_breadcrumb == null)
            {
                // The breadcrumb starts with a null string argument, the fixed id "breadcrumb",
                // this controller as owner, and its own empty element list.
                _breadcrumb = new MVCViewBreadCrumb((string)null)
                {
                    Id = "breadcrumb",
                    Controller  = this,
                    _list = new List<MVCViewElement>(),
                };
                // The label key is ScreenCode plus ".BreadCrumb", which ties the label to this
                // screen.
                var t0 = new MVCViewLabel("Community.Tsaproxy.TSARulesManagementBulkAction.BreadCrumb")
                {
                    Controller      = this,
                    CssClass        = "BreadCrumbLabel"
                };
                // The label text is set to a fixed English string instead of a value looked up
                // from the key.
                t0.Text = new StringValueWrapper("Time Stamp Rules Management");
                // The breadcrumb holds exactly one label, the one for this screen.
                _breadcrumb._list.Add(t0);
                // The breadcrumb is published to ViewData under "breadcrumbKey"; because this line
                // sits inside the null check, only the call that builds it stores it.
                this.ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }

        /// <summary>Get the screens that can open this screen.</summary>
        /// <return>A <code>list of screen codes.</code>.</return>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is built on first use per instance and holds one entry, the parent
            // TSARulesManagement screen code.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("Community.Tsaproxy.TSARulesManagement");
            }
            // The same list instance is returned on every call, so a caller that changes it also
            // changes what later calls return.
            return availableScreenCodes;
        }

        /// <summary>
        /// This per-instance cache is filled lazily by BreadCrumbAvailabledScreenCodes.
        /// </summary>
        private List<string> availableScreenCodes = null;

        /// <summary>
        /// A text resolver takes two strings and returns a wrapped string. Being static, it is
        /// shared by all instances and starts as null.
        /// </summary>
        private static Func<string,string,IValueWrapper<string>> _textResolver1 = null;

        /// <summary>
        /// The plain conditions are static parameterless bool delegates, shared by every instance,
        /// and each starts as null; calling one while it is still null throws.
        /// </summary>
        private static Func<bool> _condition1 = null;

        private static Func<bool> _condition2 = null;

        private static Func<bool> _condition3 = null;

        private static Func<bool> _condition4 = null;

        private static Func<bool> _condition5 = null;

        /// <summary>
        /// The nullable conditions return bool?, so a result can be true, false or null, and
        /// callers have to handle the null case separately.
        /// </summary>
        private static Func<bool?> _nullableCondition1 = null;

        private static Func<bool> _condition6 = null;

        private static Func<bool> _condition7 = null;

        /// <summary>
        /// The second nullable condition has the same three-valued bool? result as the first.
        /// </summary>
        private static Func<bool?> _nullableCondition2 = null;

        private static Func<bool> _condition8 = null;

        /// <summary>
        /// The second text resolver has the same two-string signature and static sharing as the
        /// first.
        /// </summary>
        private static Func<string,string,IValueWrapper<string>> _textResolver2 = null;

        /// <summary>
        /// The last condition follows the same static, initially null pattern as the other
        /// conditions.
        /// </summary>
        private static Func<bool> _condition9 = null;
    }
    #endregion
}
