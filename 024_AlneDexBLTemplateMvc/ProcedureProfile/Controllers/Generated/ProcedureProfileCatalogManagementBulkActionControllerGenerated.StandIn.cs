// Stand-in for the product's own code: the pieces of the generated procedure profile catalog bulk action controller that hold its view
// and release names, its StartNewProcedureProfile service action's name, its element and action argument fields, its perspective folders, the selected folder, the service delegate of its
// bulk actions and the row initializer of its result grid, which the first commit's pieces name but do not hold.
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.UI.WebControls;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

    public abstract partial class ProcedureProfileCatalogManagementBulkActionControllerGenerated
    {
        // A bulk action's call on the selected catalogs' ids, through the business-line ProcedureProfile client.
        protected delegate void ServiceInvoker(AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient client, CustomList<long> ids);

        // The buttons of the perspective folders' tool bar.
        protected enum PerpectiveFoldersEnum : int
        {
            /// <summary>
            /// The explicit values fix each button's number from 0 to 4, and the enum's int base
            /// matches them. GetPerpectiveFoldersSelectedItem below only ever returns TopActivate,
            /// TopInactivate or TopReactivate, so Back and ClosePopUp are never reported as the
            /// selected folder.
            /// </summary>
            Back = 0,
            TopActivate = 1,
            TopInactivate = 2,
            TopReactivate = 3,
            ClosePopUp = 4,
        }

        // The name of the StartNewProcedureProfile service action.
        public class StartNewProcedureProfileServiceActionConfigurationName : Fenlalio.CommonLibrary.MvcLib.Controllers.ServiceActionConfigurationName
        {
            /// <summary>
            /// The two names together point the service action configuration at the
            /// StartNewProcedureProfile action of this bulk action controller. Nothing else is set
            /// here, so any other property keeps whatever the base class gives it.
            /// </summary>
            public StartNewProcedureProfileServiceActionConfigurationName()
            {
                // The controller name has the same text as the ViewName returned below, with no
                // "Controller" suffix.
                ControllerName = "ProcedureProfileCatalogManagementBulkAction";
                Name = "StartNewProcedureProfile";
            }
        }

        /// <summary>
        /// Both procedure profile controllers shown here and the team edit controller return the
        /// same release name.
        /// </summary>
        public override string ReleaseName { get { return "BusinessLine"; } }

        public override string ViewName { get { return "ProcedureProfileCatalogManagementBulkAction"; } }

        /// <summary>
        /// Both fields start as null, so null means no perspective or init action has been stored
        /// in them yet. This is kept apart from any real enum value.
        /// </summary>
        private ProcedureProfileCatalogManagementBulkActionPerspectiveEnum? _currentPerspective = null;
        private ProcedureProfileCatalogManagementBulkActionInitActionEnum? _currentInitAction = null;
        /// <summary>
        /// Has no initializer, so it holds null until some code assigns a list.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// Each element field's name chains the ids of the element's ancestors in the view. For
        /// example, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate is the Activate
        /// button of the perspective folders' tool bar, in the first cell of the main table's top
        /// row.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblMainTable;
        protected MVCViewTableRow _tblMainTableTrRowTop;
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        /// <summary>
        /// The tool bar is typed by PerpectiveFoldersEnum, so its items and its selected item (see
        /// GetPerpectiveFoldersSelectedItem) are values of that enum.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        protected MVCViewTableRow _tblMainTableTrRowMiddle;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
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
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;
        /// <summary>
        /// The result grid that every row built by the row initializer below belongs to. Each row
        /// also copies this grid's IsVisible.
        /// </summary>
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowBottom;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        /// <summary>
        /// The bottom tool bar uses the same enum as the top one. Both hold the same five items:
        /// the Activate, Inactivate, Reactivate and ClosePopUp buttons and the Back link.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;
        protected MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopInactivate;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopReactivate;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopInactivate;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopReactivate;
        /// <summary>
        /// The action argument fields come in one group per action: activate, advancedSearchAjax,
        /// changePagingStyle, inactivate, reactivate, resultListGoToPage and saveSearchAjax. Each
        /// group has the same fourteen search fields. Every value type is nullable, so an argument
        /// that was not given stays null and is not confused with zero, false or the first enum
        /// member.
        /// </summary>
        private String _activateAllWords2Search;
        private Int32? _activateCatalogVersion;
        private DateTime? _activateCreateDateFrom;
        private DateTime? _activateCreateDateTo;
        private Int32? _activateCurrentPagingStyle;
        private Boolean? _activateDisplayAdvancedParams;
        private Int32? _activateDocumentsCatalogVersion;
        private Int64? _activateEndIdx;
        private String _activateName;
        private ProcedureProfileCatalogIndexedSearchOrderParamDataContract? _activateOrderParam;
        private Int32? _activatePageNumber;
        private Boolean? _activateSearchExecuted;
        private Int64? _activateStartIdx;
        private ProcedureProfileCatalogStateDataContract? _activateState;
        private String _advancedSearchAjaxAllWords2Search;
        private Int32? _advancedSearchAjaxCatalogVersion;
        private DateTime? _advancedSearchAjaxCreateDateFrom;
        private DateTime? _advancedSearchAjaxCreateDateTo;
        private Int32? _advancedSearchAjaxCurrentPagingStyle;
        private Boolean? _advancedSearchAjaxDisplayAdvancedParams;
        private Int32? _advancedSearchAjaxDocumentsCatalogVersion;
        private Int64? _advancedSearchAjaxEndIdx;
        private String _advancedSearchAjaxName;
        private ProcedureProfileCatalogIndexedSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
        private Int32? _advancedSearchAjaxPageNumber;
        private Boolean? _advancedSearchAjaxSearchExecuted;
        private Int64? _advancedSearchAjaxStartIdx;
        private ProcedureProfileCatalogStateDataContract? _advancedSearchAjaxState;
        private String _changePagingStyleAllWords2Search;
        private Int32? _changePagingStyleCatalogVersion;
        private DateTime? _changePagingStyleCreateDateFrom;
        private DateTime? _changePagingStyleCreateDateTo;
        private Int32? _changePagingStyleCurrentPagingStyle;
        private Boolean? _changePagingStyleDisplayAdvancedParams;
        private Int32? _changePagingStyleDocumentsCatalogVersion;
        private Int64? _changePagingStyleEndIdx;
        private String _changePagingStyleName;
        private ProcedureProfileCatalogIndexedSearchOrderParamDataContract? _changePagingStyleOrderParam;
        private Int32? _changePagingStylePageNumber;
        private Boolean? _changePagingStyleSearchExecuted;
        private Int64? _changePagingStyleStartIdx;
        private ProcedureProfileCatalogStateDataContract? _changePagingStyleState;
        private String _inactivateAllWords2Search;
        private Int32? _inactivateCatalogVersion;
        private DateTime? _inactivateCreateDateFrom;
        private DateTime? _inactivateCreateDateTo;
        private Int32? _inactivateCurrentPagingStyle;
        private Boolean? _inactivateDisplayAdvancedParams;
        private Int32? _inactivateDocumentsCatalogVersion;
        private Int64? _inactivateEndIdx;
        private String _inactivateName;
        private ProcedureProfileCatalogIndexedSearchOrderParamDataContract? _inactivateOrderParam;
        private Int32? _inactivatePageNumber;
        private Boolean? _inactivateSearchExecuted;
        private Int64? _inactivateStartIdx;
        private ProcedureProfileCatalogStateDataContract? _inactivateState;
        /// <summary>
        /// The quick search keeps only two arguments, the words to search and whether the advanced
        /// parameters are shown, not the full set of search fields.
        /// </summary>
        private String _quickSearchAjaxAllWords2Search;
        private Boolean? _quickSearchAjaxDisplayAdvancedParams;
        private String _reactivateAllWords2Search;
        private Int32? _reactivateCatalogVersion;
        private DateTime? _reactivateCreateDateFrom;
        private DateTime? _reactivateCreateDateTo;
        private Int32? _reactivateCurrentPagingStyle;
        private Boolean? _reactivateDisplayAdvancedParams;
        private Int32? _reactivateDocumentsCatalogVersion;
        private Int64? _reactivateEndIdx;
        private String _reactivateName;
        private ProcedureProfileCatalogIndexedSearchOrderParamDataContract? _reactivateOrderParam;
        private Int32? _reactivatePageNumber;
        private Boolean? _reactivateSearchExecuted;
        private Int64? _reactivateStartIdx;
        private ProcedureProfileCatalogStateDataContract? _reactivateState;
        private String _resultListGoToPageAllWords2Search;
        private Int32? _resultListGoToPageCatalogVersion;
        private DateTime? _resultListGoToPageCreateDateFrom;
        private DateTime? _resultListGoToPageCreateDateTo;
        private Int32? _resultListGoToPageCurrentPagingStyle;
        private Boolean? _resultListGoToPageDisplayAdvancedParams;
        private Int32? _resultListGoToPageDocumentsCatalogVersion;
        private Int64? _resultListGoToPageEndIdx;
        private String _resultListGoToPageName;
        private ProcedureProfileCatalogIndexedSearchOrderParamDataContract? _resultListGoToPageOrderParam;
        private Int32? _resultListGoToPagePageNumber;
        private Boolean? _resultListGoToPageSearchExecuted;
        private Int64? _resultListGoToPageStartIdx;
        private ProcedureProfileCatalogStateDataContract? _resultListGoToPageState;
        private String _saveSearchAjaxAllWords2Search;
        private Int32? _saveSearchAjaxCatalogVersion;
        private DateTime? _saveSearchAjaxCreateDateFrom;
        private DateTime? _saveSearchAjaxCreateDateTo;
        private Int32? _saveSearchAjaxCurrentPagingStyle;
        private Boolean? _saveSearchAjaxDisplayAdvancedParams;
        private Int32? _saveSearchAjaxDocumentsCatalogVersion;
        private Int64? _saveSearchAjaxEndIdx;
        private String _saveSearchAjaxName;
        private ProcedureProfileCatalogIndexedSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
        private Int32? _saveSearchAjaxPageNumber;
        /// <summary>
        /// Only the saveSearchAjax group has this extra popup model key, which makes it fifteen
        /// fields against the others' fourteen.
        /// </summary>
        private String _saveSearchAjaxPopupModelKey;
        private Boolean? _saveSearchAjaxSearchExecuted;
        private Int64? _saveSearchAjaxStartIdx;
        private ProcedureProfileCatalogStateDataContract? _saveSearchAjaxState;

        // The perspective's button is the selected folder.
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            // Maps the model's perspective to its tool bar button. For example, Inactivate gives
            // TopInactivate. Any perspective other than Activate, Inactivate or Reactivate falls
            // to the default and gives null, so no folder is marked.
            switch (Model.CurrentPerspective)
            {
                case ProcedureProfileCatalogManagementBulkActionPerspectiveEnum.Activate: return PerpectiveFoldersEnum.TopActivate;
                case ProcedureProfileCatalogManagementBulkActionPerspectiveEnum.Inactivate: return PerpectiveFoldersEnum.TopInactivate;
                case ProcedureProfileCatalogManagementBulkActionPerspectiveEnum.Reactivate: return PerpectiveFoldersEnum.TopReactivate;
                default: return null;
            }
        }

        // A row of the result grid: the selection check box with the catalog's id, then the cells the pieces' initializers make, under
        // the grid's header columns.
        private MVCViewGridRow InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTrRow(int rowIdxResultList, ProcedureProfileCatalogIndexedSearchQueryResultSetModelValueNode item)
        {
            // Every column and header id starts with this grid id. With the name "Check", the
            // column gets the id "..._grdResultList_tdCheck" and the header gets
            // "..._grdResultList_thCheck".
            const string grid = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
            // The row is tied to the result grid and to its index, which the per-row element ids
            // below reuse.
            var row = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList) { Controller = this };
            // A hidden grid gives hidden rows, because each row takes the grid's visibility when
            // it is built.
            row.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
            // The helper makes a column, sets its width only when a width string is given, and
            // appends it to row.Columns. The order of the calls below is therefore the order of
            // the row's cells.
            Func<string, string, MVCViewGridColumn> column = (name, width) =>
            {
                var col = new MVCViewGridColumn(row) { Id = grid + "_td" + name, HeaderId = grid + "_th" + name };
                // Unit parses strings such as "5%" into a percentage width. A null width leaves
                // the column's own default, but every call in this method passes a width.
                if (width != null)
                    col.Width = new Unit(width);
                row.Columns.Add(col);
                return col;
            };
            // The selection column comes first, at 5%, and gets the GridSelectionCell style.
            var check = column("Check", "5%");
            check.CssClass = "GridSelectionCell";
            // The box's Id carries the row index, so row 3 gets "..._chkCheck_3". Its Name is the
            // same for every row. It is checked only when ProcedureProfileCatalogsSelected has a
            // value and one of its ids equals this item's id. With no value there, every box is
            // unchecked.
            check.Elements.Add(new MVCViewCheckBox
            {
                Id = string.Format(grid + "_chkCheck_{0}", rowIdxResultList),
                Name = grid + "_chkCheck",
                IsVisible = BooleanValueWrapper.TRUE,
                IsChecked = Model.ProcedureProfileCatalogsSelected.HasValue && Model.ProcedureProfileCatalogsSelected.Value.Any(id => id.Value.Equals(item.Value.Id.Value)),
                Controller = this
            });
            // The hidden field carries the row's catalog id, with an Id built from the same row
            // index. All rows share the "_hdfRowValue" name, as the check boxes share theirs.
            check.Elements.Add(new MVCViewHidden
            {
                Id = string.Format(grid + "_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxResultList),
                Name = grid + "_hdfRowValue",
                Value = item.Value.Id,
                Controller = this
            });
            // Each remaining column passes the cell, the item and the row index to its own element
            // initializer and adds the returned element. Reusing the cell variable is fine,
            // because each column is already in row.Columns when the variable moves on.
            MVCViewGridColumn cell = column("NameCol", "20%");
            cell.Elements.Add(InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(cell, item, rowIdxResultList));
            cell = column("CatalogVersionCol", "10%");
            cell.Elements.Add(InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCatalogVersionColMatchingResultCatalogVersionElement(cell, item, rowIdxResultList));
            cell = column("DocumentsCatalogVersionCol", "15%");
            cell.Elements.Add(InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDocumentsCatalogVersionColMatchingResultDocumentsCatalogVersionElement(cell, item, rowIdxResultList));
            cell = column("StateCol", "10%");
            cell.Elements.Add(InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(cell, item, rowIdxResultList));
            // The Start column holds the element from the start initializer, at 15% width.
            cell = column("Start", "15%");
            cell.Elements.Add(InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStartStartElement(cell, item, rowIdxResultList));
            // The detail and team link columns take 1% each.
            cell = column("DetailCol", "1%");
            cell.Elements.Add(InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(cell, item, rowIdxResultList));
            cell = column("TeamCol", "1%");
            cell.Elements.Add(InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTeamColTeamColLinkElement(cell, item, rowIdxResultList));
            // The row now holds eight columns in this order: Check, NameCol, CatalogVersionCol,
            // DocumentsCatalogVersionCol, StateCol, Start, DetailCol and TeamCol.
            return row;
        }
    }
}
