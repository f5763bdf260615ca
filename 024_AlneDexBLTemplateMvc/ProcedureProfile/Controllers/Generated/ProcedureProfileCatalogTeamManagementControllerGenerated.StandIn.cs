// Stand-in for the product's own code: the pieces of the generated procedure profile catalog team management controller that hold its view
// name, its element and action argument fields, its perspective folders, the filling of its search's criteria and the refreshing of its
// grids and search widget, which the first commit's pieces name but do not hold.
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web.UI;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    public abstract partial class ProcedureProfileCatalogTeamManagementControllerGenerated
    {
        public override string ViewName { get { return "ProcedureProfileCatalogTeamManagement"; } }

        // The buttons of the perspective folders' tool bar.
        protected enum PerpectiveFoldersEnum
        {
            /// <summary>
            /// Back holds 0, so default(PerpectiveFoldersEnum) reads as Back. ClosePopUp is the
            /// second button of the top tool bar.
            /// </summary>
            Back = 0,
            ClosePopUp = 1
        }

        private List<string> availableScreenCodes;

        /// <summary>
        /// Unlike the element fields, the action argument sets are private, so derived controllers
        /// cannot reach them directly. Each set repeats the search words, filters, order and paging
        /// values under its action's prefix.
        /// </summary>
        private string _advancedSearchAjaxAllWords2Search;
        private string _advancedSearchAjaxCatalogName;
        private int? _advancedSearchAjaxCatalogVersion;
        private int? _advancedSearchAjaxCurrentPagingStyle;
        private string _advancedSearchAjaxDescription;
        private bool? _advancedSearchAjaxDisplayAdvancedParams;
        private long? _advancedSearchAjaxEndIdx;
        private string _advancedSearchAjaxName;
        private ProcedureTeamIndexedSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
        private ProcedureOriginSideDataContract? _advancedSearchAjaxOriginSide;
        private int? _advancedSearchAjaxPageNumber;
        private bool? _advancedSearchAjaxSearchExecuted;
        private long? _advancedSearchAjaxStartIdx;
        private BaseStateDataContract? _advancedSearchAjaxState;
        private bool? _advancedSearchAjaxTeamDefault;
        protected MVCViewButton _btnGoButton;
        protected MVCViewButton _btnSearchButton;
        private string _changePagingStyleAllWords2Search;
        private string _changePagingStyleCatalogName;
        private int? _changePagingStyleCatalogVersion;
        private int? _changePagingStyleCurrentPagingStyle;
        private string _changePagingStyleDescription;
        private bool? _changePagingStyleDisplayAdvancedParams;
        private long? _changePagingStyleEndIdx;
        private string _changePagingStyleName;
        private ProcedureTeamIndexedSearchOrderParamDataContract? _changePagingStyleOrderParam;
        private ProcedureOriginSideDataContract? _changePagingStyleOriginSide;
        private int? _changePagingStylePageNumber;
        private bool? _changePagingStyleSearchExecuted;
        private long? _changePagingStyleStartIdx;
        private BaseStateDataContract? _changePagingStyleState;
        private bool? _changePagingStyleTeamDefault;
        private ProcedureProfileCatalogTeamManagementPerspectiveEnum? _currentPerspective;
        /// <summary>
        /// The folder and delete folder sets hold four values each: the catalog name and version,
        /// and the folder code and name.
        /// </summary>
        private string _deleteFolderCatalogName;
        private int? _deleteFolderCatalogVersion;
        private string _deleteFolderFolderCode;
        private string _deleteFolderFolderName;
        private string _folderCatalogName;
        private int? _folderCatalogVersion;
        private string _folderFolderCode;
        private string _folderFolderName;
        protected MVCViewForm _frmMainForm;
        private ProcedureProfileCatalogTeamManagementPerspectiveEnum? _givenPerspective;
        /// <summary>
        /// This is the dynamic grid of query builder folders. RefreshCustomSearchGrid renders it on
        /// its own.
        /// </summary>
        protected MVCViewDynamicGrid _grdCustomQueryResultGrid;
        protected MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;
        private string _indexAllWords2Search;
        private string _indexCatalogName;
        private int? _indexCatalogVersion;
        private int? _indexCurrentPagingStyle;
        private string _indexDescription;
        private bool? _indexDisplayAdvancedParams;
        private long? _indexEndIdx;
        private string _indexName;
        private ProcedureTeamIndexedSearchOrderParamDataContract? _indexOrderParam;
        private ProcedureOriginSideDataContract? _indexOriginSide;
        private int? _indexPageNumber;
        private bool? _indexSearchExecuted;
        private long? _indexStartIdx;
        private BaseStateDataContract? _indexState;
        private bool? _indexTeamDefault;
        protected MVCViewLink _lnkAdvancedSearch;
        protected MVCViewLink _lnkCollapseFields;
        protected MVCViewLink _lnkCreateBuyerSideBoxLink;
        protected MVCViewLink _lnkCreateSupplierSideBoxLink;
        private string _quickSearchAjaxAllWords2Search;
        private string _quickSearchAjaxCatalogName;
        private int? _quickSearchAjaxCatalogVersion;
        private bool? _quickSearchAjaxDisplayAdvancedParams;
        protected MVCViewRadioButtonGroup _rdbgTeamDefault;
        private string _resetSearchAjaxCatalogName;
        private int? _resetSearchAjaxCatalogVersion;
        private string _resultListGoToPageAllWords2Search;
        private string _resultListGoToPageCatalogName;
        private int? _resultListGoToPageCatalogVersion;
        private int? _resultListGoToPageCurrentPagingStyle;
        private string _resultListGoToPageDescription;
        private bool? _resultListGoToPageDisplayAdvancedParams;
        private long? _resultListGoToPageEndIdx;
        private string _resultListGoToPageName;
        private ProcedureTeamIndexedSearchOrderParamDataContract? _resultListGoToPageOrderParam;
        private ProcedureOriginSideDataContract? _resultListGoToPageOriginSide;
        private int? _resultListGoToPagePageNumber;
        private bool? _resultListGoToPageSearchExecuted;
        private long? _resultListGoToPageStartIdx;
        private BaseStateDataContract? _resultListGoToPageState;
        private bool? _resultListGoToPageTeamDefault;
        private string _saveSearchAjaxAllWords2Search;
        private string _saveSearchAjaxCatalogName;
        private int? _saveSearchAjaxCatalogVersion;
        private int? _saveSearchAjaxCurrentPagingStyle;
        private string _saveSearchAjaxDescription;
        private bool? _saveSearchAjaxDisplayAdvancedParams;
        private long? _saveSearchAjaxEndIdx;
        private string _saveSearchAjaxName;
        private ProcedureTeamIndexedSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
        private ProcedureOriginSideDataContract? _saveSearchAjaxOriginSide;
        private int? _saveSearchAjaxPageNumber;
        private string _saveSearchAjaxPopupModelKey;
        private bool? _saveSearchAjaxSearchExecuted;
        private long? _saveSearchAjaxStartIdx;
        private BaseStateDataContract? _saveSearchAjaxState;
        private bool? _saveSearchAjaxTeamDefault;
        protected MVCViewSelect _selOriginSide;
        protected MVCViewSelect _selState;
        protected MVCViewTable _tblMainTable;
        protected MVCViewTableRow _tblMainTableTrRowBottom;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        protected MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
        protected MVCViewTableRow _tblMainTableTrRowMiddle;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        /// <summary>
        /// This field stays null until InitializeMainTableRowMiddleCell1FormElement builds it.
        /// InitializeFieldsPartial tests it to decide whether to build, and WriteFieldsPartial
        /// renders it.
        /// </summary>
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        /// <summary>
        /// RefreshMatchingResultsGrid renders this grid right after the grid title span.
        /// </summary>
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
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
        /// The top tool bar is typed by this class's PerpectiveFoldersEnum, with Back and
        /// ClosePopUp.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        protected MVCViewTextBox _txtAllWords2Search;
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        protected MVCViewTextBox _txtDescription;
        protected MVCViewTextBox _txtName;

        // No button of the tool bar stands for a perspective.
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            // Returning null marks no tool bar item as selected. Being virtual, the method lets a
            // derived controller choose Back or ClosePopUp.
            return null;
        }

        // Redraws the grid's title and the result grid at the page asked for.
        public virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            // The context URL is updated first. Then the page number goes into the model before
            // the form is built and the grid state is set, so both steps run with the requested
            // page already in the model.
            UpdateCurrentContextUrl();
            // The page number is stored as given. This method checks no range, so values such as 0
            // or a negative number are passed on unchanged.
            Model.PageNumber.Value = pageNumber;
            // Builds the middle form only if it is still null, so a repeated refresh reuses the
            // elements already built.
            InitializeFieldsPartial();
            SetGridState();
            // Rendering writes straight to the response's output: first the title span, then the
            // result grid, in that order in the markup.
            using (var writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
            }
        }

        // Redraws the grid of a query builder folder at the page asked for.
        public virtual void RefreshCustomSearchGrid(int pageNumber)
        {
            // Follows the same order as RefreshMatchingResultsGrid, except that it sets the custom
            // search grid's state and renders only the dynamic grid, with no title.
            UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
            InitializeFieldsPartial();
            SetCustomSearchGridState();
            using (var writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _grdCustomQueryResultGrid.Render(writer);
            }
        }

        // The search widget shows its advanced fields as the model says.
        public virtual void UpdateSearchWidget()
        {
            // This expects DisplayAdvancedParams to hold a value, since it is read through .Value
            // with no HasValue check. The method only sets the flag; WriteSearchWidget writes the
            // markup.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
        }

        /// <summary>
        /// Writes the search widget's markup to the response. Calling UpdateSearchWidget first
        /// makes the output follow the model's advanced flag.
        /// </summary>
        public virtual void WriteSearchWidget()
        {
            using (var writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
            }
        }

        // The form's elements, built for an answer that draws only part of the page.
        protected virtual void InitializeFieldsPartial()
        {
            // The null test makes this method safe to repeat: only the first call builds the form,
            // and later calls leave the existing elements in place.
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
                InitializeMainTableRowMiddleCell1FormElement();
        }

        /// <summary>
        /// This method does not build the form itself. InitializeFieldsPartial, or another builder,
        /// must have run first, or the form field is still null when it is rendered.
        /// </summary>
        public virtual void WriteFieldsPartial()
        {
            using (var writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
            }
        }

        // The criteria of the model as the search takes them: the words always; the name and description (contained), the state, the side and
        // the default flag with a folder chosen or the advanced search shown; the order and the window of rows always.
        protected virtual void FillQueryParameters(ProcedureTeamIndexedSearchQueryParametersDataContract queryPrms)
        {
            var criteria = Model.SearchCriteria.Value;
            // The words are always passed trimmed, so "  pump " is searched as "pump".
            if (criteria.AllWords2Search.HasValue)
                queryPrms.AllWords2Search = criteria.AllWords2Search.Value.Trim();
            // The filters are applied only when a folder is selected or the advanced flag holds
            // true. With no folder and the flag false or unset, a name or state in the criteria is
            // not sent at all.
            if (Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
            {
                // The trimmed name is wrapped in percent signs for a contains match, so " team A "
                // becomes "%team A%". The description gets the same treatment.
                if (criteria.Name.HasValue)
                    queryPrms.Name = string.Format("%{0}%", criteria.Name.Value.Trim());
                if (criteria.Description.HasValue)
                    queryPrms.Description = string.Format("%{0}%", criteria.Description.Value.Trim());
                // State, origin side and default are copied from .Value without the HasValue test
                // used for the name and description.
                queryPrms.State = criteria.State.Value;
                queryPrms.OriginSide = criteria.OriginSide.Value;
                queryPrms.TeamDefault = criteria.TeamDefault.Value;
            }
            // The order is copied whether or not the filters above were applied.
            queryPrms.OrderParam = criteria.OrderParam.Value;
            // The start and end indexes are set only when the model has them. Otherwise queryPrms
            // keeps whatever values it held before this call.
            if (Model.StartIndex.HasValue)
                queryPrms.StartIdx = Model.StartIndex.Value;
            if (Model.EndIndex.HasValue)
                queryPrms.EndIdx = Model.EndIndex.Value;
        }
    }
}
