// Stand-in for the product's own code: the piece of the generated plan management controller that holds what the first commit's
// pieces name but do not hold: its release and view names, the fields of its elements and of its actions' arguments (their types as
// the pieces' initializers and actions give them), its perspective folders' tool bar button (none selected by default), its result
// grid with a column per cell initializer the pieces hold.
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    using System;
    using AlneDex.BLTemplate.Mvc.App.Models;
    using AlneDex.Mvc.Marketplace.App.Models;
    using AlneDex.Services.Marketplace.Contracts.App;
    using Fenlalio.CommonLibrary.MvcBase.Administration.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Administration.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

    public abstract partial class AnnualPurchasingPlanManagementControllerGenerated
    {
        // The buttons of the perspective folders' tool bar.
        protected enum PerpectiveFoldersEnum
        {
            /// <summary>
            /// This is the enum's only member, set to 0 explicitly. It types the perspective
            /// folders' tool bar widget, whose create button is held in its own field.
            /// </summary>
            CreateTopButton = 0
        }

        /// <summary>
        /// Returning null means no button of the perspective folders' tool bar is selected. A
        /// derived controller can override this to select one.
        /// </summary>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            return null;
        }

        /// <summary>
        /// The same "BusinessLine" text starts the resource keys of the result grid and its headers
        /// below.
        /// </summary>
        public override string ReleaseName { get { return "BusinessLine"; } }

        /// <summary>
        /// This matches the view part of the grid's resource keys,
        /// "BusinessLine.App.AnnualPurchasingPlanManagement.".
        /// </summary>
        public override string ViewName { get { return "AnnualPurchasingPlanManagement"; } }

        // The elements of the page that its pieces build and read, and the fields its actions bind their arguments to.
        private string _advancedSearchAjaxAllWords2Search;
        /// <summary>
        /// The AdvancedSearchAjax, ChangePagingStyle, Index, ResultListGoToPage and SaveSearchAjax
        /// fields repeat the same set of search arguments, one copy per action name. SaveSearchAjax
        /// adds a popup model key, while QuickSearchAjax keeps only the words and the advanced
        /// flag.
        /// </summary>
        private AppStateDataContract? _advancedSearchAjaxBaseState;
        /// <summary>
        /// Budget and date criteria come in From and To pairs, each nullable, so either end of a
        /// range can be absent.
        /// </summary>
        private decimal? _advancedSearchAjaxBudgetGlobalValueFrom;
        private decimal? _advancedSearchAjaxBudgetGlobalValueTo;
        private long? _advancedSearchAjaxBusinessOperationId;
        /// <summary>
        /// The business operation and the location each come as a code or id plus a separate
        /// display text.
        /// </summary>
        private string _advancedSearchAjaxBusinessOperationIdText;
        private string _advancedSearchAjaxCreateAuthor;
        /// <summary>
        /// Paging state is part of the repeated set: the paging style and page number as nullable
        /// ints, and the start and end indexes as nullable longs.
        /// </summary>
        private int? _advancedSearchAjaxCurrentPagingStyle;
        private bool? _advancedSearchAjaxDisplayAdvancedParams;
        private long? _advancedSearchAjaxEndIdx;
        private string _advancedSearchAjaxLocationCode;
        private string _advancedSearchAjaxLocationCodeText;
        /// <summary>
        /// The order is a nullable data contract value, so an action given no order binds null.
        /// </summary>
        private AnnualPurchasingPlanSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
        private int? _advancedSearchAjaxPageNumber;
        private DateTime? _advancedSearchAjaxPublishingDateFrom;
        private DateTime? _advancedSearchAjaxPublishingDateTo;
        private bool? _advancedSearchAjaxSearchExecuted;
        private long? _advancedSearchAjaxStartIdx;
        private string _advancedSearchAjaxVersionAuthor;
        private DateTime? _advancedSearchAjaxVersionDateFrom;
        private DateTime? _advancedSearchAjaxVersionDateTo;
        private string _advancedSearchAjaxYear;
        /// <summary>
        /// These are the ids bound by the detail, edit and previous versions actions. The previous
        /// versions action also binds a nullable flag to hide its step.
        /// </summary>
        private long? _appDetailid;
        private long? _appEditid;
        private bool? _appPreviousVersionsHidePreviousVersionsStep;
        private long? _appPreviousVersionsid;
        protected MVCViewButton _btnGoButton;
        protected MVCViewButton _btnSearchButton;
        /// <summary>
        /// This holds the text typed into the business operation auto complete.
        /// </summary>
        private string _businessOperationIdAutoCompleteActionInputString;
        private string _changePagingStyleAllWords2Search;
        private AppStateDataContract? _changePagingStyleBaseState;
        private decimal? _changePagingStyleBudgetGlobalValueFrom;
        private decimal? _changePagingStyleBudgetGlobalValueTo;
        private long? _changePagingStyleBusinessOperationId;
        private string _changePagingStyleBusinessOperationIdText;
        private string _changePagingStyleCreateAuthor;
        private int? _changePagingStyleCurrentPagingStyle;
        private bool? _changePagingStyleDisplayAdvancedParams;
        private long? _changePagingStyleEndIdx;
        private string _changePagingStyleLocationCode;
        private string _changePagingStyleLocationCodeText;
        private AnnualPurchasingPlanSearchOrderParamDataContract? _changePagingStyleOrderParam;
        private int? _changePagingStylePageNumber;
        private DateTime? _changePagingStylePublishingDateFrom;
        private DateTime? _changePagingStylePublishingDateTo;
        private bool? _changePagingStyleSearchExecuted;
        private long? _changePagingStyleStartIdx;
        private string _changePagingStyleVersionAuthor;
        private DateTime? _changePagingStyleVersionDateFrom;
        private DateTime? _changePagingStyleVersionDateTo;
        private string _changePagingStyleYear;
        /// <summary>
        /// There are two perspective fields: the one in use and the one an action was given.
        /// </summary>
        private AnnualPurchasingPlanManagementPerspectiveEnum? _currentPerspective;
        /// <summary>
        /// A folder's code and name are bound once for the folder action and again for deleting a
        /// folder.
        /// </summary>
        private string _deleteFolderFolderCode;
        private string _deleteFolderFolderName;
        protected MVCViewDateTimeBox _dtmbPublishingDateFrom;
        protected MVCViewDateTimeBox _dtmbPublishingDateTo;
        private string _folderFolderCode;
        private string _folderFolderName;
        protected MVCViewForm _frmMainForm;
        private AnnualPurchasingPlanManagementPerspectiveEnum? _givenPerspective;
        private string _indexAllWords2Search;
        private AppStateDataContract? _indexBaseState;
        private decimal? _indexBudgetGlobalValueFrom;
        private decimal? _indexBudgetGlobalValueTo;
        private long? _indexBusinessOperationId;
        private string _indexBusinessOperationIdText;
        private string _indexCreateAuthor;
        private int? _indexCurrentPagingStyle;
        private bool? _indexDisplayAdvancedParams;
        private long? _indexEndIdx;
        private string _indexLocationCode;
        private string _indexLocationCodeText;
        private AnnualPurchasingPlanSearchOrderParamDataContract? _indexOrderParam;
        private int? _indexPageNumber;
        private DateTime? _indexPublishingDateFrom;
        private DateTime? _indexPublishingDateTo;
        private bool? _indexSearchExecuted;
        private long? _indexStartIdx;
        private string _indexVersionAuthor;
        private DateTime? _indexVersionDateFrom;
        private DateTime? _indexVersionDateTo;
        private string _indexYear;
        protected MVCViewSpan _lkpBusinessOperationIdAcplAutoComplete1SpnItemOperationName;
        protected MVCViewLink _lnkAdvancedSearch;
        protected MVCViewLink _lnkAllPerspectiveBoxLink;
        protected MVCViewLink _lnkApprovedPerspectiveBoxLink;
        protected MVCViewLink _lnkCollapseFields;
        protected MVCViewLink _lnkCreateBoxLink;
        protected MVCViewLink _lnkCreateTeamBoxLink;
        protected MVCViewLink _lnkDeleteBoxLink;
        protected MVCViewLink _lnkDraftPerspectiveBoxLink;
        protected MVCViewLink _lnkLastmodifiedPerspectiveBoxLink;
        protected MVCViewLink _lnkPublishedPerspectiveBoxLink;
        protected MVCViewLink _lnkRejectedPerspectiveBoxLink;
        protected MVCViewLink _lnkUnderApprovalPerspectiveBoxLink;
        private string _quickSearchAjaxAllWords2Search;
        private bool? _quickSearchAjaxDisplayAdvancedParams;
        private string _resultListGoToPageAllWords2Search;
        private AppStateDataContract? _resultListGoToPageBaseState;
        private decimal? _resultListGoToPageBudgetGlobalValueFrom;
        private decimal? _resultListGoToPageBudgetGlobalValueTo;
        private long? _resultListGoToPageBusinessOperationId;
        private string _resultListGoToPageBusinessOperationIdText;
        private string _resultListGoToPageCreateAuthor;
        private int? _resultListGoToPageCurrentPagingStyle;
        private bool? _resultListGoToPageDisplayAdvancedParams;
        private long? _resultListGoToPageEndIdx;
        private string _resultListGoToPageLocationCode;
        private string _resultListGoToPageLocationCodeText;
        private AnnualPurchasingPlanSearchOrderParamDataContract? _resultListGoToPageOrderParam;
        private int? _resultListGoToPagePageNumber;
        private DateTime? _resultListGoToPagePublishingDateFrom;
        private DateTime? _resultListGoToPagePublishingDateTo;
        private bool? _resultListGoToPageSearchExecuted;
        private long? _resultListGoToPageStartIdx;
        private string _resultListGoToPageVersionAuthor;
        private DateTime? _resultListGoToPageVersionDateFrom;
        private DateTime? _resultListGoToPageVersionDateTo;
        private string _resultListGoToPageYear;
        private string _saveSearchAjaxAllWords2Search;
        private AppStateDataContract? _saveSearchAjaxBaseState;
        private decimal? _saveSearchAjaxBudgetGlobalValueFrom;
        private decimal? _saveSearchAjaxBudgetGlobalValueTo;
        private long? _saveSearchAjaxBusinessOperationId;
        private string _saveSearchAjaxBusinessOperationIdText;
        private string _saveSearchAjaxCreateAuthor;
        private int? _saveSearchAjaxCurrentPagingStyle;
        private bool? _saveSearchAjaxDisplayAdvancedParams;
        private long? _saveSearchAjaxEndIdx;
        private string _saveSearchAjaxLocationCode;
        private string _saveSearchAjaxLocationCodeText;
        private AnnualPurchasingPlanSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
        private int? _saveSearchAjaxPageNumber;
        /// <summary>
        /// Only the save search action binds a popup model key.
        /// </summary>
        private string _saveSearchAjaxPopupModelKey;
        private DateTime? _saveSearchAjaxPublishingDateFrom;
        private DateTime? _saveSearchAjaxPublishingDateTo;
        private bool? _saveSearchAjaxSearchExecuted;
        private long? _saveSearchAjaxStartIdx;
        private string _saveSearchAjaxVersionAuthor;
        private DateTime? _saveSearchAjaxVersionDateFrom;
        private DateTime? _saveSearchAjaxVersionDateTo;
        private string _saveSearchAjaxYear;
        protected MVCViewSelect _selYear;
        protected MVCViewTable _tblMainTable;
        protected MVCViewTableRow _tblMainTableTrRowBottom;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        protected MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;
        protected MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
        /// <summary>
        /// Three link box widgets, for folders, options and tools, sit in their own cells with two
        /// separator cells between them.
        /// </summary>
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
        protected MVCViewTableRow _tblMainTableTrRowMiddle;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCell;
        protected MVCViewDiv _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDiv;
        /// <summary>
        /// This include runs the admin mode selector's own controller and model, with this page's
        /// model as its parent model type.
        /// </summary>
        protected MVCViewInclude<InAdminModeSelectorController, InAdminModeSelectorModel, AnnualPurchasingPlanManagementModel> _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDivIncInAdminModeSelector;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        /// <summary>
        /// This field is null until the result grid's initializer builds it, which is how that
        /// method tells that the grid already exists.
        /// </summary>
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;
        protected MVCViewPageTitle _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
        protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        protected MVCViewTableRow _tblMainTableTrRowTop;
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        /// <summary>
        /// The widget is typed by PerpectiveFoldersEnum, whose only button is CreateTopButton. Its
        /// back link and close button are in the fields beside it.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton;
        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        protected MVCViewTextBox _txtAllWords2Search;
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        protected MVCViewTextBox _txtVersionAuthor;

        protected MVCViewSpan spnLocationCodeSpanFriendlyId;
        private System.Collections.Generic.List<string> availableScreenCodes;

        // A column of the grid of the plans found: its id, header text, width and the cell initializer the pieces hold.
        private class ResultListColumn
        {
            /// <summary>
            /// The values are set once here and kept, because each property has a private setter.
            /// </summary>
            public ResultListColumn(string id, string text, string width, Func<MVCViewElement, AnnualPurchasingPlanSearchQueryResultSetModelValueNode, int, MVCViewElement> cell)
            {
                Id = id;
                Text = text;
                Width = width;
                Cell = cell;
            }

            public string Id { get; private set; }

            public string Text { get; private set; }

            public string Width { get; private set; }

            /// <summary>
            /// The initializer is called once per row. Given the row's cell, the row's item and the
            /// row index, it returns the element placed in that cell.
            /// </summary>
            public Func<MVCViewElement, AnnualPurchasingPlanSearchQueryResultSetModelValueNode, int, MVCViewElement> Cell { get; private set; }
        }

        // The grid of the plans found: a column per cell initializer the pieces hold, its two paginators (the page numbers and
        // previous/next) posting back to ResultListGoToPage.
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // A second call leaves the grid as it was built, so columns and paginators are not
            // added again.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList != null)
                return;
            // This single id is the base for the grid's resource key, its element id, and every
            // header and cell id.
            const string gridId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
            MVCViewGrid grid = new MVCViewGrid("BusinessLine.App.AnnualPurchasingPlanManagement." + gridId);
            grid.Controller = this;
            grid.Id = gridId;
            // The grid reads Model.MatchingResult through a delegate, so it sees the result when
            // it asks rather than as it was here.
            grid.ValueNode = () => this.Model.MatchingResult;
            // The grid is hidden in custom search mode. A null mode counts as false: null or false
            // give true (shown), and true gives false (hidden).
            grid.IsVisible = new DelegateValueWrapper<bool?>(() => !(this.Model.CustomSearchMode.Value ?? false));
            grid.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
            grid.TableCssClass = "FenlalioGrid";
            grid.IsSelectable = false;
            // The grid is stored in its field as soon as it is made, before paginators and columns
            // are added.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = grid;
            // Paging is set up only once a result exists, so before a search the grid has no
            // paginators.
            if (this.Model.MatchingResult.Value != null)
            {
                // The numbered paginator is sized from the result's child node count and its
                // HasMoreChildNodes flag, read once here.
                MVCViewNumberedPaginatorGrid numbered = new MVCViewNumberedPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, grid);
                // Both paginators post back to ResultListGoToPage on this controller and area.
                // Each carries the arguments that GetAllMvcViewArguments returns when the grid is
                // built.
                numbered.PostBackTrigger = new MVCViewElementPostBackTrigger { AreaName = AreaName, ActionName = "ResultListGoToPage", ControllerName = ControllerName, Arguments = GetAllMvcViewArguments() };
                grid.Paginators.Add(numbered);
                // The gradual paginator is built from the same count and flag as the numbered one.
                MVCViewGradualBindPaginatorGrid gradual = new MVCViewGradualBindPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, grid);
                gradual.PostBackTrigger = new MVCViewElementPostBackTrigger { AreaName = AreaName, ActionName = "ResultListGoToPage", ControllerName = ControllerName, Arguments = GetAllMvcViewArguments() };
                grid.Paginators.Add(gradual);
                // Both paginators are in the list, but the gradual one, added second, is the
                // active one.
                grid.ActivePaginator = gradual;
            }
            // There are twelve columns in display order, each with its id, header text, width and
            // the initializer for its cell. The widths sum to 99%: 6+6+1+12+12+15+10+14+14+3+3+3.
            // The new version column and the last three columns have empty header text.
            ResultListColumn[] columns =
            {
                new ResultListColumn("YearCol", "Year", "6%", (column, item, rowIdx) => InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListYearColSpanYearElement(column, item, rowIdx)),
                new ResultListColumn("VersionNumberCol", "Version", "6%", (column, item, rowIdx) => InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListVersionNumberColSpanVersionElement(column, item, rowIdx)),
                new ResultListColumn("NewVersionCol", "", "1%", (column, item, rowIdx) => InitializeimgNewVersionElement(column, item, rowIdx)),
                new ResultListColumn("PublishingDateCol", "Publishing date", "12%", (column, item, rowIdx) => InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListPublishingDateColdtbPublishingDateElement(column, item, rowIdx)),
                new ResultListColumn("VersionDateCol", "Version date", "12%", (column, item, rowIdx) => InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListVersionDateColdtbPublishingDateElement(column, item, rowIdx)),
                new ResultListColumn("BudgetGlobalValueCol", "Global budget", "15%", (column, item, rowIdx) => InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListBudgetGlobalValueColGlobalValueTableElement(column, item, rowIdx)),
                new ResultListColumn("StateCol", "State", "10%", (column, item, rowIdx) => InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(column, item, rowIdx)),
                new ResultListColumn("CreateAuthorCol", "Created by", "14%", (column, item, rowIdx) => InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCreateAuthorColMatchingResultCreateAuthorElement(column, item, rowIdx)),
                new ResultListColumn("VersionAuthorCol", "Modified by", "14%", (column, item, rowIdx) => InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListVersionAuthorColMatchingResultVersionAuthorElement(column, item, rowIdx)),
                new ResultListColumn("AppDetailCol", "", "3%", (column, item, rowIdx) => InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListAppDetailColAppDetailContainerDivElement(column, item, rowIdx)),
                new ResultListColumn("AppEditCol", "", "3%", (column, item, rowIdx) => InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListAppEditColAppEditContainerDivElement(column, item, rowIdx)),
                new ResultListColumn("AppViewCol", "", "3%", (column, item, rowIdx) => InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListAppViewColAppEditContainerDivElement(column, item, rowIdx)),
            };
            foreach (ResultListColumn column in columns)
            {
                // For YearCol, the header's resource key is the grid's key with "_tdYearCol"
                // appended, and its id is gridId followed by "_thYearCol".
                MVCViewGridHeaderColumn header = new MVCViewGridHeaderColumn("BusinessLine.App.AnnualPurchasingPlanManagement." + gridId + "_td" + column.Id);
                header.Id = gridId + "_th" + column.Id;
                header.Text = new StringValueWrapper(column.Text);
                // The header width comes from the column's percentage text, for example "15%" for
                // the global budget.
                header.Width = new System.Web.UI.WebControls.Unit(column.Width);
                grid.HeaderColumns.Add(header);
            }
            // A row is built for each item of the result. rowIdxResultList is the row's index and
            // is passed on to every cell initializer.
            MVCViewGridRowCreator<AnnualPurchasingPlanSearchQueryResultSetModelValueNode> rowCreator = new MVCViewGridRowCreator<AnnualPurchasingPlanSearchQueryResultSetModelValueNode>(
                (rowIdxResultList, item) =>
                {
                    MVCViewGridRow tr = new MVCViewGridRow(grid, rowIdxResultList, null);
                    tr.Controller = this;
                    // Rows take the grid's IsVisible, so custom search mode hides them along with
                    // the grid.
                    tr.IsVisible = grid.IsVisible;
                    // Each row gets one cell per column, in the same order as the headers and with
                    // the same width.
                    foreach (ResultListColumn column in columns)
                    {
                        MVCViewGridColumn cell = new MVCViewGridColumn(tr, null);
                        cell.Id = gridId + "td_th" + column.Id;
                        // HeaderId is "_th" plus the column id after gridId, the same as the
                        // header built above, which links the cell to its header. The cell's own
                        // id uses "td_th" instead.
                        cell.HeaderId = gridId + "_th" + column.Id;
                        cell.Width = new System.Web.UI.WebControls.Unit(column.Width);
                        tr.Columns.Add(cell);
                        // The cell is added to the row before its content is made. The column's
                        // initializer receives that cell as the parent of the element it returns.
                        cell.Elements.Add(column.Cell(cell, item, rowIdxResultList));
                    }
                    return tr;
                });
            // Rows are made from the MatchingResult collection through rowCreator, one per item.
            grid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AnnualPurchasingPlanSearchQueryResultSetModelValueNode, AnnualPurchasingPlanSearchQueryResultSetModel>(this.Model.MatchingResult, rowCreator);
        }
    }
}
