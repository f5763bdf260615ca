/*
 * Declares the page layout, per-action search state and routing names for a bulk activate,
 * deactivate and delete screen over categories groups. The model's current perspective picks which
 * of three toolbar folders is selected. GetAllMvcViewArguments packs the model's paging, ordering
 * and search values, plus two live text boxes, into one argument collection for view triggers. The
 * breadcrumb is a label for this page followed by a link that redirects to the Admin Dashboard. It
 * is built only while _breadcrumb is still null and is published through ViewData under
 * "breadcrumbKey". The list of screen codes the breadcrumb may link to is built on first request
 * and cached.
 */
namespace AlneDex.Mvc.Community.Categories.Controllers.Generated {
    
    
    public abstract partial class CategoriesGroupsManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsManagementBulkActionModel> {
        
        /// <summary>
        /// Returned by AreaName, and it matches the middle segment of ScreenCode
        /// ("Community.Categories.…").
        /// </summary>
        private const string AREA_NAME = "Categories";
        
        /// <summary>
        /// ControllerName returns an equal literal instead of reading this constant.
        /// </summary>
        private const string CONTROLLER_NAME = "CategoriesGroupsManagementBulkAction";
        
        /// <summary>
        /// ViewName returns an equal literal instead of reading this constant.
        /// </summary>
        private const string VIEW_NAME = "CategoriesGroupsManagementBulkAction";
        
        /// <summary>
        /// Both this field and _currentInitAction are nullable, so each can hold "no value" as well
        /// as any member of its enum.
        /// </summary>
        private System.Nullable<AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsManagementBulkActionPerspectiveEnum> _currentPerspective;
        
        private System.Nullable<AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsManagementBulkActionInitActionEnum> _currentInitAction;
        
        /// <summary>
        /// The root form of the page. The fields below follow the layout tree, and each name
        /// appends its own part to its parent's name. For example, _tblMainTableTrRowTopTdCell1 is
        /// cell 1 of the top row of _tblMainTable.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTable;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowTop;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        
        /// <summary>
        /// The top toolbar is typed by PerpectiveFoldersEnum, the same enum
        /// GetPerpectiveFoldersSelectedItem returns. The activate, deactivate, delete, close-popup
        /// and back controls declared right after it sit inside it.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<CategoriesGroupsManagementBulkActionControllerGenerated.PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        
        /// <summary>
        /// The middle row holds a nested form table. Its rows are the page title, the search
        /// widget, a separator, the search titles, the friendly search text, the result grid and a
        /// second separator.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddle;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        
        /// <summary>
        /// The search widget cell. The text boxes, buttons and links declared after it are the
        /// quick and advanced search inputs.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        
        /// <summary>
        /// _txtAllWords2Search and _txtAllWords2SearchAdvanced are separate boxes.
        /// GetAllMvcViewArguments reads only the advanced one for the allWords2Search argument.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2Search;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2SearchAdvanced;
        
        /// <summary>
        /// Read lazily by GetAllMvcViewArguments to supply the "name" argument.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtName;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnGoButton;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSearchButton;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCollapseFields;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAdvancedSearch;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
        
        /// <summary>
        /// Four title spans share one cell: the advanced search title, the quick search title, a
        /// "filtering over" span, and a grid title with its end span.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
        
        /// <summary>
        /// A one-row table that shows the search result text in an ellipsis span, with reset-search
        /// and save-search links in the neighbouring cell.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        
        /// <summary>
        /// There are two change-paging-style links: this one sits directly in the grid cell, and
        /// the other is named under the grid itself.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        
        /// <summary>
        /// The bottom row repeats the top toolbar's controls with the same PerpectiveFoldersEnum
        /// type, so the bulk buttons appear both above and below the grid.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowBottom;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<CategoriesGroupsManagementBulkActionControllerGenerated.PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;
        
        /// <summary>
        /// This group holds one value per search argument for the activate action. The members are
        /// words, page number, start and end index, paging style, advanced flag, order, executed
        /// flag and name, matching the names in GetAllMvcViewArguments. The groups for deactivate,
        /// delete, paging style change, go-to-page, save and advanced search that follow use the
        /// same layout.
        /// </summary>
        private string _activateAllWords2Search;
        
        private System.Nullable<int> _activatePageNumber;
        
        private System.Nullable<long> _activateStartIdx;
        
        private System.Nullable<long> _activateEndIdx;
        
        private System.Nullable<int> _activateCurrentPagingStyle;
        
