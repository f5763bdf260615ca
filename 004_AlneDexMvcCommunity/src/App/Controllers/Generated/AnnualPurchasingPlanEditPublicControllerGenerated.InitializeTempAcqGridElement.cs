/*
 * Builds the paged, read-only acquisitions table for the public annual purchasing plan view and
 * stores it in _grdTempAcqGrid, doing the work only on the first call for a given controller
 * instance. The grid takes its rows from Model.AcquisitionsSearchResult. When that result already
 * holds a value, the grid gets a numbered paginator whose clicks post back to TempAcqGridGoToPage.
 * Nineteen header columns are added next. A row-creator lambda then builds nineteen matching cells
 * for each item, filling each cell from the Initialize...Element builders with the cell, the item
 * and the row index. Last, the search-result node gets an identifier named after the grid, but
 * only if it exists and is enabled.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;

namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
    /// <summary>
    /// Abstract base controller for the public, read-only view of the annual purchasing plan. It
    /// builds the paged acquisitions grid over Model.AcquisitionsSearchResult. Concrete controllers
    /// supply the per-cell Initialize...Element builders, the parent table cell and the grid field
    /// used below.
    /// </summary>
    public abstract partial class AnnualPurchasingPlanEditPublicControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanEditPublicModel>
    {

        /// <summary>
        /// Builds the grid at most once per controller instance, because the null check on
        /// _grdTempAcqGrid skips all work on later calls. Anything read from the model here is
        /// taken at first call, except what sits inside lambdas, which is read again each time they
        /// run.
        /// </summary>
        public virtual void InitializeTempAcqGridElement(){
            // Until this method runs, _grdTempAcqGrid is null, so any code that reads the grid
            // must call this method first. Later calls return without touching the headers, the
            // paginator or the row creator, even if the model has changed since.
            if (_grdTempAcqGrid == null){
                // One wrapper instance is shared by HelpText and Title, so both always show the
                // same text.
                var grdTempAcqGrid_HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				var col = this;
                // ParentElement is read from _tblAcqGridTrrow1Tdcell1 right here and is not set
                // again anywhere below. That field must already hold the cell, or the grid keeps
                // whatever value the field had at this moment.
                _grdTempAcqGrid = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("Community.App.AnnualPurchasingPlanEditPublic.grdTempAcqGrid") {
                    Controller = this,
                    Id = "grdTempAcqGrid",
                    ValueNode = () => {
                        // This is a lambda rather than a stored value, so the grid reads whichever
                        // AcquisitionsSearchResult the model holds when the grid asks. A search
                        // result replaced after initialisation is still shown.
                        return this.Model.AcquisitionsSearchResult;
                    },
                    Width = new System.Web.UI.WebControls.Unit("100%"),
                    ParentElement = _tblAcqGridTrrow1Tdcell1,
                    HelpText = grdTempAcqGrid_HelpText,
                    Title = grdTempAcqGrid_HelpText
                };
                // The FenlalioGrid CSS class gives the table its styling, and selection is turned
                // off because this view is read-only.
                _grdTempAcqGrid.TableCssClass = "FenlalioGrid";
                // These two settings come after the initialiser and before any paginator or column
                // is added. Nothing later in the method changes them.
                _grdTempAcqGrid.IsSelectable = false;
                col._grdTempAcqGrid = _grdTempAcqGrid;
            				// The paginator is attached only when the search result already
            				// carries a value. When it does not, the grid gets no paginator and no
            				// active paginator, so nothing drives paging for that render.
            				if (this.Model.AcquisitionsSearchResult.Value != null)
            {

				// The numbered paginator is sized from the result's ChildNodesCount and
				// HasMoreChildNodes as they stand now. Those counts are not re-read later, so a
				// result loaded after this point keeps the old page numbers until the grid is
				// rebuilt.
				var grdTempAcqGrid_MobilePaginator_Paginator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid(this.Model.AcquisitionsSearchResult.Value.ChildNodesCount, this.Model.AcquisitionsSearchResult.Value.HasMoreChildNodes, _grdTempAcqGrid){
                PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
                }; 
// These three values route each page click to the TempAcqGridGoToPage action on the
// AnnualPurchasingPlanEditPublic controller in this area. Renaming that action or controller
// without changing these strings breaks paging, with no compile error.
grdTempAcqGrid_MobilePaginator_Paginator.PostBackTrigger.AreaName = AREA_NAME;
grdTempAcqGrid_MobilePaginator_Paginator.PostBackTrigger.ActionName = "TempAcqGridGoToPage";
grdTempAcqGrid_MobilePaginator_Paginator.PostBackTrigger.ControllerName = "AnnualPurchasingPlanEditPublic";
			 	// The paginator is built with _grdTempAcqGrid as its last constructor argument and
			 	// is then added to the grid's Paginators list, so the grid and the paginator each
			 	// hold the other.
			 	_grdTempAcqGrid.Paginators.Add(grdTempAcqGrid_MobilePaginator_Paginator);
// This makes the paginator just added the one the grid uses. Adding another paginator later does
// not change this unless ActivePaginator is set again.
_grdTempAcqGrid.ActivePaginator = grdTempAcqGrid_MobilePaginator_Paginator;
}

	// Header columns render in the order they are added. Each row cell below points back to its
	// header through HeaderId, so a header Id changed here must also be changed in the matching
	// row cell's HeaderId.
	var grdTempAcqGridthGridAcqCategoriesColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.App.AnnualPurchasingPlanEditPublic.tdGridAcqCategoriesColumn@"){
	Id = "grdTempAcqGrid_thGridAcqCategoriesColumn",
	Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("UNSPSC Code"),
	DisplayOrderBy = false	};
 
	// UNSPSC Code is added first, so it is the leftmost header. It sets no Width, so its size
	// follows its content.
	_grdTempAcqGrid.HeaderColumns.Add(grdTempAcqGridthGridAcqCategoriesColumn);
	// The 320px set on this header is repeated on the description row cell further down. The two
	// are separate values, so changing one leaves the other as it was.
	var grdTempAcqGridthGridAcqDescriptionColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.App.AnnualPurchasingPlanEditPublic.tdGridAcqDescriptionColumn@"){
	Id = "grdTempAcqGrid_thGridAcqDescriptionColumn",
	Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Description"),
	DisplayOrderBy = false,	Width = new System.Web.UI.WebControls.Unit("320px")	};
 
	// Description is the second header, and the second cell the row creator adds is the
	// description cell.
	_grdTempAcqGrid.HeaderColumns.Add(grdTempAcqGridthGridAcqDescriptionColumn);
	// The begin date, due date, duration and type headers all use a fixed 100px width, matched by
	// the same width on their row cells.
	var grdTempAcqGridthGridAcqBeginDateColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.App.AnnualPurchasingPlanEditPublic.tdGridAcqBeginDateColumn@"){
	Id = "grdTempAcqGrid_thGridAcqBeginDateColumn",
	Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Expected begin date"),
	DisplayOrderBy = false,	Width = new System.Web.UI.WebControls.Unit("100px")	};
 
	// Each Add appends to the end of HeaderColumns, so the order of these calls is the
	// left-to-right order of the headers.
	_grdTempAcqGrid.HeaderColumns.Add(grdTempAcqGridthGridAcqBeginDateColumn);
	// The long due-date heading still gets only 100px, so its text wraps inside the header instead
	// of widening the column.
	var grdTempAcqGridthGridAcqDueDateColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.App.AnnualPurchasingPlanEditPublic.tdGridAcqDueDateColumn@"){
	Id = "grdTempAcqGrid_thGridAcqDueDateColumn",
	Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Expected due date for receiving replies"),
	DisplayOrderBy = false,	Width = new System.Web.UI.WebControls.Unit("100px")	};
 
	// The due date header is fourth. It pairs with the due date cell through the HeaderId
	// grdTempAcqGrid_thGridAcqDueDateColumn.
	_grdTempAcqGrid.HeaderColumns.Add(grdTempAcqGridthGridAcqDueDateColumn);
	// The duration header is plain text, while its row cell is filled from four separate span
	// builders.
	var grdTempAcqGridthGridAcqDurationColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.App.AnnualPurchasingPlanEditPublic.tdGridAcqDurationColumn@"){
	Id = "grdTempAcqGrid_thGridAcqDurationColumn",
	Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Expected duration date"),
	DisplayOrderBy = false,	Width = new System.Web.UI.WebControls.Unit("100px")	};
 
	// Duration is the fifth header. Its row cell is the one that receives the four spans.
	_grdTempAcqGrid.HeaderColumns.Add(grdTempAcqGridthGridAcqDurationColumn);
	// The Type header sits between duration and budget origin. Its row cell gets a single span.
	var grdTempAcqGridthGridAcqTypeColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.App.AnnualPurchasingPlanEditPublic.tdGridAcqTypeColumn@"){
	Id = "grdTempAcqGrid_thGridAcqTypeColumn",
	Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Type"),
	DisplayOrderBy = false,	Width = new System.Web.UI.WebControls.Unit("100px")	};
 
	// Type is the sixth header, and its cell matches through grdTempAcqGrid_thGridAcqTypeColumn.
	_grdTempAcqGrid.HeaderColumns.Add(grdTempAcqGridthGridAcqTypeColumn);
	// Budget origin is one of three headers fixed at 80px. The other two are the future budget and
	// future budget state headers.
	var grdTempAcqGridthGridAcqBudgetOriginColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.App.AnnualPurchasingPlanEditPublic.tdGridAcqBudgetOriginColumn@"){
	Id = "grdTempAcqGrid_thGridAcqBudgetOriginColumn",
	Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Budget origin"),
	DisplayOrderBy = false,	Width = new System.Web.UI.WebControls.Unit("80px")	};
 
	// Budget origin is the seventh header, and the last fixed-width column before the two amount
	// columns.
	_grdTempAcqGrid.HeaderColumns.Add(grdTempAcqGridthGridAcqBudgetOriginColumn);
	// Do adds text-align:right as an inline style attribute on this header. The total value row
	// cell gets the same attribute, so the heading and the amounts both align right.
	var grdTempAcqGridthGridAcqTotalValueColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.App.AnnualPurchasingPlanEditPublic.tdGridAcqTotalValueColumn@"){
	Id = "grdTempAcqGrid_thGridAcqTotalValueColumn",
	Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Expected total value"),
	DisplayOrderBy = false,	Width = new System.Web.UI.WebControls.Unit("200px")	}.Do(a =>a.Attributes.Add("style","text-align:right;"));
 
	// Total value is the eighth header. Its row cell holds a table element instead of spans.
	_grdTempAcqGrid.HeaderColumns.Add(grdTempAcqGridthGridAcqTotalValueColumn);
	// The constructor key spells the name as ValueInAcbudgettualBudget, while the Id spells it as
	// ValueInActualBudget. The row cell's HeaderId matches the Id, not the key, so keep the Id in
	// step with that HeaderId.
	var grdTempAcqGridthGridAcqValueInActualBudgetColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.App.AnnualPurchasingPlanEditPublic.tdGridAcqValueInAcbudgettualBudgetColumn@"){
	Id = "grdTempAcqGrid_thGridAcqValueInActualBudgetColumn",
	Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Expected value in actual "),
	DisplayOrderBy = false,	Width = new System.Web.UI.WebControls.Unit("200px")	}.Do(a =>a.Attributes.Add("style","text-align:right;"));
 
	// Value in actual budget is the ninth header and is right-aligned in the same way as the total
	// value header.
	_grdTempAcqGrid.HeaderColumns.Add(grdTempAcqGridthGridAcqValueInActualBudgetColumn);
	// The future budget header has no Do call, so it stays left-aligned even though it sits next
	// to the two right-aligned amount columns.
	var grdTempAcqGridthGridAcqFutureBudgetColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.App.AnnualPurchasingPlanEditPublic.tdGridAcqFutureBudgetColumn@"){
	Id = "grdTempAcqGrid_thGridAcqFutureBudgetColumn",
	Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Future budget required"),
	DisplayOrderBy = false,	Width = new System.Web.UI.WebControls.Unit("80px")	};
 
	// The future budget header is tenth. Its cell is built from two spans.
	_grdTempAcqGrid.HeaderColumns.Add(grdTempAcqGridthGridAcqFutureBudgetColumn);
	// Future budget state also takes 80px and no alignment attribute.
	var grdTempAcqGridthGridAcqFutureBudgetStateColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.App.AnnualPurchasingPlanEditPublic.tdGridAcqFutureBudgetStateColumn@"){
	Id = "grdTempAcqGrid_thGridAcqFutureBudgetStateColumn",
	Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Future budget state"),
	DisplayOrderBy = false,	Width = new System.Web.UI.WebControls.Unit("80px")	};
 
	// The future budget state header is eleventh, and the last fixed-width header before the BO
	// and Location columns, which have no width.
	_grdTempAcqGrid.HeaderColumns.Add(grdTempAcqGridthGridAcqFutureBudgetStateColumn);
	// This column and the Location column set no width, so their size follows their content.
	var grdTempAcqGridthGridAcqBusinessOperationColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.App.AnnualPurchasingPlanEditPublic.tdGridAcqBusinessOperationColumn@"){
	Id = "grdTempAcqGrid_thGridAcqBusinessOperationColumn",
	Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BO"),
	DisplayOrderBy = false	};
 
	// BO is the twelfth header. Its row cell gets the AcqPadding class and two spans.
	_grdTempAcqGrid.HeaderColumns.Add(grdTempAcqGridthGridAcqBusinessOperationColumn);
	// Location is the thirteenth header. Its row cell is filled from a single span builder.
	var grdTempAcqGridthGridAcqLocationColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.App.AnnualPurchasingPlanEditPublic.tdGridAcqLocationColumn@"){
	Id = "grdTempAcqGrid_thGridAcqLocationColumn",
	Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Location"),
	DisplayOrderBy = false	};
 
	// After Location come the related procedures and contacts headers, whose row cells are the
	// ones without the AcqPadding class.
	_grdTempAcqGrid.HeaderColumns.Add(grdTempAcqGridthGridAcqLocationColumn);
	// Related procedures is the only header fixed at 170px, and its row cell carries the same
	// width.
	var grdTempAcqGridthGridAcqRelatedProceduresColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.App.AnnualPurchasingPlanEditPublic.tdGridAcqRelatedProceduresColumn@"){
	Id = "grdTempAcqGrid_thGridAcqRelatedProceduresColumn",
	Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Related procedures"),
	DisplayOrderBy = false,	Width = new System.Web.UI.WebControls.Unit("170px")	};
 
	// This is the fourteenth header. Its row cell receives one element from the RelatedNoticesInc
	// builder.
	_grdTempAcqGrid.HeaderColumns.Add(grdTempAcqGridthGridAcqRelatedProceduresColumn);
	// This header sets no Width, so the contacts column, like UNSPSC Code, BO and Location, takes
	// its size from its content.
	var grdTempAcqGridthGridAcqResponsableContactsColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.App.AnnualPurchasingPlanEditPublic.tdGridAcqResponsableContactsColumn@"){
	Id = "grdTempAcqGrid_thGridAcqResponsableContactsColumn",
	Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Responsable contact info"),
	DisplayOrderBy = false	};
 
	// Contacts is the fifteenth header. Its row cell is built from six pieces: three spans, two
	// break elements and a final span.
	_grdTempAcqGrid.HeaderColumns.Add(grdTempAcqGridthGridAcqResponsableContactsColumn);
	// This is the first of four headers fixed at 350px. Every header from here to the end of the
	// list uses that width.
	var grdTempAcqGridthGridAcqTenderAssociatedToSMEsColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.App.AnnualPurchasingPlanEditPublic.tdGridAcqTenderAssociatedToSMEsColumn@"){
	Id = "grdTempAcqGrid_thGridAcqTenderAssociatedToSMEsColumn",
	Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Will the tender be associated to SMEs?"),
	DisplayOrderBy = false,	Width = new System.Web.UI.WebControls.Unit("350px")	};
 
	// The tender column is sixteenth. Its cell matches through
	// grdTempAcqGrid_thGridAcqTenderAssociatedToSMEsColumn.
	_grdTempAcqGrid.HeaderColumns.Add(grdTempAcqGridthGridAcqTenderAssociatedToSMEsColumn);
	// The lots header has the same 350px width and two-span cell layout as the tender header
	// before it.
	var grdTempAcqGridthGridAcqLotsAssociatedToSMEsColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.App.AnnualPurchasingPlanEditPublic.tdGridAcqLotsAssociatedToSMEsColumn@"){
	Id = "grdTempAcqGrid_thGridAcqLotsAssociatedToSMEsColumn",
	Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Will the lots be associated to SMEs?"),
	DisplayOrderBy = false,	Width = new System.Web.UI.WebControls.Unit("350px")	};
 
	// Lots is the seventeenth header.
	_grdTempAcqGrid.HeaderColumns.Add(grdTempAcqGridthGridAcqLotsAssociatedToSMEsColumn);
	// The header text for this column is long, and the 350px width set here and on the matching
	// cell is what keeps the column from stretching the table.
	var grdTempAcqGridthGridAcqComplyWithMinimalPurchaseColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.App.AnnualPurchasingPlanEditPublic.tdGridAcqComplyWithMinimalPurchaseColumn@"){
	Id = "grdTempAcqGrid_thGridAcqComplyWithMinimalPurchaseColumn",
	Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Does it comply with the minimum 30% of food purchased from small farmers and local peasant, family and community agriculture producers? (decree 248 of 2021)"),
	DisplayOrderBy = false,	Width = new System.Web.UI.WebControls.Unit("350px")	};
 
	// The compliance column is eighteenth, so it is the second-last column of the grid.
	_grdTempAcqGrid.HeaderColumns.Add(grdTempAcqGridthGridAcqComplyWithMinimalPurchaseColumn);
	// This last header is also fixed at 350px. The fixed header widths add up to 2930px: 320 +
	// 4×100 + 3×80 + 2×200 + 170 + 4×350, before the four columns that have no width.
	var grdTempAcqGridthGridAcqHasItemsNotRelatedColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.App.AnnualPurchasingPlanEditPublic.tdGridAcqHasItemsNotRelatedColumn@"){
	Id = "grdTempAcqGrid_thGridAcqHasItemsNotRelatedColumn",
	Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Are goods and services included that are not related to Article 2.20.1.1.3 of Decree 248 of 2021?"),
	DisplayOrderBy = false,	Width = new System.Web.UI.WebControls.Unit("350px")	};
 
	// This Add makes nineteen headers. The row creator that follows is given the
	// AcquisitionsSearchResult node object as it stands now, not through a lambda like ValueNode,
	// so it keeps this node even if the model's property is later replaced.
	_grdTempAcqGrid.HeaderColumns.Add(grdTempAcqGridthGridAcqHasItemsNotRelatedColumn);

// The row creator is called once per item in AcquisitionsSearchResult, with the row index and the
// item. Cells are added to the row in the same sequence as the header columns above; adding,
// removing or reordering a header needs the same change here to keep the columns aligned.
_grdTempAcqGrid.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode,AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModel>(this.Model.@AcquisitionsSearchResult,
new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode>((rowIdxTempAcqGrid, item) =>
    {
		// Each row is built with the grid and the index the row creator supplies. That same
		// rowIdxTempAcqGrid is passed to every cell builder below, so the builders all see the
		// same position for the item.
		var grdTempAcqGrid_row = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(_grdTempAcqGrid, rowIdxTempAcqGrid){
			Controller = this
			}; 
		      // A row copies the grid's visibility at the moment the row is created. Hiding the
		      // grid after rows exist does not hide those rows through this line.
		      grdTempAcqGrid_row.IsVisible = _grdTempAcqGrid.IsVisible;
              // Every cell builder below receives the cell, the current item and the row index,
              // and its result is appended in call order. The order of the calls is therefore the
              // order in which the pieces appear inside the cell.
              var grdTempAcqGridtd_thGridAcqCategoriesColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(grdTempAcqGrid_row){
              	Id = "grdTempAcqGridtd_thGridAcqCategoriesColumn",
              	CssClass = "AcqPadding",
				HeaderId = "grdTempAcqGrid_thGridAcqCategoriesColumn"
              };
		// The cell joins the row before its spans are built, so every builder receives a cell that
		// already belongs to the row.
		grdTempAcqGrid_row.Columns.Add(grdTempAcqGridtd_thGridAcqCategoriesColumn);

				// The UNSPSC code cell is made of two spans, both built from the same item.
				var gridAcquisitionsCategory_grdTempAcqGridtd_thGridAcqCategoriesColumnspan1 = InitializeGridAcquisitionsCategorySpan1Element(grdTempAcqGridtd_thGridAcqCategoriesColumn,item, rowIdxTempAcqGrid); 
				// The first span is appended before the second is even built, so span1 always
				// renders ahead of span2 in this cell.
				grdTempAcqGridtd_thGridAcqCategoriesColumn.Elements.Add(gridAcquisitionsCategory_grdTempAcqGridtd_thGridAcqCategoriesColumnspan1);  

				// Span2 gets the same cell, item and index as span1. Any difference between the
				// two comes only from their builders.
				var gridAcquisitionsCategory_grdTempAcqGridtd_thGridAcqCategoriesColumnspan2 = InitializeGridAcquisitionsCategorySpan2Element(grdTempAcqGridtd_thGridAcqCategoriesColumn,item, rowIdxTempAcqGrid); 
				// Once span2 is added, the categories cell is complete and the row moves on to the
				// description cell.
				grdTempAcqGridtd_thGridAcqCategoriesColumn.Elements.Add(gridAcquisitionsCategory_grdTempAcqGridtd_thGridAcqCategoriesColumnspan2); 
              var grdTempAcqGridtd_thGridAcqDescriptionColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(grdTempAcqGrid_row){
              	Id = "grdTempAcqGridtd_thGridAcqDescriptionColumn",
              	CssClass = "AcqPadding",
              	Width = new System.Web.UI.WebControls.Unit("320px"),
				HeaderId = "grdTempAcqGrid_thGridAcqDescriptionColumn"
              };
		// The description cell is the second column added to the row, matching the second header.
		grdTempAcqGrid_row.Columns.Add(grdTempAcqGridtd_thGridAcqDescriptionColumn);

				// Both description spans are built from the same item and appended in order: span1
				// first, then span2.
				var gridAcqDescription_grdTempAcqGridtd_thGridAcqDescriptionColumnspan1 = InitializeGridAcqDescriptionSpan1Element(grdTempAcqGridtd_thGridAcqDescriptionColumn,item, rowIdxTempAcqGrid); 
				grdTempAcqGridtd_thGridAcqDescriptionColumn.Elements.Add(gridAcqDescription_grdTempAcqGridtd_thGridAcqDescriptionColumnspan1);  

				var gridAcqDescription_grdTempAcqGridtd_thGridAcqDescriptionColumnspan2 = InitializeGridAcqDescriptionSpan2Element(grdTempAcqGridtd_thGridAcqDescriptionColumn,item, rowIdxTempAcqGrid); 
				// Appending span2 finishes the description cell, and construction moves on to the
				// begin date.
				grdTempAcqGridtd_thGridAcqDescriptionColumn.Elements.Add(gridAcqDescription_grdTempAcqGridtd_thGridAcqDescriptionColumnspan2); 
              // The begin date cell keeps the 100px width of its header.
              var grdTempAcqGridtd_thGridAcqBeginDateColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(grdTempAcqGrid_row){
              	Id = "grdTempAcqGridtd_thGridAcqBeginDateColumn",
              	CssClass = "AcqPadding",
              	Width = new System.Web.UI.WebControls.Unit("100px"),
				HeaderId = "grdTempAcqGrid_thGridAcqBeginDateColumn"
              };
		// This is the third cell in the row, lined up with the third header.
		grdTempAcqGrid_row.Columns.Add(grdTempAcqGridtd_thGridAcqBeginDateColumn);

				// The begin date cell uses the same two-span pattern as the cells before it, and
				// its builders receive the same item and row index.
				var gridAcqBeginDate_grdTempAcqGridtd_thGridAcqBeginDateColumnspan1 = InitializeGridAcqBeginDateSpan1Element(grdTempAcqGridtd_thGridAcqBeginDateColumn,item, rowIdxTempAcqGrid); 
				grdTempAcqGridtd_thGridAcqBeginDateColumn.Elements.Add(gridAcqBeginDate_grdTempAcqGridtd_thGridAcqBeginDateColumnspan1);  

				var gridAcqBeginDate_grdTempAcqGridtd_thGridAcqBeginDateColumnspan2 = InitializeGridAcqBeginDateSpan2Element(grdTempAcqGridtd_thGridAcqBeginDateColumn,item, rowIdxTempAcqGrid); 
				grdTempAcqGridtd_thGridAcqBeginDateColumn.Elements.Add(gridAcqBeginDate_grdTempAcqGridtd_thGridAcqBeginDateColumnspan2); 
              // The due date cell is fourth and matches its header's 100px width.
              var grdTempAcqGridtd_thGridAcqDueDateColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(grdTempAcqGrid_row){
              	Id = "grdTempAcqGridtd_thGridAcqDueDateColumn",
              	CssClass = "AcqPadding",
              	Width = new System.Web.UI.WebControls.Unit("100px"),
				HeaderId = "grdTempAcqGrid_thGridAcqDueDateColumn"
              };
		// The cell is added to the row before its spans exist, the same order used for every other
		// column.
		grdTempAcqGrid_row.Columns.Add(grdTempAcqGridtd_thGridAcqDueDateColumn);

				// Span1 and span2 of the due date cell are built and appended one after the other.
				var gridAcqDueDate_grdTempAcqGridtd_thGridAcqDueDateColumnspan1 = InitializeGridAcqDueDateSpan1Element(grdTempAcqGridtd_thGridAcqDueDateColumn,item, rowIdxTempAcqGrid); 
				grdTempAcqGridtd_thGridAcqDueDateColumn.Elements.Add(gridAcqDueDate_grdTempAcqGridtd_thGridAcqDueDateColumnspan1);  

				var gridAcqDueDate_grdTempAcqGridtd_thGridAcqDueDateColumnspan2 = InitializeGridAcqDueDateSpan2Element(grdTempAcqGridtd_thGridAcqDueDateColumn,item, rowIdxTempAcqGrid); 
				grdTempAcqGridtd_thGridAcqDueDateColumn.Elements.Add(gridAcqDueDate_grdTempAcqGridtd_thGridAcqDueDateColumnspan2); 
              // The duration cell is the fifth column and the only one that receives four spans.
              var grdTempAcqGridtd_thGridAcqDurationColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(grdTempAcqGrid_row){
              	Id = "grdTempAcqGridtd_thGridAcqDurationColumn",
              	CssClass = "AcqPadding",
              	Width = new System.Web.UI.WebControls.Unit("100px"),
				HeaderId = "grdTempAcqGrid_thGridAcqDurationColumn"
              };
		// Adding this cell before building its four spans means each duration builder receives a
		// cell already attached to the row.
		grdTempAcqGrid_row.Columns.Add(grdTempAcqGridtd_thGridAcqDurationColumn);

				// Spans 1 and 2 of the duration cell are built here, before the two extra spans
				// that follow.
				var gridAcqDuration_grdTempAcqGridtd_thGridAcqDurationColumnspan1 = InitializeGridAcqDurationSpan1Element(grdTempAcqGridtd_thGridAcqDurationColumn,item, rowIdxTempAcqGrid); 
				grdTempAcqGridtd_thGridAcqDurationColumn.Elements.Add(gridAcqDuration_grdTempAcqGridtd_thGridAcqDurationColumnspan1);  

				var gridAcqDuration_grdTempAcqGridtd_thGridAcqDurationColumnspan2 = InitializeGridAcqDurationSpan2Element(grdTempAcqGridtd_thGridAcqDurationColumn,item, rowIdxTempAcqGrid); 
				grdTempAcqGridtd_thGridAcqDurationColumn.Elements.Add(gridAcqDuration_grdTempAcqGridtd_thGridAcqDurationColumnspan2); 

				// Duration is the only cell built from four spans. All four are appended in
				// sequence, so the third and fourth render after the first two.
				var gridAcqDuration_grdTempAcqGridtd_thGridAcqDurationColumnspan3 = InitializeGridAcqDurationSpan3Element(grdTempAcqGridtd_thGridAcqDurationColumn,item, rowIdxTempAcqGrid); 
				grdTempAcqGridtd_thGridAcqDurationColumn.Elements.Add(gridAcqDuration_grdTempAcqGridtd_thGridAcqDurationColumnspan3);  

				var gridAcqDuration_grdTempAcqGridtd_thGridAcqDurationColumnspan4 = InitializeGridAcqDurationSpan4Element(grdTempAcqGridtd_thGridAcqDurationColumn,item, rowIdxTempAcqGrid); 
				// Once span4 is appended, the duration cell holds four elements in the order
				// span1, span2, span3, span4.
				grdTempAcqGridtd_thGridAcqDurationColumn.Elements.Add(gridAcqDuration_grdTempAcqGridtd_thGridAcqDurationColumnspan4); 
              // The type cell is sixth and 100px wide, the same as its header.
              var grdTempAcqGridtd_thGridAcqTypeColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(grdTempAcqGrid_row){
              	Id = "grdTempAcqGridtd_thGridAcqTypeColumn",
              	CssClass = "AcqPadding",
              	Width = new System.Web.UI.WebControls.Unit("100px"),
				HeaderId = "grdTempAcqGrid_thGridAcqTypeColumn"
              };
		// Only one builder fills the type cell, so the cell holds a single element.
		grdTempAcqGrid_row.Columns.Add(grdTempAcqGridtd_thGridAcqTypeColumn);

				// Type has a single span, unlike most neighbouring cells, which use two.
				var gridAcqType_grdTempAcqGridtd_thGridAcqTypeColumnspan = InitializeGridAcqTypeSpanElement(grdTempAcqGridtd_thGridAcqTypeColumn,item, rowIdxTempAcqGrid); 
				grdTempAcqGridtd_thGridAcqTypeColumn.Elements.Add(gridAcqType_grdTempAcqGridtd_thGridAcqTypeColumnspan);   
              // The budget origin cell is seventh and 80px wide, matching its header.
              var grdTempAcqGridtd_thGridAcqBudgetOriginColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(grdTempAcqGrid_row){
              	Id = "grdTempAcqGridtd_thGridAcqBudgetOriginColumn",
              	CssClass = "AcqPadding",
              	Width = new System.Web.UI.WebControls.Unit("80px"),
				HeaderId = "grdTempAcqGrid_thGridAcqBudgetOriginColumn"
              };
		// Budget origin goes back to the two-span pattern after the single-span type cell.
		grdTempAcqGrid_row.Columns.Add(grdTempAcqGridtd_thGridAcqBudgetOriginColumn);

				// Span1 is appended right after it is built, so it renders ahead of span2.
				var gridAcqBudgetOrigin_grdTempAcqGridtd_thGridAcqBudgetOriginColumnspan1 = InitializeGridAcqBudgetOriginSpan1Element(grdTempAcqGridtd_thGridAcqBudgetOriginColumn,item, rowIdxTempAcqGrid); 
				grdTempAcqGridtd_thGridAcqBudgetOriginColumn.Elements.Add(gridAcqBudgetOrigin_grdTempAcqGridtd_thGridAcqBudgetOriginColumnspan1);  

				var gridAcqBudgetOrigin_grdTempAcqGridtd_thGridAcqBudgetOriginColumnspan2 = InitializeGridAcqBudgetOriginSpan2Element(grdTempAcqGridtd_thGridAcqBudgetOriginColumn,item, rowIdxTempAcqGrid); 
				grdTempAcqGridtd_thGridAcqBudgetOriginColumn.Elements.Add(gridAcqBudgetOrigin_grdTempAcqGridtd_thGridAcqBudgetOriginColumnspan2); 
              // Do adds the same text-align:right style to this cell that the total value header
              // got, so the cell and its heading align the same way.
              var grdTempAcqGridtd_thGridAcqTotalValueColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(grdTempAcqGrid_row){
              	Id = "grdTempAcqGridtd_thGridAcqTotalValueColumn",
              	CssClass = "AcqPadding",
              	Width = new System.Web.UI.WebControls.Unit("200px"),
				HeaderId = "grdTempAcqGrid_thGridAcqTotalValueColumn"
              }.Do(a =>a.Attributes.Add("style","text-align:right;"));
		// The total value cell is the eighth column.
		grdTempAcqGrid_row.Columns.Add(grdTempAcqGridtd_thGridAcqTotalValueColumn);

				// The total value cell holds a table element rather than spans. The whole amount
				// layout comes from that one builder.
				var gridAcqTotalValueColumn_TotalValue_grdTempAcqGridtd_thGridAcqTotalValueColumnTotalValueTable = InitializeGridAcqTotalValueColumnTotalValueTableElement(grdTempAcqGridtd_thGridAcqTotalValueColumn,item, rowIdxTempAcqGrid); 
				grdTempAcqGridtd_thGridAcqTotalValueColumn.Elements.Add(gridAcqTotalValueColumn_TotalValue_grdTempAcqGridtd_thGridAcqTotalValueColumnTotalValueTable);    
              // This cell's HeaderId uses the ValueInActualBudget spelling, which matches the
              // header Id rather than the header's constructor key.
              var grdTempAcqGridtd_thGridAcqValueInActualBudgetColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(grdTempAcqGrid_row){
              	Id = "grdTempAcqGridtd_thGridAcqValueInActualBudgetColumn",
              	CssClass = "AcqPadding",
              	Width = new System.Web.UI.WebControls.Unit("200px"),
				HeaderId = "grdTempAcqGrid_thGridAcqValueInActualBudgetColumn"
              }.Do(a =>a.Attributes.Add("style","text-align:right;"));
		// The value in actual budget cell is ninth and 200px wide, the same width as the total
		// value cell.
		grdTempAcqGrid_row.Columns.Add(grdTempAcqGridtd_thGridAcqValueInActualBudgetColumn);

				// The value in the current budget is also rendered as a table element, and its
				// cell is right-aligned to match its header.
				var gridAcqValueInAcbudgettualBudgetColumn_ActualBudget_grdTempAcqGridtd_thGridAcqValueInActualBudgetColumnActualBudgetValueTable = InitializeGridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableElement(grdTempAcqGridtd_thGridAcqValueInActualBudgetColumn,item, rowIdxTempAcqGrid); 
				grdTempAcqGridtd_thGridAcqValueInActualBudgetColumn.Elements.Add(gridAcqValueInAcbudgettualBudgetColumn_ActualBudget_grdTempAcqGridtd_thGridAcqValueInActualBudgetColumnActualBudgetValueTable);    
              // The future budget cell has no alignment attribute, so it stays left-aligned like
              // its header.
              var grdTempAcqGridtd_thGridAcqFutureBudgetColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(grdTempAcqGrid_row){
              	Id = "grdTempAcqGridtd_thGridAcqFutureBudgetColumn",
              	CssClass = "AcqPadding",
              	Width = new System.Web.UI.WebControls.Unit("80px"),
				HeaderId = "grdTempAcqGrid_thGridAcqFutureBudgetColumn"
              };
		// Future budget is the tenth cell, paired with the tenth header.
		grdTempAcqGrid_row.Columns.Add(grdTempAcqGridtd_thGridAcqFutureBudgetColumn);

				// Both future budget spans are built from the same item and index, span1 first.
				var gridAcqFutureBudget_grdTempAcqGridtd_thGridAcqFutureBudgetColumnspan1 = InitializeGridAcqFutureBudgetSpan1Element(grdTempAcqGridtd_thGridAcqFutureBudgetColumn,item, rowIdxTempAcqGrid); 
				grdTempAcqGridtd_thGridAcqFutureBudgetColumn.Elements.Add(gridAcqFutureBudget_grdTempAcqGridtd_thGridAcqFutureBudgetColumnspan1);  

				var gridAcqFutureBudget_grdTempAcqGridtd_thGridAcqFutureBudgetColumnspan2 = InitializeGridAcqFutureBudgetSpan2Element(grdTempAcqGridtd_thGridAcqFutureBudgetColumn,item, rowIdxTempAcqGrid); 
				grdTempAcqGridtd_thGridAcqFutureBudgetColumn.Elements.Add(gridAcqFutureBudget_grdTempAcqGridtd_thGridAcqFutureBudgetColumnspan2); 
              // The future budget state cell is eleventh and 80px wide.
              var grdTempAcqGridtd_thGridAcqFutureBudgetStateColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(grdTempAcqGrid_row){
              	Id = "grdTempAcqGridtd_thGridAcqFutureBudgetStateColumn",
              	CssClass = "AcqPadding",
              	Width = new System.Web.UI.WebControls.Unit("80px"),
				HeaderId = "grdTempAcqGrid_thGridAcqFutureBudgetStateColumn"
              };
		// Once this cell joins the row, its two spans are built from the same item.
		grdTempAcqGrid_row.Columns.Add(grdTempAcqGridtd_thGridAcqFutureBudgetStateColumn);

				// Span1 of the state cell is appended before span2 is built.
				var gridAcqFutureBudgetState_grdTempAcqGridtd_thGridAcqFutureBudgetStateColumnspan1 = InitializeGridAcqFutureBudgetStateSpan1Element(grdTempAcqGridtd_thGridAcqFutureBudgetStateColumn,item, rowIdxTempAcqGrid); 
				grdTempAcqGridtd_thGridAcqFutureBudgetStateColumn.Elements.Add(gridAcqFutureBudgetState_grdTempAcqGridtd_thGridAcqFutureBudgetStateColumnspan1);  

				var gridAcqFutureBudgetState_grdTempAcqGridtd_thGridAcqFutureBudgetStateColumnspan2 = InitializeGridAcqFutureBudgetStateSpan2Element(grdTempAcqGridtd_thGridAcqFutureBudgetStateColumn,item, rowIdxTempAcqGrid); 
				grdTempAcqGridtd_thGridAcqFutureBudgetStateColumn.Elements.Add(gridAcqFutureBudgetState_grdTempAcqGridtd_thGridAcqFutureBudgetStateColumnspan2); 
              // The BO cell sets no Width, which matches its header.
              var grdTempAcqGridtd_thGridAcqBusinessOperationColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(grdTempAcqGrid_row){
              	Id = "grdTempAcqGridtd_thGridAcqBusinessOperationColumn",
              	CssClass = "AcqPadding",
				HeaderId = "grdTempAcqGrid_thGridAcqBusinessOperationColumn"
              };
		// BO is the twelfth cell.
		grdTempAcqGrid_row.Columns.Add(grdTempAcqGridtd_thGridAcqBusinessOperationColumn);

				// The BO cell is filled with two spans in order.
				var gridAcqBusinessOperation_grdTempAcqGridtd_thGridAcqBusinessOperationColumnspan1 = InitializeGridAcqBusinessOperationSpan1Element(grdTempAcqGridtd_thGridAcqBusinessOperationColumn,item, rowIdxTempAcqGrid); 
				grdTempAcqGridtd_thGridAcqBusinessOperationColumn.Elements.Add(gridAcqBusinessOperation_grdTempAcqGridtd_thGridAcqBusinessOperationColumnspan1);  

				var gridAcqBusinessOperation_grdTempAcqGridtd_thGridAcqBusinessOperationColumnspan2 = InitializeGridAcqBusinessOperationSpan2Element(grdTempAcqGridtd_thGridAcqBusinessOperationColumn,item, rowIdxTempAcqGrid); 
				grdTempAcqGridtd_thGridAcqBusinessOperationColumn.Elements.Add(gridAcqBusinessOperation_grdTempAcqGridtd_thGridAcqBusinessOperationColumnspan2); 
              // The Location cell also sets no Width, but it does get the AcqPadding class.
              var grdTempAcqGridtd_thGridAcqLocationColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(grdTempAcqGrid_row){
              	Id = "grdTempAcqGridtd_thGridAcqLocationColumn",
              	CssClass = "AcqPadding",
				HeaderId = "grdTempAcqGrid_thGridAcqLocationColumn"
              };
		// Location is the thirteenth cell.
		grdTempAcqGrid_row.Columns.Add(grdTempAcqGridtd_thGridAcqLocationColumn);

				// A single span builder fills the Location cell.
				var gridAcqLocation_grdTempAcqGridtd_thGridAcqLocationColumnspan = InitializeGridAcqLocationSpanElement(grdTempAcqGridtd_thGridAcqLocationColumn,item, rowIdxTempAcqGrid); 
				grdTempAcqGridtd_thGridAcqLocationColumn.Elements.Add(gridAcqLocation_grdTempAcqGridtd_thGridAcqLocationColumnspan);   
              // This cell sets no AcqPadding class, unlike the other cells, so it is laid out
              // without that class.
              var grdTempAcqGridtd_thGridAcqRelatedProceduresColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(grdTempAcqGrid_row){
              	Id = "grdTempAcqGridtd_thGridAcqRelatedProceduresColumn",
				HeaderId = "grdTempAcqGrid_thGridAcqRelatedProceduresColumn",
              	Width = new System.Web.UI.WebControls.Unit("170px")
              };
		// Related procedures is the fourteenth cell and keeps the 170px width of its header.
		grdTempAcqGrid_row.Columns.Add(grdTempAcqGridtd_thGridAcqRelatedProceduresColumn);

				// Related procedures come from one builder, which returns a single element for the
				// whole cell.
				var gridAcqRelatedProceduresColumn_RelatedNoticesInc_grdTempAcqGridtd_thGridAcqRelatedProceduresColumnRelatedNoticesInc = InitializeGridAcqRelatedProceduresColumnRelatedNoticesIncElement(grdTempAcqGridtd_thGridAcqRelatedProceduresColumn,item, rowIdxTempAcqGrid); 
				// This single element is the only content of the related procedures cell.
				grdTempAcqGridtd_thGridAcqRelatedProceduresColumn.Elements.Add(gridAcqRelatedProceduresColumn_RelatedNoticesInc_grdTempAcqGridtd_thGridAcqRelatedProceduresColumnRelatedNoticesInc);    
              // The contacts cell sets neither CssClass nor Width, the same as the related
              // procedures cell before it except for the width.
              var grdTempAcqGridtd_thGridAcqResponsableContactsColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(grdTempAcqGrid_row){
              	Id = "grdTempAcqGridtd_thGridAcqResponsableContactsColumn",
				HeaderId = "grdTempAcqGrid_thGridAcqResponsableContactsColumn"
              };
		// Contacts is the fifteenth cell. All six of its pieces are built after it joins the row.
		grdTempAcqGrid_row.Columns.Add(grdTempAcqGridtd_thGridAcqResponsableContactsColumn);

				// The contact cell is built in the sequence name, break, phone, break, email, then
				// one more span. Moving a break element changes which pieces share a line.
				var gridAcqResponsableContactName_grdTempAcqGridtd_thGridAcqResponsableContactsColumnspan = InitializeGridAcqResponsableContactNameSpanElement(grdTempAcqGridtd_thGridAcqResponsableContactsColumn,item, rowIdxTempAcqGrid); 
				// The name span is the first piece of the contacts cell.
				grdTempAcqGridtd_thGridAcqResponsableContactsColumn.Elements.Add(gridAcqResponsableContactName_grdTempAcqGridtd_thGridAcqResponsableContactsColumnspan);  

				// The first break element is built after the name span. Its builder receives the
				// same cell, item and index as the spans.
				var gridAcqResponsableContactsColumn_brkgridacq1 = InitializeGridAcqResponsableContactsColumnbrkgridacq1Element(grdTempAcqGridtd_thGridAcqResponsableContactsColumn,item, rowIdxTempAcqGrid); 
				grdTempAcqGridtd_thGridAcqResponsableContactsColumn.Elements.Add(gridAcqResponsableContactsColumn_brkgridacq1);  

				// The phone span follows the first break, so it renders after the name.
				var gridAcqResponsableContactPhone_grdTempAcqGridtd_thGridAcqResponsableContactsColumnspan = InitializeGridAcqResponsableContactPhoneSpanElement(grdTempAcqGridtd_thGridAcqResponsableContactsColumn,item, rowIdxTempAcqGrid); 
				grdTempAcqGridtd_thGridAcqResponsableContactsColumn.Elements.Add(gridAcqResponsableContactPhone_grdTempAcqGridtd_thGridAcqResponsableContactsColumnspan);  

				// The second break sits between the phone span and the email span.
				var gridAcqResponsableContactsColumn_brkgridacq2 = InitializeGridAcqResponsableContactsColumnbrkgridacq2Element(grdTempAcqGridtd_thGridAcqResponsableContactsColumn,item, rowIdxTempAcqGrid); 
				grdTempAcqGridtd_thGridAcqResponsableContactsColumn.Elements.Add(gridAcqResponsableContactsColumn_brkgridacq2);  

				// The email span is the fifth piece of the contacts cell.
				var gridAcqResponsableContactEmail_grdTempAcqGridtd_thGridAcqResponsableContactsColumnspan = InitializeGridAcqResponsableContactEmailSpanElement(grdTempAcqGridtd_thGridAcqResponsableContactsColumn,item, rowIdxTempAcqGrid); 
				grdTempAcqGridtd_thGridAcqResponsableContactsColumn.Elements.Add(gridAcqResponsableContactEmail_grdTempAcqGridtd_thGridAcqResponsableContactsColumnspan);  

				// This span is appended after the email, so it renders last in the contact cell.
				var gridAcqResponsableContacts_grdTempAcqGridtd_thGridAcqResponsableContactsColumnspan = InitializeGridAcqResponsableContactsSpan2Element(grdTempAcqGridtd_thGridAcqResponsableContactsColumn,item, rowIdxTempAcqGrid); 
				grdTempAcqGridtd_thGridAcqResponsableContactsColumn.Elements.Add(gridAcqResponsableContacts_grdTempAcqGridtd_thGridAcqResponsableContactsColumnspan); 
              // The tender cell is sixteenth and uses the same 350px width as its header.
              var grdTempAcqGridtd_thGridAcqTenderAssociatedToSMEsColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(grdTempAcqGrid_row){
              	Id = "grdTempAcqGridtd_thGridAcqTenderAssociatedToSMEsColumn",
              	CssClass = "AcqPadding",
              	Width = new System.Web.UI.WebControls.Unit("350px"),
				HeaderId = "grdTempAcqGrid_thGridAcqTenderAssociatedToSMEsColumn"
              };
		// From here to the end of the row, every cell has the AcqPadding class and a 350px width.
		grdTempAcqGrid_row.Columns.Add(grdTempAcqGridtd_thGridAcqTenderAssociatedToSMEsColumn);

				// The tender cell gets two spans, built and appended in order.
				var gridAcqTenderAssociatedToSMEs_grdTempAcqGridtd_thGridAcqTenderAssociatedToSMEsColumnspan1 = InitializeGridAcqTenderAssociatedToSMEsSpan1Element(grdTempAcqGridtd_thGridAcqTenderAssociatedToSMEsColumn,item, rowIdxTempAcqGrid); 
				grdTempAcqGridtd_thGridAcqTenderAssociatedToSMEsColumn.Elements.Add(gridAcqTenderAssociatedToSMEs_grdTempAcqGridtd_thGridAcqTenderAssociatedToSMEsColumnspan1);  

				var gridAcqTenderAssociatedToSMEs_grdTempAcqGridtd_thGridAcqTenderAssociatedToSMEsColumnspan2 = InitializeGridAcqTenderAssociatedToSMEsSpan2Element(grdTempAcqGridtd_thGridAcqTenderAssociatedToSMEsColumn,item, rowIdxTempAcqGrid); 
				grdTempAcqGridtd_thGridAcqTenderAssociatedToSMEsColumn.Elements.Add(gridAcqTenderAssociatedToSMEs_grdTempAcqGridtd_thGridAcqTenderAssociatedToSMEsColumnspan2); 
              // The lots cell is seventeenth, paired with
              // grdTempAcqGrid_thGridAcqLotsAssociatedToSMEsColumn.
              var grdTempAcqGridtd_thGridAcqLotsAssociatedToSMEsColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(grdTempAcqGrid_row){
              	Id = "grdTempAcqGridtd_thGridAcqLotsAssociatedToSMEsColumn",
              	CssClass = "AcqPadding",
              	Width = new System.Web.UI.WebControls.Unit("350px"),
				HeaderId = "grdTempAcqGrid_thGridAcqLotsAssociatedToSMEsColumn"
              };
		grdTempAcqGrid_row.Columns.Add(grdTempAcqGridtd_thGridAcqLotsAssociatedToSMEsColumn);

				// Span1 of the lots cell is appended before span2 is built.
				var gridAcqLotsAssociatedToSMEs_grdTempAcqGridtd_thGridAcqLotsAssociatedToSMEsColumnspan1 = InitializeGridAcqLotsAssociatedToSMEsSpan1Element(grdTempAcqGridtd_thGridAcqLotsAssociatedToSMEsColumn,item, rowIdxTempAcqGrid); 
				grdTempAcqGridtd_thGridAcqLotsAssociatedToSMEsColumn.Elements.Add(gridAcqLotsAssociatedToSMEs_grdTempAcqGridtd_thGridAcqLotsAssociatedToSMEsColumnspan1);  

				var gridAcqLotsAssociatedToSMEs_grdTempAcqGridtd_thGridAcqLotsAssociatedToSMEsColumnspan2 = InitializeGridAcqLotsAssociatedToSMEsSpan2Element(grdTempAcqGridtd_thGridAcqLotsAssociatedToSMEsColumn,item, rowIdxTempAcqGrid); 
				grdTempAcqGridtd_thGridAcqLotsAssociatedToSMEsColumn.Elements.Add(gridAcqLotsAssociatedToSMEs_grdTempAcqGridtd_thGridAcqLotsAssociatedToSMEsColumnspan2); 
              // The compliance cell is eighteenth. Its 350px width matches the header whose long
              // text that width holds in place.
              var grdTempAcqGridtd_thGridAcqComplyWithMinimalPurchaseColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(grdTempAcqGrid_row){
              	Id = "grdTempAcqGridtd_thGridAcqComplyWithMinimalPurchaseColumn",
              	CssClass = "AcqPadding",
              	Width = new System.Web.UI.WebControls.Unit("350px"),
				HeaderId = "grdTempAcqGrid_thGridAcqComplyWithMinimalPurchaseColumn"
              };
		// Adding the compliance cell leaves one cell still to build in the row.
		grdTempAcqGrid_row.Columns.Add(grdTempAcqGridtd_thGridAcqComplyWithMinimalPurchaseColumn);

				// The compliance cell is filled with two spans, in order.
				var gridAcqComplyWithMinimalPurchase_grdTempAcqGridtd_thGridAcqComplyWithMinimalPurchaseColumnspan1 = InitializeGridAcqComplyWithMinimalPurchaseSpan1Element(grdTempAcqGridtd_thGridAcqComplyWithMinimalPurchaseColumn,item, rowIdxTempAcqGrid); 
				grdTempAcqGridtd_thGridAcqComplyWithMinimalPurchaseColumn.Elements.Add(gridAcqComplyWithMinimalPurchase_grdTempAcqGridtd_thGridAcqComplyWithMinimalPurchaseColumnspan1);  

				var gridAcqComplyWithMinimalPurchase_grdTempAcqGridtd_thGridAcqComplyWithMinimalPurchaseColumnspan2 = InitializeGridAcqComplyWithMinimalPurchaseSpan2Element(grdTempAcqGridtd_thGridAcqComplyWithMinimalPurchaseColumn,item, rowIdxTempAcqGrid); 
				grdTempAcqGridtd_thGridAcqComplyWithMinimalPurchaseColumn.Elements.Add(gridAcqComplyWithMinimalPurchase_grdTempAcqGridtd_thGridAcqComplyWithMinimalPurchaseColumnspan2); 
              // This last cell is the nineteenth, so every header now has a matching cell in the
              // same position.
              var grdTempAcqGridtd_thGridAcqHasItemsNotRelatedColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(grdTempAcqGrid_row){
              	Id = "grdTempAcqGridtd_thGridAcqHasItemsNotRelatedColumn",
              	CssClass = "AcqPadding",
              	Width = new System.Web.UI.WebControls.Unit("350px"),
				HeaderId = "grdTempAcqGrid_thGridAcqHasItemsNotRelatedColumn"
              };
		// With this Add, the row holds as many cells as the grid has headers.
		grdTempAcqGrid_row.Columns.Add(grdTempAcqGridtd_thGridAcqHasItemsNotRelatedColumn);

				// The last two spans of the row are built from the same item and index as every
				// other cell in it.
				var gridAcqHasItemsNotRelated_grdTempAcqGridtd_thGridAcqHasItemsNotRelatedColumnspan1 = InitializeGridAcqHasItemsNotRelatedSpan1Element(grdTempAcqGridtd_thGridAcqHasItemsNotRelatedColumn,item, rowIdxTempAcqGrid); 
				grdTempAcqGridtd_thGridAcqHasItemsNotRelatedColumn.Elements.Add(gridAcqHasItemsNotRelated_grdTempAcqGridtd_thGridAcqHasItemsNotRelatedColumnspan1);  

				var gridAcqHasItemsNotRelated_grdTempAcqGridtd_thGridAcqHasItemsNotRelatedColumnspan2 = InitializeGridAcqHasItemsNotRelatedSpan2Element(grdTempAcqGridtd_thGridAcqHasItemsNotRelatedColumn,item, rowIdxTempAcqGrid); 
				grdTempAcqGridtd_thGridAcqHasItemsNotRelatedColumn.Elements.Add(gridAcqHasItemsNotRelated_grdTempAcqGridtd_thGridAcqHasItemsNotRelatedColumnspan2); 
    // The lambda hands the row back as its result. It never adds the row to _grdTempAcqGrid
    // itself.
    return grdTempAcqGrid_row;
	})
);
			// The grid is bound to the model node only when the search result exists and is
			// enabled. Otherwise NodeId is left as it was.
			if (this.Model.AcquisitionsSearchResult != null && this.Model.AcquisitionsSearchResult.IsEnabled){
				// The identifier is built from the same search result node that it is then stored
				// on, so the node ends up with an identifier that refers back to itself.
				var grdTempAcqGrid_bindIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.AcquisitionsSearchResult);
				// The identifier name equals the grid's Id, "grdTempAcqGrid". Keep the two in step
				// when renaming.
				grdTempAcqGrid_bindIdentifier.Name = "grdTempAcqGrid";
				// This assignment runs inside the null check on _grdTempAcqGrid, so a search
				// result node placed on the model after the first call gets no NodeId from this
				// method.
				this.Model.AcquisitionsSearchResult.NodeId = grdTempAcqGrid_bindIdentifier;
			}
			}
        }
    }
}
