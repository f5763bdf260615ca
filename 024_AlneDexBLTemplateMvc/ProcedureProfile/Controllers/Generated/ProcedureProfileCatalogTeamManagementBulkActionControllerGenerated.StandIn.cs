// Stand-in for the product's own code: the piece of the generated procedure profile catalog team bulk action controller that holds its
// view name, its element and action argument fields, the service delegate of its bulk actions, the buttons of its perspective folders'
// tool bar and the row initializer of its result grid (the ticked box with the team's id, then the name, description, state, origin and
// default of the team, in its header's order), which the first commit's pieces name but do not hold.
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.UI.WebControls;
    using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
    using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    public abstract partial class ProcedureProfileCatalogTeamManagementBulkActionControllerGenerated
    {
        // A bulk action's call on the selected teams' ids, through a service client.
        protected delegate void ServiceInvoker<TClient, TId>(TClient client, CustomList<TId> ids);

        // The buttons of the perspective folders' tool bar.
        protected enum PerpectiveFoldersEnum
        {
            Back = 0
        }

        /// <summary>
        /// Returns the same constant on every call; the string is not built from the class name, so
        /// renaming the class leaves it unchanged.
        /// </summary>
        public override string ViewName { get { return "ProcedureProfileCatalogTeamManagementBulkAction"; } }

        private List<string> availableScreenCodes;

        /// <summary>
        /// From here on, the fields come in sets, one per action, and share a prefix: activate,
        /// change paging style, deactivate, delete, quick search, reset search, result list go to
        /// page and save search. Within a set they repeat the same search words, filters, order and
        /// paging values, each in a nullable type so it can also hold no value.
        /// </summary>
        protected string _activateAllWords2Search;
        protected string _activateCatalogName;
        protected int? _activateCatalogVersion;
        protected int? _activateCurrentPagingStyle;
        protected string _activateDescription;
        protected bool? _activateDisplayAdvancedParams;
        protected long? _activateEndIdx;
        protected string _activateName;
        protected ProcedureTeamIndexedSearchOrderParamDataContract? _activateOrderParam;
        protected AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureOriginSideDataContract? _activateOriginSide;
        protected int? _activatePageNumber;
        /// <summary>
        /// The activate, deactivate and delete sets also carry the procedure teams catalog name and
        /// version. The change paging style and go to page sets do not.
        /// </summary>
        protected string _activateProcedureTeamsCatalogName;
        protected int? _activateProcedureTeamsCatalogVersion;
        protected bool? _activateSearchExecuted;
        protected long? _activateStartIdx;
        protected BaseStateDataContract? _activateState;
        protected bool? _activateTeamDefault;
        /// <summary>
        /// From here on, the fields are the page's elements, one per control, named after their
        /// place in the table layout.
        /// </summary>
        protected MVCViewButton _btnGoButton;
        protected MVCViewButton _btnSearchButton;
        protected string _changePagingStyleAllWords2Search;
        protected string _changePagingStyleCatalogName;
        protected int? _changePagingStyleCatalogVersion;
        protected int? _changePagingStyleCurrentPagingStyle;
        protected string _changePagingStyleDescription;
        protected bool? _changePagingStyleDisplayAdvancedParams;
        protected long? _changePagingStyleEndIdx;
        protected string _changePagingStyleName;
        protected ProcedureTeamIndexedSearchOrderParamDataContract? _changePagingStyleOrderParam;
        protected AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureOriginSideDataContract? _changePagingStyleOriginSide;
        protected int? _changePagingStylePageNumber;
        protected bool? _changePagingStyleSearchExecuted;
        protected long? _changePagingStyleStartIdx;
        protected BaseStateDataContract? _changePagingStyleState;
        protected bool? _changePagingStyleTeamDefault;
        protected string _deactivateAllWords2Search;
        protected string _deactivateCatalogName;
        protected int? _deactivateCatalogVersion;
        protected int? _deactivateCurrentPagingStyle;
        protected string _deactivateDescription;
        protected bool? _deactivateDisplayAdvancedParams;
        protected long? _deactivateEndIdx;
        protected string _deactivateName;
        protected ProcedureTeamIndexedSearchOrderParamDataContract? _deactivateOrderParam;
        protected AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureOriginSideDataContract? _deactivateOriginSide;
        protected int? _deactivatePageNumber;
        protected string _deactivateProcedureTeamsCatalogName;
        protected int? _deactivateProcedureTeamsCatalogVersion;
        protected bool? _deactivateSearchExecuted;
        protected long? _deactivateStartIdx;
        protected BaseStateDataContract? _deactivateState;
        protected bool? _deactivateTeamDefault;
        protected string _deleteAllWords2Search;
        protected string _deleteCatalogName;
        protected int? _deleteCatalogVersion;
        protected int? _deleteCurrentPagingStyle;
        protected string _deleteDescription;
        protected bool? _deleteDisplayAdvancedParams;
        protected long? _deleteEndIdx;
        protected string _deleteName;
        protected ProcedureTeamIndexedSearchOrderParamDataContract? _deleteOrderParam;
        protected AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureOriginSideDataContract? _deleteOriginSide;
        protected int? _deletePageNumber;
        protected string _deleteProcedureTeamsCatalogName;
        protected int? _deleteProcedureTeamsCatalogVersion;
        protected bool? _deleteSearchExecuted;
        protected long? _deleteStartIdx;
        protected BaseStateDataContract? _deleteState;
        protected bool? _deleteTeamDefault;
        protected MVCViewLink _lnkAdvancedSearch;
        protected MVCViewLink _lnkCollapseFields;
        /// <summary>
        /// The quick search keeps only the words, the catalog and the advanced flag. It has no
        /// filters, order or paging.
        /// </summary>
        protected string _quickSearchAjaxAllWords2Search;
        protected string _quickSearchAjaxCatalogName;
        protected int? _quickSearchAjaxCatalogVersion;
        protected bool? _quickSearchAjaxDisplayAdvancedParams;
        protected MVCViewRadioButtonGroup _rdbgTeamDefault;
        /// <summary>
        /// The reset search keeps only the catalog name and version.
        /// </summary>
        protected string _resetSearchAjaxCatalogName;
        protected int? _resetSearchAjaxCatalogVersion;
        protected string _resultListGoToPageAllWords2Search;
        protected string _resultListGoToPageCatalogName;
        protected int? _resultListGoToPageCatalogVersion;
        protected int? _resultListGoToPageCurrentPagingStyle;
        protected string _resultListGoToPageDescription;
        protected bool? _resultListGoToPageDisplayAdvancedParams;
        protected long? _resultListGoToPageEndIdx;
        protected string _resultListGoToPageName;
        protected ProcedureTeamIndexedSearchOrderParamDataContract? _resultListGoToPageOrderParam;
        protected AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureOriginSideDataContract? _resultListGoToPageOriginSide;
        protected int? _resultListGoToPagePageNumber;
        protected bool? _resultListGoToPageSearchExecuted;
        protected long? _resultListGoToPageStartIdx;
        protected BaseStateDataContract? _resultListGoToPageState;
        protected bool? _resultListGoToPageTeamDefault;
        protected string _saveSearchAjaxAllWords2Search;
        protected string _saveSearchAjaxCatalogName;
        protected int? _saveSearchAjaxCatalogVersion;
        protected int? _saveSearchAjaxCurrentPagingStyle;
        protected string _saveSearchAjaxDescription;
        protected bool? _saveSearchAjaxDisplayAdvancedParams;
        protected long? _saveSearchAjaxEndIdx;
        protected string _saveSearchAjaxName;
        protected ProcedureTeamIndexedSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
        protected AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureOriginSideDataContract? _saveSearchAjaxOriginSide;
        protected int? _saveSearchAjaxPageNumber;
        /// <summary>
        /// Of all the sets, only save search has a popup model key.
        /// </summary>
        protected string _saveSearchAjaxPopupModelKey;
        protected bool? _saveSearchAjaxSearchExecuted;
        protected long? _saveSearchAjaxStartIdx;
        protected BaseStateDataContract? _saveSearchAjaxState;
        protected bool? _saveSearchAjaxTeamDefault;
        protected MVCViewSelect _selOriginSide;
        protected MVCViewSelect _selState;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        /// <summary>
        /// The tool bar's item type is this class's PerpectiveFoldersEnum, whose only member is
        /// Back. The buttons named under it below also include close, activate, deactivate and
        /// delete.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete;
        protected MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        /// <summary>
        /// This is the grid that every row built by the row initializer is attached to. Each row
        /// also copies this grid's visibility when it is built.
        /// </summary>
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        protected MVCViewTextBox _txtAllWords2Search;
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        protected MVCViewTextBox _txtDescription;
        protected MVCViewTextBox _txtName;

        // No button of the tool bar stands for a perspective.
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            // Returning null marks no tool bar item as selected. Since the method is virtual, a
            // derived controller can return Back instead.
            return null;
        }

        /// <summary>
        /// Builds the grid row for one search result at index rowIdxResultList. The index goes into
        /// every element id of the row, so ids stay distinct between rows. The team's id is used
        /// twice: to tick the box and as the row's hidden value.
        /// </summary>
        private MVCViewGridRow InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRow(int rowIdxResultList, ProcedureTeamIndexedSearchQueryResultSetModelValueNode item)
        {
            // This prefix is shared by all ids in the row. A column named NameCol gets the cell id
            // prefix + "_tdNameCol" and the header id prefix + "_thNameCol", which ties each cell
            // to its header.
            const string grid = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
            // The row is bound to the result grid at the given index, with this controller as its
            // owner.
            var row = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList) { Controller = this };
            // Visibility is copied once, at build time. Changing the grid's visibility later does
            // not reach rows that were already built.
            row.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
            // Each call adds a column to the end of row.Columns, so the order of the calls below
            // is the order of the cells. It has to follow the header's order.
            Func<string, string, MVCViewGridColumn> column = (name, width) =>
            {
                // Unit parses width strings such as "30%" as percentages. The widths below add up
                // to 5 + 30 + 35 + 10 + 10 + 10 = 100%.
                var col = new MVCViewGridColumn(row) { Id = grid + "_td" + name, HeaderId = grid + "_th" + name, Width = new Unit(width) };
                row.Columns.Add(col);
                return col;
            };
            // Adds a column holding one span. The span id adds the row index after the column
            // name, so NameCol in row 3 becomes prefix + "_tdNameCol_3". The value is passed to
            // StringValueWrapper as a delegate, not as a ready string.
            Action<string, string, Func<string>> text = (name, width, value) =>
                column(name, width).Elements.Add(new MVCViewSpan { Id = string.Format(grid + "_td{0}_{1}", name, rowIdxResultList), Text = new StringValueWrapper(value), Controller = this });
            // The selection cell comes first and takes 5% of the width. The GridSelectionCell
            // class marks it for styling.
            var check = column("Check", "5%");
            check.CssClass = "GridSelectionCell";
            // All rows' check boxes share one Name, so the form posts them under a single key. A
            // box starts ticked only if the model has a selection and some selected id equals this
            // team's id. With no selection, every box starts clear.
            check.Elements.Add(new MVCViewCheckBox
            {
                Id = string.Format(grid + "_chkCheck_{0}", rowIdxResultList),
                Name = grid + "_chkCheck",
                IsVisible = BooleanValueWrapper.TRUE,
                IsChecked = Model.ProcedureTeamsSelected.HasValue && Model.ProcedureTeamsSelected.Value.Any(id => id.Value.Equals(item.Value.Id.Value)),
                Controller = this
            });
            // Each row also posts its team's id under one shared hidden-field name, placed in the
            // same cell as its check box.
            check.Elements.Add(new MVCViewHidden
            {
                Id = string.Format(grid + "_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxResultList),
                Name = grid + "_hdfRowValue",
                Value = item.Value.Id,
                Controller = this
            });
            // Name and description are read straight from .Value, with no HasValue check. The
            // three columns after them check first.
            text("NameCol", "30%", () => item.Value.Name.Value);
            text("DescriptionCol", "35%", () => item.Value.Description.Value);
            // State, origin side and default show no text when they have no value. Otherwise they
            // show the value's ToString.
            text("StateCol", "10%", () => item.Value.State.HasValue ? item.Value.State.Value.ToString() : null);
            text("OriginCol", "10%", () => item.Value.OriginSide.HasValue ? item.Value.OriginSide.Value.ToString() : null);
            text("DefaultCol", "10%", () => item.Value.Default.HasValue ? item.Value.Default.Value.ToString() : null);
            return row;
        }
    }
}