        private System.Nullable<bool> _activateDisplayAdvancedParams;
        
        private System.Nullable<AlneDex.Services.Community.Contracts.Categories.CategoriesGroupsSearchOrderParamDataContract> _activateOrderParam;
        
        private System.Nullable<bool> _activateSearchExecuted;
        
        private string _activateName;
        
        /// <summary>
        /// This is the same set of search values as the activate group, kept separately for the
        /// deactivate action.
        /// </summary>
        private string _deactivateAllWords2Search;
        
        private System.Nullable<int> _deactivatePageNumber;
        
        private System.Nullable<long> _deactivateStartIdx;
        
        private System.Nullable<long> _deactivateEndIdx;
        
        private System.Nullable<int> _deactivateCurrentPagingStyle;
        
        private System.Nullable<bool> _deactivateDisplayAdvancedParams;
        
        private System.Nullable<AlneDex.Services.Community.Contracts.Categories.CategoriesGroupsSearchOrderParamDataContract> _deactivateOrderParam;
        
        private System.Nullable<bool> _deactivateSearchExecuted;
        
        private string _deactivateName;
        
        /// <summary>
        /// This is the same set of search values, kept separately for the delete action.
        /// </summary>
        private string _deleteAllWords2Search;
        
        private System.Nullable<int> _deletePageNumber;
        
        private System.Nullable<long> _deleteStartIdx;
        
        private System.Nullable<long> _deleteEndIdx;
        
        private System.Nullable<int> _deleteCurrentPagingStyle;
        
        private System.Nullable<bool> _deleteDisplayAdvancedParams;
        
        private System.Nullable<AlneDex.Services.Community.Contracts.Categories.CategoriesGroupsSearchOrderParamDataContract> _deleteOrderParam;
        
        private System.Nullable<bool> _deleteSearchExecuted;
        
        private string _deleteName;
        
        /// <summary>
        /// This is the same set of search values, kept for a change of paging style.
        /// </summary>
        private string _changePagingStyleAllWords2Search;
        
        private System.Nullable<int> _changePagingStylePageNumber;
        
        private System.Nullable<long> _changePagingStyleStartIdx;
        
        private System.Nullable<long> _changePagingStyleEndIdx;
        
        private System.Nullable<int> _changePagingStyleCurrentPagingStyle;
        
        private System.Nullable<bool> _changePagingStyleDisplayAdvancedParams;
        
        private System.Nullable<AlneDex.Services.Community.Contracts.Categories.CategoriesGroupsSearchOrderParamDataContract> _changePagingStyleOrderParam;
        
        private System.Nullable<bool> _changePagingStyleSearchExecuted;
        
        private string _changePagingStyleName;
        
        /// <summary>
        /// This is the same set of search values, kept for moving the result grid to another page.
        /// </summary>
        private string _resultListGoToPageAllWords2Search;
        
        private System.Nullable<int> _resultListGoToPagePageNumber;
        
        private System.Nullable<long> _resultListGoToPageStartIdx;
        
        private System.Nullable<long> _resultListGoToPageEndIdx;
        
        private System.Nullable<int> _resultListGoToPageCurrentPagingStyle;
        
        private System.Nullable<bool> _resultListGoToPageDisplayAdvancedParams;
        
        private System.Nullable<AlneDex.Services.Community.Contracts.Categories.CategoriesGroupsSearchOrderParamDataContract> _resultListGoToPageOrderParam;
        
        private System.Nullable<bool> _resultListGoToPageSearchExecuted;
        
        private string _resultListGoToPageName;
        
        /// <summary>
        /// Exposed read/write through SaveSearchAjaxPopupModelKey. It is the only field here that
        /// is outside the repeated search-value pattern.
        /// </summary>
        private string _saveSearchAjaxPopupModelKey;
        
        private string _saveSearchAjaxAllWords2Search;
        
        private System.Nullable<int> _saveSearchAjaxPageNumber;
        
        private System.Nullable<long> _saveSearchAjaxStartIdx;
        
        private System.Nullable<long> _saveSearchAjaxEndIdx;
        
        private System.Nullable<int> _saveSearchAjaxCurrentPagingStyle;
        
        private System.Nullable<bool> _saveSearchAjaxDisplayAdvancedParams;
        
        private System.Nullable<AlneDex.Services.Community.Contracts.Categories.CategoriesGroupsSearchOrderParamDataContract> _saveSearchAjaxOrderParam;
        
