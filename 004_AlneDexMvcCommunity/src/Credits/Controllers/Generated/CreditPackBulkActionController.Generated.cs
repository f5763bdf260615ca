/*
 * Builds and caches the grid that lists credit pack search results from Model.MatchingResults,
 * with a checkbox per row so several packs can be selected at once. On the first call it creates
 * the grid and its header columns, and adds a numbered paginator only if the result node already
 * holds a value. It then installs a row-creator delegate that turns each result node into a row of
 * cells, most of which are filled by the per-cell Initialize*Element helpers. Finally it tags the
 * result node with an identifier, attaches a label and publishes the grid in ViewData under
 * "grdMatchingResults". The model must be populated before the first call, because the paginator
 * decision and the identifier are fixed at that point and later calls reuse the cached grid.
 */
using System;
using System.Linq;
using System.Web;
using System.Xml.Serialization;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.MetaModels.Enumerations;
using Fenlalio.CommonLibrary.TreeModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Filtering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Tasks;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Common.Exceptions;



using AlneDex.Mvc.Community.Credits.Models;
using AlneDex.Mvc.Community.Credits.Models.Generated;



namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
    public abstract partial class CreditPackBulkActionControllerGenerated : CommunityControllerBase<CreditPackBulkActionModel>
    {
        /// <summary>
        /// Creates the grid only when _grdMatchingResults is still null, so any later call on the
        /// same controller does nothing: it does not rebuild columns, add a second paginator or
        /// re-publish the grid to ViewData. Model must be set before this runs, because
        /// Model.MatchingResults is dereferenced during construction.
        /// </summary>
        public virtual void InitializeMatchingResultsElement()
        {
            // A single empty wrapper is reused for both HelpText and Title, so the grid gets
            // neither a help text nor a title.
            StringValueWrapper defaultEmptyValueText = new StringValueWrapper("");
            // This null check is what keeps the method idempotent; without it each call would
            // replace the grid and re-register the paginator and the node identifier.
            if (this._grdMatchingResults == null)
            {
                // ValueNode is a lambda that reads this.Model.MatchingResults each time it is
                // invoked, so it sees whatever node Model holds at that moment, not only the node
                // present when the grid was built. IsSelectable and IsMultiSelection together
                // match the checkbox column that every row gets below.
                _grdMatchingResults = new MVCViewGrid("Community.Credits.CreditPackBulkAction.grdMatchingResults")
                {
                    Controller = this,
                    Id = "grdMatchingResults",
                    ValueNode = () => this.Model.MatchingResults,
                    HelpText = defaultEmptyValueText,
                    Title = defaultEmptyValueText,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = true,
                    IsMultiSelection = true,
                };

                // The cast exposes Value on the result-set node. When Value is null, no paginator
                // is attached and the grid has no paging controls, even if results are loaded
                // later, because the grid is cached. If MatchingResults is not of this generic
                // type, the cast throws InvalidCastException.
                if (((ValueNodeBase<NodeBase<CreditPackSearchQueryResultSetModelValueNode>, NodeBase<CreditPackSearchQueryResultSetModelValueNode>>)Model.MatchingResults).Value != null)
                {
                    // The paginator is given the node's ChildNodesCount, its HasMoreChildNodes
                    // flag and the grid it belongs to, all read once at construction.
                    MVCViewNumberedPaginatorGrid matchingresults_numericPaginator = new MVCViewNumberedPaginatorGrid(((ValueNodeBase<NodeBase<CreditPackSearchQueryResultSetModelValueNode>, NodeBase<CreditPackSearchQueryResultSetModelValueNode>>)Model.MatchingResults).Value.ChildNodesCount,
                    ((ValueNodeBase<NodeBase<CreditPackSearchQueryResultSetModelValueNode>, NodeBase<CreditPackSearchQueryResultSetModelValueNode>>)Model.MatchingResults).Value.HasMoreChildNodes, _grdMatchingResults);
                    // Page changes are posted back by name to the MatchingResultsGoToPage action
                    // of the CreditPackBulkAction controller in AREA_NAME, so renaming that action
                    // or controller means updating these strings.
                    matchingresults_numericPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    matchingresults_numericPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    matchingresults_numericPaginator.PostBackTrigger.ActionName = "MatchingResultsGoToPage";
                    matchingresults_numericPaginator.PostBackTrigger.ControllerName = "CreditPackBulkAction";
                    _grdMatchingResults.Paginators.Add(matchingresults_numericPaginator);
                }

                // Header for the selection column. It keeps empty text and a 5% width, and its Id
                // "grdMatchingResults_thCheck" is the HeaderId that every row's checkbox cell
                // refers to.
                MVCViewGridHeaderColumn checkHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn");
                checkHeaderColumn.Id = "grdMatchingResults_thCheck";
                checkHeaderColumn.Text = new StringValueWrapper(string.Empty);
                checkHeaderColumn.DisplayOrderBy = false;
                checkHeaderColumn.Width = new System.Web.UI.WebControls.Unit("5%");
                _grdMatchingResults.HeaderColumns.Add(checkHeaderColumn);

                // Each header's Id is matched by a HeaderId in the row delegate, and headers are
                // added in the same order as the row cells, so adding, removing or reordering a
                // column must change both places together.
                MVCViewGridHeaderColumn tdNameGridHeaderColumn = new MVCViewGridHeaderColumn("Community.Credits.CreditPackBulkAction.grdMatchingResults_tdName");
                tdNameGridHeaderColumn.Id = "grdMatchingResults_thName";
                tdNameGridHeaderColumn.Text = new StringValueWrapper("Name");
                // Ordering is switched off here and on every other header in this method, so none
                // of the grid's columns offers sorting.
                tdNameGridHeaderColumn.DisplayOrderBy = false;
                tdNameGridHeaderColumn.Width = new System.Web.UI.WebControls.Unit("10%");
                _grdMatchingResults.HeaderColumns.Add(tdNameGridHeaderColumn);

                MVCViewGridHeaderColumn tdDescriptionGridHeaderColumn = new MVCViewGridHeaderColumn("Community.Credits.CreditPackBulkAction.grdMatchingResults_tdDescription");
                tdDescriptionGridHeaderColumn.Id = "grdMatchingResults_thDescription";
                tdDescriptionGridHeaderColumn.Text = new StringValueWrapper("Description");
                tdDescriptionGridHeaderColumn.DisplayOrderBy = false;
                tdDescriptionGridHeaderColumn.Width = new System.Web.UI.WebControls.Unit("10%");
                _grdMatchingResults.HeaderColumns.Add(tdDescriptionGridHeaderColumn);

                // The header text is the literal "Credits Type"; these captions are fixed strings
                // passed through StringValueWrapper.
                MVCViewGridHeaderColumn tdCreditsTypeGridHeaderColumn = new MVCViewGridHeaderColumn("Community.Credits.CreditPackBulkAction.grdMatchingResults_tdCreditsType");
                tdCreditsTypeGridHeaderColumn.Id = "grdMatchingResults_thCreditsType";
                tdCreditsTypeGridHeaderColumn.Text = new StringValueWrapper("Credits Type");
                tdCreditsTypeGridHeaderColumn.DisplayOrderBy = false;
                tdCreditsTypeGridHeaderColumn.Width = new System.Web.UI.WebControls.Unit("10%");
                _grdMatchingResults.HeaderColumns.Add(tdCreditsTypeGridHeaderColumn);

                // The number-of-credits column is one of the narrow 5% columns, alongside the
                // check and NrDays columns.
                MVCViewGridHeaderColumn tdNrCreditsGridHeaderColumn = new MVCViewGridHeaderColumn("Community.Credits.CreditPackBulkAction.grdMatchingResults_tdNrCredits");
                tdNrCreditsGridHeaderColumn.Id = "grdMatchingResults_thNrCredits";
                tdNrCreditsGridHeaderColumn.Text = new StringValueWrapper("Nr Credits");
                tdNrCreditsGridHeaderColumn.DisplayOrderBy = false;
                tdNrCreditsGridHeaderColumn.Width = new System.Web.UI.WebControls.Unit("5%");
                _grdMatchingResults.HeaderColumns.Add(tdNrCreditsGridHeaderColumn);

                MVCViewGridHeaderColumn tdPackPriceGridHeaderColumn = new MVCViewGridHeaderColumn("Community.Credits.CreditPackBulkAction.grdMatchingResults_tdPackPrice");
                tdPackPriceGridHeaderColumn.Id = "grdMatchingResults_thPackPrice";
                tdPackPriceGridHeaderColumn.Text = new StringValueWrapper("Pack Price");
                tdPackPriceGridHeaderColumn.DisplayOrderBy = false;
                tdPackPriceGridHeaderColumn.Width = new System.Web.UI.WebControls.Unit("10%");
                _grdMatchingResults.HeaderColumns.Add(tdPackPriceGridHeaderColumn);

                MVCViewGridHeaderColumn tdStartDateGridHeaderColumn = new MVCViewGridHeaderColumn("Community.Credits.CreditPackBulkAction.grdMatchingResults_tdStartDate");
                tdStartDateGridHeaderColumn.Id = "grdMatchingResults_thStartDate";
                tdStartDateGridHeaderColumn.Text = new StringValueWrapper("Start Date");
                tdStartDateGridHeaderColumn.DisplayOrderBy = false;
                tdStartDateGridHeaderColumn.Width = new System.Web.UI.WebControls.Unit("10%");
                _grdMatchingResults.HeaderColumns.Add(tdStartDateGridHeaderColumn);

                // The caption "EndDate" has no space, unlike "Start Date".
                MVCViewGridHeaderColumn tdEndDateGridHeaderColumn = new MVCViewGridHeaderColumn("Community.Credits.CreditPackBulkAction.grdMatchingResults_tdEndDate");
                tdEndDateGridHeaderColumn.Id = "grdMatchingResults_thEndDate";
                tdEndDateGridHeaderColumn.Text = new StringValueWrapper("EndDate");
                tdEndDateGridHeaderColumn.DisplayOrderBy = false;
                tdEndDateGridHeaderColumn.Width = new System.Web.UI.WebControls.Unit("10%");
                _grdMatchingResults.HeaderColumns.Add(tdEndDateGridHeaderColumn);

                MVCViewGridHeaderColumn tdNrDaysGridHeaderColumn = new MVCViewGridHeaderColumn("Community.Credits.CreditPackBulkAction.grdMatchingResults_tdNrDays");
                tdNrDaysGridHeaderColumn.Id = "grdMatchingResults_thNrDays";
                tdNrDaysGridHeaderColumn.Text = new StringValueWrapper("NrDays");
                tdNrDaysGridHeaderColumn.DisplayOrderBy = false;
                tdNrDaysGridHeaderColumn.Width = new System.Web.UI.WebControls.Unit("5%");
                _grdMatchingResults.HeaderColumns.Add(tdNrDaysGridHeaderColumn);

                MVCViewGridHeaderColumn tdStatusGridHeaderColumn = new MVCViewGridHeaderColumn("Community.Credits.CreditPackBulkAction.grdMatchingResults_tdStatus");
                tdStatusGridHeaderColumn.Id = "grdMatchingResults_thStatus";
                tdStatusGridHeaderColumn.Text = new StringValueWrapper("Status");
                tdStatusGridHeaderColumn.DisplayOrderBy = false;
                tdStatusGridHeaderColumn.Width = new System.Web.UI.WebControls.Unit("10%");
                _grdMatchingResults.HeaderColumns.Add(tdStatusGridHeaderColumn);

                // The Edit and Detail headers are built with a null key and empty text; their
                // cells hold links rather than data values.
                MVCViewGridHeaderColumn tdEditGridHeaderColumn = new MVCViewGridHeaderColumn(null);
                tdEditGridHeaderColumn.Id = "grdMatchingResults_thEdit";
                tdEditGridHeaderColumn.Text = new StringValueWrapper("");
                tdEditGridHeaderColumn.DisplayOrderBy = false;
                tdEditGridHeaderColumn.Width = new System.Web.UI.WebControls.Unit("10%");
                _grdMatchingResults.HeaderColumns.Add(tdEditGridHeaderColumn);

                MVCViewGridHeaderColumn tdDetailGridHeaderColumn = new MVCViewGridHeaderColumn(null);
                tdDetailGridHeaderColumn.Id = "grdMatchingResults_thDetail";
                tdDetailGridHeaderColumn.Text = new StringValueWrapper("");
                tdDetailGridHeaderColumn.DisplayOrderBy = false;
                tdDetailGridHeaderColumn.Width = new System.Web.UI.WebControls.Unit("10%");
                _grdMatchingResults.HeaderColumns.Add(tdDetailGridHeaderColumn);

                // The row delegate receives the row index and the result node for that row. It
                // builds one row with twelve cells, in header order: checkbox, name, description,
                // credits type, number of credits, pack price, start date, end date, number of
                // days, status, edit link and detail link.
                System.Func<int, AlneDex.Mvc.Community.Credits.Models.CreditPackSearchQueryResultSetModelValueNode, MVCViewGridRow> matchingresultsCreator = delegate(int rowIdxMatchingResults, AlneDex.Mvc.Community.Credits.Models.CreditPackSearchQueryResultSetModelValueNode item)
                {
                    MVCViewGridRow matchingresults_row = new MVCViewGridRow(_grdMatchingResults, rowIdxMatchingResults)
                    {
                        Controller = this
                    };
                    // Row visibility is copied from the grid when the row is created, so a later
                    // change to the grid's IsVisible does not reach rows that already exist.
                    matchingresults_row.IsVisible = _grdMatchingResults.IsVisible;

                    MVCViewGridColumn matchingresults_checkColumn = new MVCViewGridColumn(matchingresults_row);
                    matchingresults_checkColumn.Id = "grdMatchingResults_tdCheck";
                    matchingresults_checkColumn.HeaderId = "grdMatchingResults_thCheck";
                    matchingresults_checkColumn.CssClass = "GridSelectionCell";
                    matchingresults_row.Columns.Add(matchingresults_checkColumn);
                    MVCViewCheckBox matchingresults_checkColumnCheckBox = new MVCViewCheckBox();
                    // The row index makes each checkbox Id unique, for example row 3 gives
                    // "grdMatchingResults_chkCheck_3". The Name is the same for all rows, so the
                    // checked boxes are posted together under one field name.
                    matchingresults_checkColumnCheckBox.Id = String.Format("grdMatchingResults_chkCheck_{0}", rowIdxMatchingResults);
                    matchingresults_checkColumnCheckBox.IsVisible = BooleanValueWrapper.TRUE;
                    matchingresults_checkColumnCheckBox.Name = "grdMatchingResults_chkCheck";
                    // The box starts checked only when SelectedMatchingResults has a value and one
                    // of its entries equals this row's PackId. With no selection it is unchecked.
                    // Because matching uses PackId and not the row index, a previous selection
                    // stays on the same pack when different rows are shown. The cast to
                    // CreditPackSearchQueryResultSetModel assumes every node value is of that
                    // type.
                    matchingresults_checkColumnCheckBox.IsChecked = Model.SelectedMatchingResults.HasValue && Model.SelectedMatchingResults.Value.Any(obj => obj.Value.Equals(((AlneDex.Mvc.Community.Credits.Models.CreditPackSearchQueryResultSetModel)item.Value).PackId.Value));
                    matchingresults_checkColumnCheckBox.Controller = this;
                    matchingresults_checkColumn.Elements.Add(matchingresults_checkColumnCheckBox);
                    // A hidden field in the same cell carries the row's PackId, which links a
                    // posted checkbox back to the pack it stands for. For row 0 its Id is
                    // "grdMatchingResults_tdCheck_0_chkCheck_hdfRowValue", and its Name is shared
                    // by all rows like the checkbox's.
                    MVCViewHidden tmp = new MVCViewHidden();
                    tmp.Id = String.Format("grdMatchingResults_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxMatchingResults);
                    tmp.Name = "grdMatchingResults_hdfRowValue";
                    tmp.Value = ((AlneDex.Mvc.Community.Credits.Models.CreditPackSearchQueryResultSetModel)item.Value).PackId;
                    MVCViewHidden matchingresults_checkColumnHidden = tmp;
                    matchingresults_checkColumnHidden.Controller = this;
                    matchingresults_checkColumn.Elements.Add(matchingresults_checkColumnHidden);

                    // Each data cell links to its header through HeaderId and repeats that
                    // header's width. Its content comes from a per-cell Initialize helper that
                    // receives the cell, the item and the row index.
                    MVCViewGridColumn matchingresults_nameColumn = new MVCViewGridColumn(matchingresults_row);
                    matchingresults_nameColumn.Id = "grdMatchingResultstd_thName";
                    matchingresults_nameColumn.HeaderId = "grdMatchingResults_thName";
                    matchingresults_nameColumn.Width = new System.Web.UI.WebControls.Unit("10%");
                    matchingresults_row.Columns.Add(matchingresults_nameColumn);
                    // The name span is built by InitializeNameElement and then added to the cell.
                    // The helper only constructs the element, so the caller adds it to Elements.
                    MVCViewSpan matchingresults_nameColumnName = InitializeNameElement(matchingresults_nameColumn, item, rowIdxMatchingResults);
                    matchingresults_nameColumn.Elements.Add(matchingresults_nameColumnName);

                    // The description cell follows the same pattern, with its span supplied by
                    // InitializeDescriptionElement.
                    MVCViewGridColumn matchingresults_descriptionColumn = new MVCViewGridColumn(matchingresults_row);
                    matchingresults_descriptionColumn.Id = "grdMatchingResultstd_thDescription";
                    matchingresults_descriptionColumn.HeaderId = "grdMatchingResults_thDescription";
                    matchingresults_descriptionColumn.Width = new System.Web.UI.WebControls.Unit("10%");
                    matchingresults_row.Columns.Add(matchingresults_descriptionColumn);
                    MVCViewSpan matchingresults_descriptionColumnDescription = InitializeDescriptionElement(matchingresults_descriptionColumn, item, rowIdxMatchingResults);
                    matchingresults_descriptionColumn.Elements.Add(matchingresults_descriptionColumnDescription);

                    // The credits type cell gets its span from InitializeCreditsTypeElement.
                    MVCViewGridColumn matchingresults_creditsTypeColumn = new MVCViewGridColumn(matchingresults_row);
                    matchingresults_creditsTypeColumn.Id = "grdMatchingResultstd_thCreditsType";
                    matchingresults_creditsTypeColumn.HeaderId = "grdMatchingResults_thCreditsType";
                    matchingresults_creditsTypeColumn.Width = new System.Web.UI.WebControls.Unit("10%");
                    matchingresults_row.Columns.Add(matchingresults_creditsTypeColumn);
                    MVCViewSpan matchingresults_creditsTypeColumnCreditsType = InitializeCreditsTypeElement(matchingresults_creditsTypeColumn, item, rowIdxMatchingResults);
                    matchingresults_creditsTypeColumn.Elements.Add(matchingresults_creditsTypeColumnCreditsType);

                    // The number-of-credits cell uses the same 5% width as its header.
                    MVCViewGridColumn matchingresults_nrCreditsColumn = new MVCViewGridColumn(matchingresults_row);
                    matchingresults_nrCreditsColumn.Id = "grdMatchingResultstd_thNrCredits";
                    matchingresults_nrCreditsColumn.HeaderId = "grdMatchingResults_thNrCredits";
                    matchingresults_nrCreditsColumn.Width = new System.Web.UI.WebControls.Unit("5%");
                    matchingresults_row.Columns.Add(matchingresults_nrCreditsColumn);
                    MVCViewSpan matchingresults_nrCreditsColumnNrCredits = InitializeNrCreditsElement(matchingresults_nrCreditsColumn, item, rowIdxMatchingResults);
                    matchingresults_nrCreditsColumn.Elements.Add(matchingresults_nrCreditsColumnNrCredits);

                    // The pack price cell gets its span from InitializePackPriceElement.
                    MVCViewGridColumn matchingresults_packPriceColumn = new MVCViewGridColumn(matchingresults_row);
                    matchingresults_packPriceColumn.Id = "grdMatchingResultstd_thPackPrice";
                    matchingresults_packPriceColumn.HeaderId = "grdMatchingResults_thPackPrice";
                    matchingresults_packPriceColumn.Width = new System.Web.UI.WebControls.Unit("10%");
                    matchingresults_row.Columns.Add(matchingresults_packPriceColumn);
                    MVCViewSpan matchingresults_packPriceColumnPackPrice = InitializePackPriceElement(matchingresults_packPriceColumn, item, rowIdxMatchingResults);
                    matchingresults_packPriceColumn.Elements.Add(matchingresults_packPriceColumnPackPrice);

                    // The start and end date cells each get their span from their own helper, both
                    // given the same item and row index.
                    MVCViewGridColumn matchingresults_startDateColumn = new MVCViewGridColumn(matchingresults_row);
                    matchingresults_startDateColumn.Id = "grdMatchingResultstd_thStartDate";
                    matchingresults_startDateColumn.HeaderId = "grdMatchingResults_thStartDate";
                    matchingresults_startDateColumn.Width = new System.Web.UI.WebControls.Unit("10%");
                    matchingresults_row.Columns.Add(matchingresults_startDateColumn);
                    MVCViewSpan matchingresults_startDateColumnStartDate = InitializeStartDateElement(matchingresults_startDateColumn, item, rowIdxMatchingResults);
                    matchingresults_startDateColumn.Elements.Add(matchingresults_startDateColumnStartDate);

                    MVCViewGridColumn matchingresults_endDateColumn = new MVCViewGridColumn(matchingresults_row);
                    matchingresults_endDateColumn.Id = "grdMatchingResultstd_thEndDate";
                    matchingresults_endDateColumn.HeaderId = "grdMatchingResults_thEndDate";
                    matchingresults_endDateColumn.Width = new System.Web.UI.WebControls.Unit("10%");
                    matchingresults_row.Columns.Add(matchingresults_endDateColumn);
                    MVCViewSpan matchingresults_endDateColumnEndDate = InitializeEndDateElement(matchingresults_endDateColumn, item, rowIdxMatchingResults);
                    matchingresults_endDateColumn.Elements.Add(matchingresults_endDateColumnEndDate);

                    // The number-of-days cell is 5% wide, matching the NrDays header.
                    MVCViewGridColumn matchingresults_nrDaysColumn = new MVCViewGridColumn(matchingresults_row);
                    matchingresults_nrDaysColumn.Id = "grdMatchingResultstd_thNrDays";
                    matchingresults_nrDaysColumn.HeaderId = "grdMatchingResults_thNrDays";
                    matchingresults_nrDaysColumn.Width = new System.Web.UI.WebControls.Unit("5%");
                    matchingresults_row.Columns.Add(matchingresults_nrDaysColumn);
                    MVCViewSpan matchingresults_nrDaysColumnNrDays = InitializeNrDaysElement(matchingresults_nrDaysColumn, item, rowIdxMatchingResults);
                    matchingresults_nrDaysColumn.Elements.Add(matchingresults_nrDaysColumnNrDays);

                    // The status cell is the last data cell before the two link cells.
                    MVCViewGridColumn matchingresults_statusColumn = new MVCViewGridColumn(matchingresults_row);
                    matchingresults_statusColumn.Id = "grdMatchingResultstd_thStatus";
                    matchingresults_statusColumn.HeaderId = "grdMatchingResults_thStatus";
                    matchingresults_statusColumn.Width = new System.Web.UI.WebControls.Unit("10%");
                    matchingresults_row.Columns.Add(matchingresults_statusColumn);
                    MVCViewSpan matchingresults_statusColumnStatus = InitializeStatusElement(matchingresults_statusColumn, item, rowIdxMatchingResults);
                    matchingresults_statusColumn.Elements.Add(matchingresults_statusColumnStatus);

                    // InitializeEditElement and InitializeDetailElement return MVCViewLink rather
                    // than MVCViewSpan, which makes the last two cells per-row links.
                    MVCViewGridColumn matchingresults_editColumn = new MVCViewGridColumn(matchingresults_row);
                    matchingresults_editColumn.Id = "grdMatchingResultstd_thEdit";
                    matchingresults_editColumn.HeaderId = "grdMatchingResults_thEdit";
                    matchingresults_editColumn.Width = new System.Web.UI.WebControls.Unit("10%");
                    matchingresults_row.Columns.Add(matchingresults_editColumn);
                    MVCViewLink matchingresults_editColumnEdit = InitializeEditElement(matchingresults_editColumn, item, rowIdxMatchingResults);
                    matchingresults_editColumn.Elements.Add(matchingresults_editColumnEdit);

                    MVCViewGridColumn matchingresults_detailColumn = new MVCViewGridColumn(matchingresults_row);
                    matchingresults_detailColumn.Id = "grdMatchingResultstd_thDetail";
                    matchingresults_detailColumn.HeaderId = "grdMatchingResults_thDetail";
                    matchingresults_detailColumn.Width = new System.Web.UI.WebControls.Unit("10%");
                    matchingresults_row.Columns.Add(matchingresults_detailColumn);
                    MVCViewLink matchingresults_detailColumnDetail = InitializeDetailElement(matchingresults_detailColumn, item, rowIdxMatchingResults);
                    matchingresults_detailColumn.Elements.Add(matchingresults_detailColumnDetail);

                    // The finished row is returned to the rows creator, which decides when the
                    // delegate is called and for which nodes.
                    return matchingresults_row;
                };
                // The rows creator pairs the result collection with the delegate. Its second type
                // argument names CreditPackSearchQueryResultSetModel, the type the delegate casts
                // each item.Value to when reading PackId.
                _grdMatchingResults.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.Credits.Models.CreditPackSearchQueryResultSetModelValueNode, AlneDex.Mvc.Community.Credits.Models.CreditPackSearchQueryResultSetModel>(Model.MatchingResults, matchingresultsCreator);

                MVCViewElementNodeIdentifier matchingresults_identifier = null;
                // An identifier for the result node, named after the grid Id, is assigned to the
                // node's NodeId. This happens only once, when the grid is first built.
                matchingresults_identifier = new MVCViewElementNodeIdentifier(Model.MatchingResults);
                matchingresults_identifier.Name = "grdMatchingResults";
                Model.MatchingResults.NodeId = matchingresults_identifier;
                // The label takes its text from the identifier's Label and is attached to the grid
                // as AssociatedLabel.
                MVCViewLabel MatchingResults = new MVCViewLabel("Community.Credits.CreditPackBulkAction.grdMatchingResults") { Id = "MatchingResultsLabel", Controller = this, Text = matchingresults_identifier.Label};
                _grdMatchingResults.AssociatedLabel = MatchingResults;
                // The ViewData key equals the grid Id. The grid is stored only inside the null
                // check, so it is published on the first call and not refreshed on later ones.
                ViewData["grdMatchingResults"] = _grdMatchingResults;
            }
        }
    }
}
