/*
 * Lazily builds and stores in _grdTempAcqGrid the grid that lists the rows of
 * Model.AcquisitionsSearchResult, then wires paging, headers, a row factory and a node identifier
 * onto it. The work happens only while the field is null, so the first call fixes the grid's
 * layout and later calls leave it as it is. A numbered paginator that posts back to the
 * TempAcqGridGoToPage action is added only when the result node already holds a value. Nineteen
 * header columns are declared in display order. A lambda then builds one row per result item, with
 * nineteen cells in the same order, each linked to its header by HeaderId and filled by
 * Initialize...Element helpers that receive the cell, the item and the row index.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Context;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Enums;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Models.Services;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Components;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.BLTemplate.Mvc.App.Models;
    using AlneDex.Mvc.Community.App.Models;
    using System;
    
    
    public abstract partial class AnnualPurchasingPlanEditSupplierControllerGenerated : BusinessLineControllerBase<AnnualPurchasingPlanEditSupplierModel>
    {
        
        /// <summary>
        /// Can be called any number of times. The grid parent, _tblAcqGridSupplierTrrow1Tdcell1, is
        /// read when the grid is first built, so whatever that field holds at that moment is the
        /// parent the grid keeps.
        /// </summary>
        public virtual void InitializeTempAcqGridElement()
        {
			// Declared outside the guard but assigned and read only inside it, so a repeat call
			// never touches it.
			StringValueWrapper _tmpTextOptions;
            // Reference check on the cached field. Once the grid exists, nothing below runs again.
            // The paginator counts, headers and row factory therefore keep the state they had on
            // the first call, even if the search result changes afterwards.
            if ((object.ReferenceEquals(_grdTempAcqGrid, null)))
            {
                // One wrapper holding an empty string is shared by HelpText and Title, so both
                // start with the same empty text object rather than two separate ones.
                _tmpTextOptions = new StringValueWrapper("");
                // The string argument is the grid's element key. Id "grdTempAcqGrid" is the prefix
                // that every header Id below repeats. ValueNode is a lambda, so the grid re-reads
                // Model.AcquisitionsSearchResult each time it evaluates the delegate rather than
                // keeping the node it sees now.
                _grdTempAcqGrid = new MVCViewGrid("BusinessLine.App.AnnualPurchasingPlanEditSupplier.grdTempAcqGrid")
                {
                    Controller = this,
                    Id = "grdTempAcqGrid",
                    ValueNode = () => Model.AcquisitionsSearchResult,
                    Width = new System.Web.UI.WebControls.Unit("100%"),
                    ParentElement = _tblAcqGridSupplierTrrow1Tdcell1,
                    HelpText = _tmpTextOptions,
                    Title = _tmpTextOptions,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false
                };
                // Paging is set up only when the result node already has a value. If Value is
                // null, no paginator is added here and ActivePaginator keeps whatever default the
                // grid has.
                if ((Model.AcquisitionsSearchResult.Value != null))
                {
                    MVCViewNumberedPaginatorGrid _tmpViewNumberedPaginatorGrid;
                    // Both arguments are read once, at construction. For example, a value that
                    // reports ChildNodesCount 40 and HasMoreChildNodes true gives the paginator 40
                    // and true. Later growth of the result is not reflected unless the grid is
                    // rebuilt.
                    _tmpViewNumberedPaginatorGrid = new MVCViewNumberedPaginatorGrid(Model.AcquisitionsSearchResult.Value.ChildNodesCount, Model.AcquisitionsSearchResult.Value.HasMoreChildNodes, _grdTempAcqGrid);
                    // Page changes post back through this trigger. Area, action and controller
                    // together route the request to TempAcqGridGoToPage on this controller, so
                    // renaming that action means updating the string below.
                    _tmpViewNumberedPaginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    _tmpViewNumberedPaginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
                    _tmpViewNumberedPaginatorGrid.PostBackTrigger.ActionName = "TempAcqGridGoToPage";
                    _tmpViewNumberedPaginatorGrid.PostBackTrigger.ControllerName = "AnnualPurchasingPlanEditSupplier";
                    // The paginator goes into the Paginators collection and is also made the
                    // active one. Adding it to the list alone would not make it the active
                    // paginator.
                    _grdTempAcqGrid.Paginators.Add(_tmpViewNumberedPaginatorGrid);
                    _grdTempAcqGrid.ActivePaginator = _tmpViewNumberedPaginatorGrid;
                }
                // Headers are added in display order, and each row below adds its cells in the
                // same order. A new column needs a header here and a matching cell at the same
                // position in the row lambda.
                MVCViewGridHeaderColumn _tmpViewGridHeaderColumn;
                // The constructor argument is the header's element key. The Id set next is what
                // the row cells point to through HeaderId.
                _tmpViewGridHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.App.AnnualPurchasingPlanEditSupplier.tdGridAcqCategoriesColumn@");
                _tmpViewGridHeaderColumn.Id = "grdTempAcqGrid_thGridAcqCategoriesColumn";
                _tmpViewGridHeaderColumn.Text = new StringValueWrapper("UNSPSC Code");
                // DisplayOrderBy is set to false on all nineteen headers here, so none of them is
                // configured to offer ordering.
                _tmpViewGridHeaderColumn.DisplayOrderBy = false;
                _grdTempAcqGrid.HeaderColumns.Add(_tmpViewGridHeaderColumn);
                MVCViewGridHeaderColumn _tmpViewGridHeaderColumn0;
                _tmpViewGridHeaderColumn0 = new MVCViewGridHeaderColumn("BusinessLine.App.AnnualPurchasingPlanEditSupplier.tdGridAcqDescriptionColumn@");
                _tmpViewGridHeaderColumn0.Id = "grdTempAcqGrid_thGridAcqDescriptionColumn";
                _tmpViewGridHeaderColumn0.Text = new StringValueWrapper("Description");
                _tmpViewGridHeaderColumn0.DisplayOrderBy = false;
                // The header widths set here repeat the widths given to the matching cells in the
                // row lambda, for example 320px for the description column. A width change should
                // be made in both places.
                _tmpViewGridHeaderColumn0.Width = new System.Web.UI.WebControls.Unit("320px");
                _grdTempAcqGrid.HeaderColumns.Add(_tmpViewGridHeaderColumn0);
                MVCViewGridHeaderColumn _tmpViewGridHeaderColumn1;
                _tmpViewGridHeaderColumn1 = new MVCViewGridHeaderColumn("BusinessLine.App.AnnualPurchasingPlanEditSupplier.tdGridAcqBeginDateColumn@");
                _tmpViewGridHeaderColumn1.Id = "grdTempAcqGrid_thGridAcqBeginDateColumn";
                _tmpViewGridHeaderColumn1.Text = new StringValueWrapper("Expected begin date");
                _tmpViewGridHeaderColumn1.DisplayOrderBy = false;
                _tmpViewGridHeaderColumn1.Width = new System.Web.UI.WebControls.Unit("100px");
                _grdTempAcqGrid.HeaderColumns.Add(_tmpViewGridHeaderColumn1);
                MVCViewGridHeaderColumn _tmpViewGridHeaderColumn2;
                _tmpViewGridHeaderColumn2 = new MVCViewGridHeaderColumn("BusinessLine.App.AnnualPurchasingPlanEditSupplier.tdGridAcqDueDateColumn@");
                _tmpViewGridHeaderColumn2.Id = "grdTempAcqGrid_thGridAcqDueDateColumn";
                _tmpViewGridHeaderColumn2.Text = new StringValueWrapper("Expected due date for receiving replies");
                _tmpViewGridHeaderColumn2.DisplayOrderBy = false;
                _tmpViewGridHeaderColumn2.Width = new System.Web.UI.WebControls.Unit("100px");
                _grdTempAcqGrid.HeaderColumns.Add(_tmpViewGridHeaderColumn2);
                MVCViewGridHeaderColumn _tmpViewGridHeaderColumn3;
                _tmpViewGridHeaderColumn3 = new MVCViewGridHeaderColumn("BusinessLine.App.AnnualPurchasingPlanEditSupplier.tdGridAcqDurationColumn@");
                _tmpViewGridHeaderColumn3.Id = "grdTempAcqGrid_thGridAcqDurationColumn";
                _tmpViewGridHeaderColumn3.Text = new StringValueWrapper("Expected duration date");
                _tmpViewGridHeaderColumn3.DisplayOrderBy = false;
                _tmpViewGridHeaderColumn3.Width = new System.Web.UI.WebControls.Unit("100px");
                _grdTempAcqGrid.HeaderColumns.Add(_tmpViewGridHeaderColumn3);
                MVCViewGridHeaderColumn _tmpViewGridHeaderColumn4;
                _tmpViewGridHeaderColumn4 = new MVCViewGridHeaderColumn("BusinessLine.App.AnnualPurchasingPlanEditSupplier.tdGridAcqTypeColumn@");
                _tmpViewGridHeaderColumn4.Id = "grdTempAcqGrid_thGridAcqTypeColumn";
                _tmpViewGridHeaderColumn4.Text = new StringValueWrapper("Type");
                _tmpViewGridHeaderColumn4.DisplayOrderBy = false;
                _tmpViewGridHeaderColumn4.Width = new System.Web.UI.WebControls.Unit("100px");
                _grdTempAcqGrid.HeaderColumns.Add(_tmpViewGridHeaderColumn4);
                MVCViewGridHeaderColumn _tmpViewGridHeaderColumn5;
                _tmpViewGridHeaderColumn5 = new MVCViewGridHeaderColumn("BusinessLine.App.AnnualPurchasingPlanEditSupplier.tdGridAcqBudgetOriginColumn@");
                _tmpViewGridHeaderColumn5.Id = "grdTempAcqGrid_thGridAcqBudgetOriginColumn";
                _tmpViewGridHeaderColumn5.Text = new StringValueWrapper("Budget origin");
                _tmpViewGridHeaderColumn5.DisplayOrderBy = false;
                _tmpViewGridHeaderColumn5.Width = new System.Web.UI.WebControls.Unit("80px");
                _grdTempAcqGrid.HeaderColumns.Add(_tmpViewGridHeaderColumn5);
                MVCViewGridHeaderColumn _tmpViewGridHeaderColumn6;
                _tmpViewGridHeaderColumn6 = new MVCViewGridHeaderColumn("BusinessLine.App.AnnualPurchasingPlanEditSupplier.tdGridAcqTotalValueColumn@");
                _tmpViewGridHeaderColumn6.Id = "grdTempAcqGrid_thGridAcqTotalValueColumn";
                _tmpViewGridHeaderColumn6.Text = new StringValueWrapper("Expected total value");
                _tmpViewGridHeaderColumn6.DisplayOrderBy = false;
                _tmpViewGridHeaderColumn6.Width = new System.Web.UI.WebControls.Unit("200px");
                // Right alignment on the two value headers matches the same style attribute on
                // their cells, so the headings line up with the amounts beneath them.
                _tmpViewGridHeaderColumn6.Attributes.Add("style", "text-align:right;");
                _grdTempAcqGrid.HeaderColumns.Add(_tmpViewGridHeaderColumn6);
                MVCViewGridHeaderColumn _tmpViewGridHeaderColumn7;
                _tmpViewGridHeaderColumn7 = new MVCViewGridHeaderColumn("BusinessLine.App.AnnualPurchasingPlanEditSupplier.tdGridAcqValueInAcbudgettualBudgetColumn@");
                _tmpViewGridHeaderColumn7.Id = "grdTempAcqGrid_thGridAcqValueInActualBudgetColumn";
                _tmpViewGridHeaderColumn7.Text = new StringValueWrapper("Expected value in actual ");
                _tmpViewGridHeaderColumn7.DisplayOrderBy = false;
                _tmpViewGridHeaderColumn7.Width = new System.Web.UI.WebControls.Unit("200px");
                _tmpViewGridHeaderColumn7.Attributes.Add("style", "text-align:right;");
                _grdTempAcqGrid.HeaderColumns.Add(_tmpViewGridHeaderColumn7);
                MVCViewGridHeaderColumn _tmpViewGridHeaderColumn8;
                _tmpViewGridHeaderColumn8 = new MVCViewGridHeaderColumn("BusinessLine.App.AnnualPurchasingPlanEditSupplier.tdGridAcqFutureBudgetColumn@");
                _tmpViewGridHeaderColumn8.Id = "grdTempAcqGrid_thGridAcqFutureBudgetColumn";
                _tmpViewGridHeaderColumn8.Text = new StringValueWrapper("Future budget required");
                _tmpViewGridHeaderColumn8.DisplayOrderBy = false;
                _tmpViewGridHeaderColumn8.Width = new System.Web.UI.WebControls.Unit("80px");
                _grdTempAcqGrid.HeaderColumns.Add(_tmpViewGridHeaderColumn8);
                MVCViewGridHeaderColumn _tmpViewGridHeaderColumn9;
                _tmpViewGridHeaderColumn9 = new MVCViewGridHeaderColumn("BusinessLine.App.AnnualPurchasingPlanEditSupplier.tdGridAcqFutureBudgetStateColumn@");
                _tmpViewGridHeaderColumn9.Id = "grdTempAcqGrid_thGridAcqFutureBudgetStateColumn";
                _tmpViewGridHeaderColumn9.Text = new StringValueWrapper("Future budget state");
                _tmpViewGridHeaderColumn9.DisplayOrderBy = false;
                _tmpViewGridHeaderColumn9.Width = new System.Web.UI.WebControls.Unit("80px");
                _grdTempAcqGrid.HeaderColumns.Add(_tmpViewGridHeaderColumn9);
                MVCViewGridHeaderColumn _tmpViewGridHeaderColumn10;
                _tmpViewGridHeaderColumn10 = new MVCViewGridHeaderColumn("BusinessLine.App.AnnualPurchasingPlanEditSupplier.tdGridAcqBusinessOperationColumn@");
                _tmpViewGridHeaderColumn10.Id = "grdTempAcqGrid_thGridAcqBusinessOperationColumn";
                _tmpViewGridHeaderColumn10.Text = new StringValueWrapper("BO");
                _tmpViewGridHeaderColumn10.DisplayOrderBy = false;
                _grdTempAcqGrid.HeaderColumns.Add(_tmpViewGridHeaderColumn10);
                MVCViewGridHeaderColumn _tmpViewGridHeaderColumn11;
                _tmpViewGridHeaderColumn11 = new MVCViewGridHeaderColumn("BusinessLine.App.AnnualPurchasingPlanEditSupplier.tdGridAcqLocationColumn@");
                _tmpViewGridHeaderColumn11.Id = "grdTempAcqGrid_thGridAcqLocationColumn";
                _tmpViewGridHeaderColumn11.Text = new StringValueWrapper("Location");
                _tmpViewGridHeaderColumn11.DisplayOrderBy = false;
                _grdTempAcqGrid.HeaderColumns.Add(_tmpViewGridHeaderColumn11);
                MVCViewGridHeaderColumn _tmpViewGridHeaderColumn12;
                _tmpViewGridHeaderColumn12 = new MVCViewGridHeaderColumn("BusinessLine.App.AnnualPurchasingPlanEditSupplier.tdGridAcqTenderAssociatedToSMEsColumn@");
                _tmpViewGridHeaderColumn12.Id = "grdTempAcqGrid_thGridAcqTenderAssociatedToSMEsColumn";
                _tmpViewGridHeaderColumn12.Text = new StringValueWrapper("Will the tender be associated to SMEs?");
                _tmpViewGridHeaderColumn12.DisplayOrderBy = false;
                _tmpViewGridHeaderColumn12.Width = new System.Web.UI.WebControls.Unit("350px");
                _grdTempAcqGrid.HeaderColumns.Add(_tmpViewGridHeaderColumn12);
                MVCViewGridHeaderColumn _tmpViewGridHeaderColumn13;
                _tmpViewGridHeaderColumn13 = new MVCViewGridHeaderColumn("BusinessLine.App.AnnualPurchasingPlanEditSupplier.tdGridAcqLotsAssociatedToSMEsColumn@");
                _tmpViewGridHeaderColumn13.Id = "grdTempAcqGrid_thGridAcqLotsAssociatedToSMEsColumn";
                _tmpViewGridHeaderColumn13.Text = new StringValueWrapper("Will the lots be associated to SMEs?");
                _tmpViewGridHeaderColumn13.DisplayOrderBy = false;
                _tmpViewGridHeaderColumn13.Width = new System.Web.UI.WebControls.Unit("350px");
                _grdTempAcqGrid.HeaderColumns.Add(_tmpViewGridHeaderColumn13);
                MVCViewGridHeaderColumn _tmpViewGridHeaderColumn14;
                _tmpViewGridHeaderColumn14 = new MVCViewGridHeaderColumn("BusinessLine.App.AnnualPurchasingPlanEditSupplier.tdGridAcqRelatedProceduresColumn@");
                _tmpViewGridHeaderColumn14.Id = "grdTempAcqGrid_thGridAcqRelatedProceduresColumn";
                _tmpViewGridHeaderColumn14.Text = new StringValueWrapper("Related procedures");
                _tmpViewGridHeaderColumn14.DisplayOrderBy = false;
                _tmpViewGridHeaderColumn14.Width = new System.Web.UI.WebControls.Unit("170px");
                _grdTempAcqGrid.HeaderColumns.Add(_tmpViewGridHeaderColumn14);
                MVCViewGridHeaderColumn _tmpViewGridHeaderColumn15;
                _tmpViewGridHeaderColumn15 = new MVCViewGridHeaderColumn("BusinessLine.App.AnnualPurchasingPlanEditSupplier.tdGridAcqResponsableContactsColumn@");
                _tmpViewGridHeaderColumn15.Id = "grdTempAcqGrid_thGridAcqResponsableContactsColumn";
                _tmpViewGridHeaderColumn15.Text = new StringValueWrapper("Responsable contact info");
                _tmpViewGridHeaderColumn15.DisplayOrderBy = false;
                _grdTempAcqGrid.HeaderColumns.Add(_tmpViewGridHeaderColumn15);
                MVCViewGridHeaderColumn _tmpViewGridHeaderColumn16;
                _tmpViewGridHeaderColumn16 = new MVCViewGridHeaderColumn("BusinessLine.App.AnnualPurchasingPlanEditSupplier.tdGridAcqComplyWithMinimalPurchaseColumn@");
                _tmpViewGridHeaderColumn16.Id = "grdTempAcqGrid_thGridAcqComplyWithMinimalPurchaseColumn";
                _tmpViewGridHeaderColumn16.Text = new StringValueWrapper("Does it comply with the minimum 30% of food purchased from small farmers and local peasant, family and community agriculture producers? (decree 248 of 2021)");
                _tmpViewGridHeaderColumn16.DisplayOrderBy = false;
                _tmpViewGridHeaderColumn16.Width = new System.Web.UI.WebControls.Unit("350px");
                _grdTempAcqGrid.HeaderColumns.Add(_tmpViewGridHeaderColumn16);
                MVCViewGridHeaderColumn _tmpViewGridHeaderColumn17;
                _tmpViewGridHeaderColumn17 = new MVCViewGridHeaderColumn("BusinessLine.App.AnnualPurchasingPlanEditSupplier.tdGridAcqHasItemsNotRelatedColumn@");
                _tmpViewGridHeaderColumn17.Id = "grdTempAcqGrid_thGridAcqHasItemsNotRelatedColumn";
                _tmpViewGridHeaderColumn17.Text = new StringValueWrapper("Are goods and services included that are not related to Article 2.20.1.1.3 of Decree 248 of 2021?");
                _tmpViewGridHeaderColumn17.DisplayOrderBy = false;
                _tmpViewGridHeaderColumn17.Width = new System.Web.UI.WebControls.Unit("350px");
                _grdTempAcqGrid.HeaderColumns.Add(_tmpViewGridHeaderColumn17);
                // The two declarations name the same closed generic type; one is spelled through
                // the using directive and the other through its full namespace. That lets the
                // lambda's result be assigned across at the end without conversion.
                MVCViewGridRowCreator<AcquisitionsSupplierSearchQueryResultSetModelValueNode> _tmpViewGridRowCreator;
                MVCViewGridRowCreator<AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode> _tmpViewGridRowCreator0;
                // The row factory receives the zero-based row index and the result item for that
                // row, and returns a fully populated row. The lambda captures this and
                // _grdTempAcqGrid, so it reads the grid field when it runs, not when it is
                // created.
                _tmpViewGridRowCreator0 = new MVCViewGridRowCreator<AcquisitionsSupplierSearchQueryResultSetModelValueNode>((int rowIdx, AcquisitionsSupplierSearchQueryResultSetModelValueNode item) =>
                {
                    MVCViewGridRow _tmpInnerViewGridRow;
                    // The row is bound to this grid and gets its row index. That index is also
                    // passed to every element helper below, so elements in one row can tell
                    // themselves apart from the same elements in other rows.
                    _tmpInnerViewGridRow = new MVCViewGridRow(_grdTempAcqGrid, rowIdx);
                    _tmpInnerViewGridRow.Controller = this;
                    // Visibility is copied from the grid at the time the row is built. A change to
                    // the grid's IsVisible later does not update rows that already exist.
                    _tmpInnerViewGridRow.IsVisible = _grdTempAcqGrid.IsVisible;
					
					// Every cell and element local is declared up front and assigned exactly once
					// below. The order of the assignments, not the order of these declarations,
					// decides the layout.
					MVCViewGridColumn _tmpCategoriesColumn;
					MVCViewSpan _tmpCategorySpan1;
					MVCViewSpan _tmpCategorySpan2;
					MVCViewGridColumn _tmpDescriptionColumn;
					MVCViewSpanEllipsis _tmpDescriptionSpan1;
					MVCViewSpan _tmpDescriptionSpan2;
					MVCViewGridColumn _tmpBeginDateColumn;
					MVCViewSpan _tmpBeginDateSpan1;
					MVCViewSpan _tmpBeginDateSpan2;
					MVCViewGridColumn _tmpDueDateColumn;
					MVCViewSpan _tmpDueDateSpan1;
					MVCViewSpan _tmpDueDateSpan2;
					MVCViewGridColumn _tmpDurationColumn;
					MVCViewSpan _tmpDurationSpan1;
					MVCViewSpan _tmpDurationSpan2;
					MVCViewSpan _tmpDurationSpan3;
					MVCViewSpan _tmpDurationSpan4;
					MVCViewGridColumn _tmpTypeColumn;
					MVCViewSpan _tmpTypeSpan;
					MVCViewGridColumn _tmpBudgetOriginColumn;
					MVCViewSpan _tmpBudgetOriginSpan1;
					MVCViewSpan _tmpBudgetOriginSpan2;
					MVCViewGridColumn _tmpTotalValueColumn;
					MVCViewTable _tmpTotalValueTable;
					MVCViewGridColumn _tmpActualBudgetColumn;
					MVCViewTable _tmpActualBudgetValueTable;
					MVCViewGridColumn _tmpFutureBudgetColumn;
					MVCViewSpan _tmpFutureBudgetSpan1;
					MVCViewSpan _tmpFutureBudgetSpan2;
					MVCViewGridColumn _tmpFutureBudgetStateColumn;
					MVCViewSpan _tmpFutureBudgetStateSpan1;
					MVCViewSpan _tmpFutureBudgetStateSpan2;
					MVCViewGridColumn _tmpBusinessOperationColumn;
					MVCViewSpan _tmpBusinessOperationSpan1;
					MVCViewSpan _tmpBusinessOperationSpan2;
					MVCViewGridColumn _tmpLocationColumn;
					MVCViewSpan _tmpLocationSpan;
					MVCViewGridColumn _tmpTenderSMEsColumn;
					MVCViewSpan _tmpTenderSMEsSpan1;
					MVCViewSpan _tmpTenderSMEsSpan2;
					MVCViewGridColumn _tmpLotsSMEsColumn;
					MVCViewSpan _tmpLotsSMEsSpan1;
					MVCViewSpan _tmpLotsSMEsSpan2;
					MVCViewGridColumn _tmpRelatedProceduresColumn;
					MVCViewInclude<AcquisitionRelatedNoticesController, AlneDex.BLTemplate.Mvc.App.Models.AcquisitionRelatedNoticesModel, AnnualPurchasingPlanEditSupplierModel> _tmpRelatedNoticesInclude;
					MVCViewGridColumn _tmpResponsableContactsColumn;
					MVCViewSpan _tmpContactNameSpan;
					MVCViewBreakline _tmpContactBreakline1;
					MVCViewSpan _tmpContactPhoneSpan;
					MVCViewBreakline _tmpContactBreakline2;
					MVCViewSpan _tmpContactEmailSpan;
					MVCViewSpan _tmpContactsSpan2;
					MVCViewGridColumn _tmpMinimalPurchaseColumn;
					MVCViewSpan _tmpMinimalPurchaseSpan1;
					MVCViewSpan _tmpMinimalPurchaseSpan2;
					MVCViewGridColumn _tmpItemsNotRelatedColumn;
					MVCViewSpan _tmpItemsNotRelatedSpan1;
					MVCViewSpan _tmpItemsNotRelatedSpan2;

					// Each cell is created with its row and a null second argument, then added to
					// the row before it receives its elements. Cell Ids reuse the header suffix
					// with a "grdTempAcqGridtd_" prefix.
					_tmpCategoriesColumn = new MVCViewGridColumn(_tmpInnerViewGridRow, null);
					_tmpCategoriesColumn.Id = "grdTempAcqGridtd_thGridAcqCategoriesColumn";
					_tmpCategoriesColumn.CssClass = "AcqPadding";
					// HeaderId must equal the Id of the matching header column
					// ("grdTempAcqGrid_thGridAcqCategoriesColumn" on the header), which links this
					// cell to its heading.
					_tmpCategoriesColumn.HeaderId = "grdTempAcqGrid_thGridAcqCategoriesColumn";
					_tmpInnerViewGridRow.Columns.Add(_tmpCategoriesColumn);
					// Each helper receives the target cell, the current row's data item and the
					// row index, and returns the element. The element is then appended to the
					// cell's Elements, so the helpers' call order is the order of the contents
					// within the cell.
					_tmpCategorySpan1 = InitializeGridAcquisitionsCategorySpan1Element(_tmpCategoriesColumn, item, rowIdx);
					_tmpCategoriesColumn.Elements.Add(_tmpCategorySpan1);
					_tmpCategorySpan2 = InitializeGridAcquisitionsCategorySpan2Element(_tmpCategoriesColumn, item, rowIdx);
					_tmpCategoriesColumn.Elements.Add(_tmpCategorySpan2);

					_tmpDescriptionColumn = new MVCViewGridColumn(_tmpInnerViewGridRow, null);
					_tmpDescriptionColumn.Id = "grdTempAcqGridtd_thGridAcqDescriptionColumn";
					_tmpDescriptionColumn.CssClass = "AcqPadding";
					_tmpDescriptionColumn.HeaderId = "grdTempAcqGrid_thGridAcqDescriptionColumn";
					// Cells with a fixed width repeat the header's value. Cells without one, such
					// as categories, business operation, location and contacts, leave sizing to
					// the table, as their headers do.
					_tmpDescriptionColumn.Width = new System.Web.UI.WebControls.Unit("320px");
					_tmpInnerViewGridRow.Columns.Add(_tmpDescriptionColumn);
					_tmpDescriptionSpan1 = InitializeGridAcqDescriptionSpan1Element(_tmpDescriptionColumn, item, rowIdx);
					_tmpDescriptionColumn.Elements.Add(_tmpDescriptionSpan1);
					_tmpDescriptionSpan2 = InitializeGridAcqDescriptionSpan2Element(_tmpDescriptionColumn, item, rowIdx);
					_tmpDescriptionColumn.Elements.Add(_tmpDescriptionSpan2);

					_tmpBeginDateColumn = new MVCViewGridColumn(_tmpInnerViewGridRow, null);
					_tmpBeginDateColumn.Id = "grdTempAcqGridtd_thGridAcqBeginDateColumn";
					_tmpBeginDateColumn.CssClass = "AcqPadding";
					_tmpBeginDateColumn.HeaderId = "grdTempAcqGrid_thGridAcqBeginDateColumn";
					_tmpBeginDateColumn.Width = new System.Web.UI.WebControls.Unit("100px");
					_tmpInnerViewGridRow.Columns.Add(_tmpBeginDateColumn);
					_tmpBeginDateSpan1 = InitializeGridAcqBeginDateSpan1Element(_tmpBeginDateColumn, item, rowIdx);
					_tmpBeginDateColumn.Elements.Add(_tmpBeginDateSpan1);
					_tmpBeginDateSpan2 = InitializeGridAcqBeginDateSpan2Element(_tmpBeginDateColumn, item, rowIdx);
					_tmpBeginDateColumn.Elements.Add(_tmpBeginDateSpan2);

					_tmpDueDateColumn = new MVCViewGridColumn(_tmpInnerViewGridRow, null);
					_tmpDueDateColumn.Id = "grdTempAcqGridtd_thGridAcqDueDateColumn";
					_tmpDueDateColumn.CssClass = "AcqPadding";
					_tmpDueDateColumn.HeaderId = "grdTempAcqGrid_thGridAcqDueDateColumn";
					_tmpDueDateColumn.Width = new System.Web.UI.WebControls.Unit("100px");
					_tmpInnerViewGridRow.Columns.Add(_tmpDueDateColumn);
					_tmpDueDateSpan1 = InitializeGridAcqDueDateSpan1Element(_tmpDueDateColumn, item, rowIdx);
					_tmpDueDateColumn.Elements.Add(_tmpDueDateSpan1);
					_tmpDueDateSpan2 = InitializeGridAcqDueDateSpan2Element(_tmpDueDateColumn, item, rowIdx);
					_tmpDueDateColumn.Elements.Add(_tmpDueDateSpan2);

					// The duration cell is the only one here that holds four spans; they are
					// appended in order 1 to 4.
					_tmpDurationColumn = new MVCViewGridColumn(_tmpInnerViewGridRow, null);
					_tmpDurationColumn.Id = "grdTempAcqGridtd_thGridAcqDurationColumn";
					_tmpDurationColumn.CssClass = "AcqPadding";
					_tmpDurationColumn.HeaderId = "grdTempAcqGrid_thGridAcqDurationColumn";
					_tmpDurationColumn.Width = new System.Web.UI.WebControls.Unit("100px");
					_tmpInnerViewGridRow.Columns.Add(_tmpDurationColumn);
					_tmpDurationSpan1 = InitializeGridAcqDurationSpan1Element(_tmpDurationColumn, item, rowIdx);
					_tmpDurationColumn.Elements.Add(_tmpDurationSpan1);
					_tmpDurationSpan2 = InitializeGridAcqDurationSpan2Element(_tmpDurationColumn, item, rowIdx);
					_tmpDurationColumn.Elements.Add(_tmpDurationSpan2);
					_tmpDurationSpan3 = InitializeGridAcqDurationSpan3Element(_tmpDurationColumn, item, rowIdx);
					_tmpDurationColumn.Elements.Add(_tmpDurationSpan3);
					_tmpDurationSpan4 = InitializeGridAcqDurationSpan4Element(_tmpDurationColumn, item, rowIdx);
					_tmpDurationColumn.Elements.Add(_tmpDurationSpan4);

					_tmpTypeColumn = new MVCViewGridColumn(_tmpInnerViewGridRow, null);
					_tmpTypeColumn.Id = "grdTempAcqGridtd_thGridAcqTypeColumn";
					_tmpTypeColumn.CssClass = "AcqPadding";
					_tmpTypeColumn.HeaderId = "grdTempAcqGrid_thGridAcqTypeColumn";
					_tmpTypeColumn.Width = new System.Web.UI.WebControls.Unit("100px");
					_tmpInnerViewGridRow.Columns.Add(_tmpTypeColumn);
					_tmpTypeSpan = InitializeGridAcqTypeSpanElement(_tmpTypeColumn, item, rowIdx);
					_tmpTypeColumn.Elements.Add(_tmpTypeSpan);

					_tmpBudgetOriginColumn = new MVCViewGridColumn(_tmpInnerViewGridRow, null);
					_tmpBudgetOriginColumn.Id = "grdTempAcqGridtd_thGridAcqBudgetOriginColumn";
					_tmpBudgetOriginColumn.CssClass = "AcqPadding";
					_tmpBudgetOriginColumn.HeaderId = "grdTempAcqGrid_thGridAcqBudgetOriginColumn";
					_tmpBudgetOriginColumn.Width = new System.Web.UI.WebControls.Unit("80px");
					_tmpInnerViewGridRow.Columns.Add(_tmpBudgetOriginColumn);
					_tmpBudgetOriginSpan1 = InitializeGridAcqBudgetOriginSpan1Element(_tmpBudgetOriginColumn, item, rowIdx);
					_tmpBudgetOriginColumn.Elements.Add(_tmpBudgetOriginSpan1);
					_tmpBudgetOriginSpan2 = InitializeGridAcqBudgetOriginSpan2Element(_tmpBudgetOriginColumn, item, rowIdx);
					_tmpBudgetOriginColumn.Elements.Add(_tmpBudgetOriginSpan2);

					// The two value cells hold a nested table element instead of spans, and both
					// get the right-align style that their headers also carry.
					_tmpTotalValueColumn = new MVCViewGridColumn(_tmpInnerViewGridRow, null);
					_tmpTotalValueColumn.Id = "grdTempAcqGridtd_thGridAcqTotalValueColumn";
					_tmpTotalValueColumn.CssClass = "AcqPadding";
					_tmpTotalValueColumn.HeaderId = "grdTempAcqGrid_thGridAcqTotalValueColumn";
					_tmpTotalValueColumn.Width = new System.Web.UI.WebControls.Unit("200px");
					_tmpTotalValueColumn.Attributes.Add("style", "text-align:right;");
					_tmpInnerViewGridRow.Columns.Add(_tmpTotalValueColumn);
					// The helper returns a table rather than a span; it is appended as the cell's
					// single element.
					_tmpTotalValueTable = InitializeGridAcqTotalValueColumnTotalValueTableElement(_tmpTotalValueColumn, item, rowIdx);
					_tmpTotalValueColumn.Elements.Add(_tmpTotalValueTable);

					_tmpActualBudgetColumn = new MVCViewGridColumn(_tmpInnerViewGridRow, null);
					_tmpActualBudgetColumn.Id = "grdTempAcqGridtd_thGridAcqValueInActualBudgetColumn";
					_tmpActualBudgetColumn.CssClass = "AcqPadding";
					_tmpActualBudgetColumn.HeaderId = "grdTempAcqGrid_thGridAcqValueInActualBudgetColumn";
					_tmpActualBudgetColumn.Width = new System.Web.UI.WebControls.Unit("200px");
					_tmpActualBudgetColumn.Attributes.Add("style", "text-align:right;");
					_tmpInnerViewGridRow.Columns.Add(_tmpActualBudgetColumn);
					_tmpActualBudgetValueTable = InitializeGridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableElement(_tmpActualBudgetColumn, item, rowIdx);
					_tmpActualBudgetColumn.Elements.Add(_tmpActualBudgetValueTable);

					_tmpFutureBudgetColumn = new MVCViewGridColumn(_tmpInnerViewGridRow, null);
					_tmpFutureBudgetColumn.Id = "grdTempAcqGridtd_thGridAcqFutureBudgetColumn";
					_tmpFutureBudgetColumn.CssClass = "AcqPadding";
					_tmpFutureBudgetColumn.HeaderId = "grdTempAcqGrid_thGridAcqFutureBudgetColumn";
					_tmpFutureBudgetColumn.Width = new System.Web.UI.WebControls.Unit("80px");
					_tmpInnerViewGridRow.Columns.Add(_tmpFutureBudgetColumn);
					_tmpFutureBudgetSpan1 = InitializeGridAcqFutureBudgetSpan1Element(_tmpFutureBudgetColumn, item, rowIdx);
					_tmpFutureBudgetColumn.Elements.Add(_tmpFutureBudgetSpan1);
					_tmpFutureBudgetSpan2 = InitializeGridAcqFutureBudgetSpan2Element(_tmpFutureBudgetColumn, item, rowIdx);
					_tmpFutureBudgetColumn.Elements.Add(_tmpFutureBudgetSpan2);

					_tmpFutureBudgetStateColumn = new MVCViewGridColumn(_tmpInnerViewGridRow, null);
					_tmpFutureBudgetStateColumn.Id = "grdTempAcqGridtd_thGridAcqFutureBudgetStateColumn";
					_tmpFutureBudgetStateColumn.CssClass = "AcqPadding";
					_tmpFutureBudgetStateColumn.HeaderId = "grdTempAcqGrid_thGridAcqFutureBudgetStateColumn";
					_tmpFutureBudgetStateColumn.Width = new System.Web.UI.WebControls.Unit("80px");
					_tmpInnerViewGridRow.Columns.Add(_tmpFutureBudgetStateColumn);
					_tmpFutureBudgetStateSpan1 = InitializeGridAcqFutureBudgetStateSpan1Element(_tmpFutureBudgetStateColumn, item, rowIdx);
					_tmpFutureBudgetStateColumn.Elements.Add(_tmpFutureBudgetStateSpan1);
					_tmpFutureBudgetStateSpan2 = InitializeGridAcqFutureBudgetStateSpan2Element(_tmpFutureBudgetStateColumn, item, rowIdx);
					_tmpFutureBudgetStateColumn.Elements.Add(_tmpFutureBudgetStateSpan2);

					_tmpBusinessOperationColumn = new MVCViewGridColumn(_tmpInnerViewGridRow, null);
					_tmpBusinessOperationColumn.Id = "grdTempAcqGridtd_thGridAcqBusinessOperationColumn";
					_tmpBusinessOperationColumn.CssClass = "AcqPadding";
					_tmpBusinessOperationColumn.HeaderId = "grdTempAcqGrid_thGridAcqBusinessOperationColumn";
					_tmpInnerViewGridRow.Columns.Add(_tmpBusinessOperationColumn);
					_tmpBusinessOperationSpan1 = InitializeGridAcqBusinessOperationSpan1Element(_tmpBusinessOperationColumn, item, rowIdx);
					_tmpBusinessOperationColumn.Elements.Add(_tmpBusinessOperationSpan1);
					_tmpBusinessOperationSpan2 = InitializeGridAcqBusinessOperationSpan2Element(_tmpBusinessOperationColumn, item, rowIdx);
					_tmpBusinessOperationColumn.Elements.Add(_tmpBusinessOperationSpan2);

					_tmpLocationColumn = new MVCViewGridColumn(_tmpInnerViewGridRow, null);
					_tmpLocationColumn.Id = "grdTempAcqGridtd_thGridAcqLocationColumn";
					_tmpLocationColumn.CssClass = "AcqPadding";
					_tmpLocationColumn.HeaderId = "grdTempAcqGrid_thGridAcqLocationColumn";
					_tmpInnerViewGridRow.Columns.Add(_tmpLocationColumn);
					_tmpLocationSpan = InitializeGridAcqLocationSpanElement(_tmpLocationColumn, item, rowIdx);
					_tmpLocationColumn.Elements.Add(_tmpLocationSpan);

					_tmpTenderSMEsColumn = new MVCViewGridColumn(_tmpInnerViewGridRow, null);
					_tmpTenderSMEsColumn.Id = "grdTempAcqGridtd_thGridAcqTenderAssociatedToSMEsColumn";
					_tmpTenderSMEsColumn.CssClass = "AcqPadding";
					_tmpTenderSMEsColumn.HeaderId = "grdTempAcqGrid_thGridAcqTenderAssociatedToSMEsColumn";
					_tmpTenderSMEsColumn.Width = new System.Web.UI.WebControls.Unit("350px");
					_tmpInnerViewGridRow.Columns.Add(_tmpTenderSMEsColumn);
					_tmpTenderSMEsSpan1 = InitializeGridAcqTenderAssociatedToSMEsSpan1Element(_tmpTenderSMEsColumn, item, rowIdx);
					_tmpTenderSMEsColumn.Elements.Add(_tmpTenderSMEsSpan1);
					_tmpTenderSMEsSpan2 = InitializeGridAcqTenderAssociatedToSMEsSpan2Element(_tmpTenderSMEsColumn, item, rowIdx);
					_tmpTenderSMEsColumn.Elements.Add(_tmpTenderSMEsSpan2);

					_tmpLotsSMEsColumn = new MVCViewGridColumn(_tmpInnerViewGridRow, null);
					_tmpLotsSMEsColumn.Id = "grdTempAcqGridtd_thGridAcqLotsAssociatedToSMEsColumn";
					_tmpLotsSMEsColumn.CssClass = "AcqPadding";
					_tmpLotsSMEsColumn.HeaderId = "grdTempAcqGrid_thGridAcqLotsAssociatedToSMEsColumn";
					_tmpLotsSMEsColumn.Width = new System.Web.UI.WebControls.Unit("350px");
					_tmpInnerViewGridRow.Columns.Add(_tmpLotsSMEsColumn);
					_tmpLotsSMEsSpan1 = InitializeGridAcqLotsAssociatedToSMEsSpan1Element(_tmpLotsSMEsColumn, item, rowIdx);
					_tmpLotsSMEsColumn.Elements.Add(_tmpLotsSMEsSpan1);
					_tmpLotsSMEsSpan2 = InitializeGridAcqLotsAssociatedToSMEsSpan2Element(_tmpLotsSMEsColumn, item, rowIdx);
					_tmpLotsSMEsColumn.Elements.Add(_tmpLotsSMEsSpan2);

					// The related-procedures and responsible-contacts cells set no "AcqPadding"
					// CSS class, unlike the other cells in the row, so they render without that
					// class.
					_tmpRelatedProceduresColumn = new MVCViewGridColumn(_tmpInnerViewGridRow, null);
					_tmpRelatedProceduresColumn.Id = "grdTempAcqGridtd_thGridAcqRelatedProceduresColumn";
					_tmpRelatedProceduresColumn.HeaderId = "grdTempAcqGrid_thGridAcqRelatedProceduresColumn";
					_tmpRelatedProceduresColumn.Width = new System.Web.UI.WebControls.Unit("170px");
					_tmpInnerViewGridRow.Columns.Add(_tmpRelatedProceduresColumn);
					// This cell embeds an include of AcquisitionRelatedNoticesController with its
					// own model, typed against this page's model. The helper builds it per row
					// from the item and the row index.
					_tmpRelatedNoticesInclude = InitializeGridAcqRelatedProceduresColumnRelatedNoticesIncElement(_tmpRelatedProceduresColumn, item, rowIdx);
					_tmpRelatedProceduresColumn.Elements.Add(_tmpRelatedNoticesInclude);

					// The contact cell interleaves spans with two line breaks: name, break, phone,
					// break, email, then a final span. Each break is built by its own helper with
					// the same cell, item and row index.
					_tmpResponsableContactsColumn = new MVCViewGridColumn(_tmpInnerViewGridRow, null);
					_tmpResponsableContactsColumn.Id = "grdTempAcqGridtd_thGridAcqResponsableContactsColumn";
					_tmpResponsableContactsColumn.HeaderId = "grdTempAcqGrid_thGridAcqResponsableContactsColumn";
					_tmpInnerViewGridRow.Columns.Add(_tmpResponsableContactsColumn);
					_tmpContactNameSpan = InitializeGridAcqResponsableContactNameSpanElement(_tmpResponsableContactsColumn, item, rowIdx);
					_tmpResponsableContactsColumn.Elements.Add(_tmpContactNameSpan);
					_tmpContactBreakline1 = InitializeGridAcqResponsableContactsColumnbrkgridacq1Element(_tmpResponsableContactsColumn, item, rowIdx);
					_tmpResponsableContactsColumn.Elements.Add(_tmpContactBreakline1);
					_tmpContactPhoneSpan = InitializeGridAcqResponsableContactPhoneSpanElement(_tmpResponsableContactsColumn, item, rowIdx);
					_tmpResponsableContactsColumn.Elements.Add(_tmpContactPhoneSpan);
					_tmpContactBreakline2 = InitializeGridAcqResponsableContactsColumnbrkgridacq2Element(_tmpResponsableContactsColumn, item, rowIdx);
					_tmpResponsableContactsColumn.Elements.Add(_tmpContactBreakline2);
					_tmpContactEmailSpan = InitializeGridAcqResponsableContactEmailSpanElement(_tmpResponsableContactsColumn, item, rowIdx);
					_tmpResponsableContactsColumn.Elements.Add(_tmpContactEmailSpan);
					_tmpContactsSpan2 = InitializeGridAcqResponsableContactsSpan2Element(_tmpResponsableContactsColumn, item, rowIdx);
					_tmpResponsableContactsColumn.Elements.Add(_tmpContactsSpan2);

					// The last two cells follow the usual pattern: padding class, 350px width
					// matching their headers, and two spans each.
					_tmpMinimalPurchaseColumn = new MVCViewGridColumn(_tmpInnerViewGridRow, null);
					_tmpMinimalPurchaseColumn.Id = "grdTempAcqGridtd_thGridAcqComplyWithMinimalPurchaseColumn";
					_tmpMinimalPurchaseColumn.CssClass = "AcqPadding";
					_tmpMinimalPurchaseColumn.HeaderId = "grdTempAcqGrid_thGridAcqComplyWithMinimalPurchaseColumn";
					_tmpMinimalPurchaseColumn.Width = new System.Web.UI.WebControls.Unit("350px");
					_tmpInnerViewGridRow.Columns.Add(_tmpMinimalPurchaseColumn);
					_tmpMinimalPurchaseSpan1 = InitializeGridAcqComplyWithMinimalPurchaseSpan1Element(_tmpMinimalPurchaseColumn, item, rowIdx);
					_tmpMinimalPurchaseColumn.Elements.Add(_tmpMinimalPurchaseSpan1);
					_tmpMinimalPurchaseSpan2 = InitializeGridAcqComplyWithMinimalPurchaseSpan2Element(_tmpMinimalPurchaseColumn, item, rowIdx);
					_tmpMinimalPurchaseColumn.Elements.Add(_tmpMinimalPurchaseSpan2);

					_tmpItemsNotRelatedColumn = new MVCViewGridColumn(_tmpInnerViewGridRow, null);
					_tmpItemsNotRelatedColumn.Id = "grdTempAcqGridtd_thGridAcqHasItemsNotRelatedColumn";
					_tmpItemsNotRelatedColumn.CssClass = "AcqPadding";
					_tmpItemsNotRelatedColumn.HeaderId = "grdTempAcqGrid_thGridAcqHasItemsNotRelatedColumn";
					_tmpItemsNotRelatedColumn.Width = new System.Web.UI.WebControls.Unit("350px");
					_tmpInnerViewGridRow.Columns.Add(_tmpItemsNotRelatedColumn);
					_tmpItemsNotRelatedSpan1 = InitializeGridAcqHasItemsNotRelatedSpan1Element(_tmpItemsNotRelatedColumn, item, rowIdx);
					_tmpItemsNotRelatedColumn.Elements.Add(_tmpItemsNotRelatedSpan1);
					_tmpItemsNotRelatedSpan2 = InitializeGridAcqHasItemsNotRelatedSpan2Element(_tmpItemsNotRelatedColumn, item, rowIdx);
					_tmpItemsNotRelatedColumn.Elements.Add(_tmpItemsNotRelatedSpan2);
					// The finished row, with all nineteen cells in header order, goes back to the
					// row creator that invoked the lambda.
					return _tmpInnerViewGridRow;
                });
                // A plain reference copy between the two variables of the same type. The creator
                // built above is the one handed to the grid next.
                _tmpViewGridRowCreator = _tmpViewGridRowCreator0;
                // The collection creator pairs the current Model.AcquisitionsSearchResult node
                // with the row lambda, so rows are produced from that node's items. Unlike
                // ValueNode, this node reference is taken once, when the grid is built.
                _grdTempAcqGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AcquisitionsSupplierSearchQueryResultSetModelValueNode, AcquisitionsSupplierSearchQueryResultSetModel>(Model.AcquisitionsSearchResult, _tmpViewGridRowCreator);
                // The node is tagged only when it exists and is enabled. A disabled or missing
                // node gets no identifier from this method.
                if ((!object.ReferenceEquals(Model.AcquisitionsSearchResult, null) 
                            && Model.AcquisitionsSearchResult.IsEnabled))
                {
                    MVCViewElementNodeIdentifier _tmpViewElementNodeIdentifier;
                    // The identifier wraps the result node and is named after the grid's Id,
                    // "grdTempAcqGrid", so the node is identified by the same name as the grid
                    // that shows it.
                    _tmpViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.AcquisitionsSearchResult);
                    _tmpViewElementNodeIdentifier.Name = "grdTempAcqGrid";
                    // The identifier is stored on the node itself, which is why the method changes
                    // shared model state as well as building the grid.
                    Model.AcquisitionsSearchResult.NodeId = _tmpViewElementNodeIdentifier;
                }
            }
        }
    }
}