        private System.Nullable<bool> _saveSearchAjaxSearchExecuted;
        
        private string _saveSearchAjaxName;
        
        /// <summary>
        /// Unlike the other groups, quick search keeps only the words and the advanced-params flag,
        /// with no paging, order or name.
        /// </summary>
        private string _quickSearchAjaxAllWords2Search;
        
        private System.Nullable<bool> _quickSearchAjaxDisplayAdvancedParams;

        /// <summary>
        /// This is the full set of search values, kept for the advanced search request.
        /// </summary>
        private string _advancedSearchAjaxAllWords2Search;

        private System.Nullable<int> _advancedSearchAjaxPageNumber;

        private System.Nullable<long> _advancedSearchAjaxStartIdx;

        private System.Nullable<long> _advancedSearchAjaxEndIdx;

        private System.Nullable<int> _advancedSearchAjaxCurrentPagingStyle;

        private System.Nullable<bool> _advancedSearchAjaxDisplayAdvancedParams;

        private System.Nullable<AlneDex.Services.Community.Contracts.Categories.CategoriesGroupsSearchOrderParamDataContract> _advancedSearchAjaxOrderParam;

        private System.Nullable<bool> _advancedSearchAjaxSearchExecuted;

        private string _advancedSearchAjaxName;

        /// <summary>
        /// Starts null and is filled on the first call to BreadCrumbAvailabledScreenCodes. Later
        /// calls return this same list.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;

        /// <summary>
        /// Maps the model's perspective to a toolbar folder: Activate gives TopActivate, Deactivate
        /// gives TopDeactivate and Delete gives TopDelete. It is virtual, so a derived controller
        /// can choose a different folder.
        /// </summary>
        protected virtual System.Nullable<CategoriesGroupsManagementBulkActionControllerGenerated.PerpectiveFoldersEnum> GetPerpectiveFoldersSelectedItem() {
            if ((base.Model.CurrentPerspective == AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsManagementBulkActionPerspectiveEnum.Activate)) {
                return CategoriesGroupsManagementBulkActionControllerGenerated.PerpectiveFoldersEnum.TopActivate;
            }
            else {
                if ((base.Model.CurrentPerspective == AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsManagementBulkActionPerspectiveEnum.Deactivate)) {
                    return CategoriesGroupsManagementBulkActionControllerGenerated.PerpectiveFoldersEnum.TopDeactivate;
                }
                else {
                    if ((base.Model.CurrentPerspective == AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsManagementBulkActionPerspectiveEnum.Delete)) {
                        return CategoriesGroupsManagementBulkActionControllerGenerated.PerpectiveFoldersEnum.TopDelete;
                    }
                }
            }
            // Reached for any perspective other than the three checked above, so no folder is
            // returned.
            return null;
        }
        
        /// <summary>
        /// The first segment of ScreenCode and the release used by the breadcrumb's redirect.
        /// </summary>
        public override string ReleaseName {
            get {
                return "Community";
            }
        }
        
        public override string AreaName {
            get {
                return AREA_NAME;
            }
        }
        
        public override string ControllerName {
            get {
                return "CategoriesGroupsManagementBulkAction";
            }
        }
        
        public override string ViewName {
            get {
                return "CategoriesGroupsManagementBulkAction";
            }
        }
        
        /// <summary>
        /// ScreenCode equals ReleaseName, AreaName and ControllerName joined by dots: "Community" +
        /// "Categories" + "CategoriesGroupsManagementBulkAction". The breadcrumb label id is this
        /// code plus ".BreadCrumb".
        /// </summary>
        public override string ScreenCode {
            get {
                return "Community.Categories.CategoriesGroupsManagementBulkAction";
            }
        }

        /// <summary>
        /// Builds a new collection on every call. Perspective, initAction, page number, indexes,
        /// paging style, order and searchExecuted are converted to strings now, so the model must
        /// already be populated. The two text-box arguments are read only when their lambdas run.
        /// startIndex and startIdx both carry Model.StartIndex, and endIndex and endIdx both carry
        /// Model.EndIndex, so a receiver using either name gets the same value.
        /// displayAdvancedParams is a jQuery expression, flagged AvoidCommas and AvoidEncode, that
        /// tests in the browser whether #trAdvancedSearchParams is visible.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection GetAllMvcViewArguments() {
            return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                // Each argument pairs a parameter name with either a fixed string,
                                // a form element or a literal script value.
                                Name = "perspective",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.CurrentPerspective.ToString())},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "initAction",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.InitAction.ToString())},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "allWords2Search",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                            Element = new System.Func<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(() => {
                                                // The lambda reads the field when it is evaluated,
                                                // not when the collection is built, so it sees the
                                                // text box even if the field is assigned after this
                                                // method returns.
                                                return _txtAllWords2SearchAdvanced;
                                            })}},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "pageNumber",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.PageNumber.ToString())},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "startIndex",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.StartIndex.ToString())},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "startIdx",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.StartIndex.ToString())},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "endIndex",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.EndIndex.ToString())},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "endIdx",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.EndIndex.ToString())},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "currentPagingStyle",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.CurrentPagingStyle.ToString())},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "displayAdvancedParams",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") {
                                                AvoidCommas = true},
                                AvoidEncode = true},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "orderParam",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.SearchCriteria.Value.OrderParam.ToString())},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "searchExecuted",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.SearchExecuted.ToString())},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "name",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                            Element = new System.Func<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(() => {
                                                // As with allWords2Search, the field is read when
                                                // the lambda runs, so the current _txtName element
                                                // is used.
                                                return _txtName;
                                            })}}});
        }

        /// <summary>
        /// A plain accessor over _saveSearchAjaxPopupModelKey with no checks. Null is stored as
        /// given.
        /// </summary>
        public string SaveSearchAjaxPopupModelKey {
            get {
                return _saveSearchAjaxPopupModelKey;
            }
            set {
                _saveSearchAjaxPopupModelKey = value;
            }
        }
        
        /// <summary>
        /// Runs its body only while _breadcrumb is null, so repeated calls keep the first
        /// breadcrumb. The ViewData assignment sits inside that branch as well, so a later call
        /// does not write ViewData again.
        /// </summary>
        public override void InitializeBreadCrumbElement() {
            if ((_breadcrumb == null)) {
                // Starts with an empty element list. The label and the link are appended in page
                // order below.
                _breadcrumb = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewBreadCrumb(null) {
                        Id = "breadcrumb",
                        Controller = this,
                        _list = new System.Collections.Generic.List<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()};
                {
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel currentContainer;
                    // The label for the current page has text only and no click trigger.
                    currentContainer = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Categories.CategoriesGroupsManagementBulkAction.BreadCrumb") {
                            Controller = this,
                            CssClass = "BreadCrumbLabel",
                            Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("UNSPSC Categories Groups Management")};
                    // Added first, so the current page's label comes before the dashboard link in
                    // _list.
                    _breadcrumb._list.Add(currentContainer);
                    {
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink currentContainer_1;
                        // The link to the Admin Dashboard gets its click behaviour from the
                        // trigger attached below.
                        currentContainer_1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Common.AdminDashboard.BreadCrumb") {
                                Controller = this,
                                Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Admin Dashboard"),
                                CssClass = "BreadCrumbLink"};
                        _breadcrumb._list.Add(currentContainer_1);
                        {
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger currentContainer_2;
                            // On click, redirects to the Index action of the AdminDashboard
                            // controller in area Common, release Community.
                            currentContainer_2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger() {
                                    Controller = this,
                                    ActionName = "Index",
                                    AreaName = "Common",
                                    ControllerName = "AdminDashboard",
                                    ReleaseName = "Community"};
                            // Without this trigger, the link would render with no click action
                            // attached.
                            currentContainer_1.OnClick.Add(currentContainer_2);
                            // Only the dashboard's screen code is registered on the breadcrumb.
                            // The current page's code is not added here.
                            _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
                            // Publishes the finished breadcrumb under "breadcrumbKey" so the view
                            // can render it.
                            base.ViewData["breadcrumbKey"] = _breadcrumb;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Returns the screen codes the breadcrumb may use: the Admin Dashboard and the non-bulk
        /// CategoriesGroupsManagement screen. The same cached list instance is returned each time,
        /// so changes a caller makes to it are seen by later callers.
        /// </summary>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes() {
            // The list is built only once. After that, the cached list is returned without adding
            // the codes again, so no duplicates build up.
            if ((availableScreenCodes == null)) {
                availableScreenCodes = new System.Collections.Generic.List<string>();
                availableScreenCodes.Add("Community.Common.AdminDashboard");
                availableScreenCodes.Add("Community.Categories.CategoriesGroupsManagement");
            }
            return availableScreenCodes;
        }
    }
}
