/*
 * Builds the award grid for the buyer work area as a tree of view elements, and then registers it
 * with the controller. InitializeAwardGridElement creates the grid only while the _grdAwardGrid
 * field is still null, so later calls on the same controller return without doing anything. The
 * grid gets five sortable header columns: reference, creation date, approval date, state and
 * value. Each order-by button shows the current sort taken from Model.AwardGridSortOrder, and
 * clicking it posts an AJAX call to the AwardGridOrderBy action. Rows are built lazily, one per
 * item in Model.AwardListGrid, by a delegate that hands each cell's contents to separate
 * Initialize…Element methods.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	
	
	public abstract partial class BuyerWorkAreaSpecificAreaGridsControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaSpecificAreaGridsModel>
	{
		
		/// <summary>
		/// Initializes the award grid.
		/// </summary>
		public virtual void InitializeAwardGridElement()
		{
			// This is the once-only guard. Because the field is assigned before any column is
			// added, a re-entrant call made while building would also see a non-null grid and skip
			// the work.
			if ((this._grdAwardGrid == null))
			{
				global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyText;
				// One wrapper instance is shared by HelpText and Title below, so the grid shows
				// neither help text nor a title.
				emptyText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				// This local shadows the field of the same name. Until the assignment further
				// down, the unqualified name means the new local grid and this._grdAwardGrid means
				// the field.
				global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdAwardGrid;
				_grdAwardGrid = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.grdAwardGrid");
				_grdAwardGrid.Controller = this;
				_grdAwardGrid.Id = "grdAwardGrid";
				// The delegate reads base.Model.AwardListGrid each time it is invoked, not once
				// here. A model collection replaced after initialization is therefore still seen
				// through ValueNode.
				_grdAwardGrid.ValueNode = delegate
				{
					return base.Model.AwardListGrid;
				};
				_grdAwardGrid.CssClass = "GridContainer_2";
				// The grid is attached under the _sumAwards element, so it belongs to that section
				// of the view tree.
				_grdAwardGrid.ParentElement = this._sumAwards;
				_grdAwardGrid.HelpText = emptyText;
				_grdAwardGrid.Title = emptyText;
				_grdAwardGrid.TableCssClass = "FenlalioGrid_2";
				// Rows cannot be selected.
				_grdAwardGrid.IsSelectable = false;
				// The field is published before the row creator is built because the row delegate
				// reads this._grdAwardGrid for each new row's parent and visibility. Moving this
				// line later would leave rows pointing at a null grid.
				this._grdAwardGrid = _grdAwardGrid;
				// Declare header column tdReferenceCol for _grdAwardGrid.
				global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tdReferenceCol;
				// Every header column below follows the same pattern: a header with a fixed Id, an
				// order-by button styled from the current sort, and an AJAX trigger carrying
				// columnId and sort. Only the names differ.
				tdReferenceCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.tdReferenceCol@");
				// The row cell for this column sets its HeaderId to exactly this string, which is
				// how body cells are matched to their header. Renaming one side without the other
				// breaks the link.
				tdReferenceCol.Id = "grdAwardGrid_thAwardReferenceCol";
				tdReferenceCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Reference");
				tdReferenceCol.DisplayOrderBy = true;
				tdReferenceCol.OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton();
				// "OrderByButton" is the neutral style. It remains unless the current sort order
				// names this column's ASC or DESC key below.
				tdReferenceCol.OrderByButton.CssClass = "OrderByButton";
				// Both the null check and HasValue must pass before Value is compared. With no
				// sort set, every column keeps the neutral style.
				if (((this.Model.AwardGridSortOrder != null) 
							&& this.Model.AwardGridSortOrder.HasValue))
				{
					// The comparison is an exact string match on the full key. For example, a sort
					// order of "AwardReferenceASC" marks this button ascending, and
					// "AwardCreateDateASC" leaves it neutral.
					if (this.Model.AwardGridSortOrder.Value.Equals("AwardReferenceASC"))
					{
						tdReferenceCol.OrderByButton.CssClass = "OrderByButtonASC";
					}
					else if (this.Model.AwardGridSortOrder.Value.Equals("AwardReferenceDESC"))
					{
						tdReferenceCol.OrderByButton.CssClass = "OrderByButtonDESC";
					}
				}
				tdReferenceCol.OrderByButton.Controller = this;
				// The button's visible text is the HTML non-breaking space entity, so it renders
				// as an empty-looking clickable area styled by its CSS class.
				tdReferenceCol.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");
				global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger tdReferenceCol_AwardGridOrderBy;
				// Clicking the button calls the AwardGridOrderBy action of the
				// BuyerWorkAreaSpecificAreaGrids controller in the area given by AREA_NAME,
				// asynchronously rather than by a full page post.
				tdReferenceCol_AwardGridOrderBy = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
				tdReferenceCol_AwardGridOrderBy.AreaName = AREA_NAME;
				tdReferenceCol_AwardGridOrderBy.ControllerName = "BuyerWorkAreaSpecificAreaGrids";
				tdReferenceCol_AwardGridOrderBy.ActionName = "AwardGridOrderBy";
				tdReferenceCol_AwardGridOrderBy.UseAjax = true;
				// Two literal arguments are sent: columnId names the clicked column, and sort is
				// the column prefix followed by whatever SwapSortOrder returns for the current
				// sort order and this column's ascending key. Both values are computed now, when
				// the grid is built, not at click time.
				tdReferenceCol_AwardGridOrderBy.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
								Name = "columnId",
								Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
									Value = "AwardReferenceCol"}},
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
								Name = "sort",
								Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
									Value = ("AwardReference" + this.SwapSortOrder(this.Model.AwardGridSortOrder.Value, "AwardReferenceASC"))}}});
				// Attaching the trigger to OnClick is what makes the button issue the call. The
				// header is then appended, so header order follows the order of these Add calls.
				tdReferenceCol.OrderByButton.OnClick.Add(tdReferenceCol_AwardGridOrderBy);
				_grdAwardGrid.HeaderColumns.Add(tdReferenceCol);
				// Declare header column tdCreateDateCol for _grdAwardGrid.
				global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tdCreateDateCol;
				tdCreateDateCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.tdCreateDateCol@");
				// The Id matches the HeaderId of the creation date cell in each row.
				tdCreateDateCol.Id = "grdAwardGrid_thAwardCreateDateCol";
				tdCreateDateCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Creation Date");
				tdCreateDateCol.DisplayOrderBy = true;
				tdCreateDateCol.OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton();
				tdCreateDateCol.OrderByButton.CssClass = "OrderByButton";
				if (((this.Model.AwardGridSortOrder != null) 
							&& this.Model.AwardGridSortOrder.HasValue))
				{
					// This column's button is marked ascending or descending only for
					// "AwardCreateDateASC" or "AwardCreateDateDESC". Keys for other columns leave
					// it neutral.
					if (this.Model.AwardGridSortOrder.Value.Equals("AwardCreateDateASC"))
					{
						tdCreateDateCol.OrderByButton.CssClass = "OrderByButtonASC";
					}
					else if (this.Model.AwardGridSortOrder.Value.Equals("AwardCreateDateDESC"))
					{
						tdCreateDateCol.OrderByButton.CssClass = "OrderByButtonDESC";
					}
				}
				tdCreateDateCol.OrderByButton.Controller = this;
				tdCreateDateCol.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");
				global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger tdCreateDateCol_AwardGridOrderBy;
				tdCreateDateCol_AwardGridOrderBy = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
				tdCreateDateCol_AwardGridOrderBy.AreaName = AREA_NAME;
				tdCreateDateCol_AwardGridOrderBy.ControllerName = "BuyerWorkAreaSpecificAreaGrids";
				tdCreateDateCol_AwardGridOrderBy.ActionName = "AwardGridOrderBy";
				tdCreateDateCol_AwardGridOrderBy.UseAjax = true;
				tdCreateDateCol_AwardGridOrderBy.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
								Name = "columnId",
								Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
									Value = "AwardCreateDateCol"}},
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
								Name = "sort",
								Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
									Value = ("AwardCreateDate" + this.SwapSortOrder(this.Model.AwardGridSortOrder.Value, "AwardCreateDateASC"))}}});
				tdCreateDateCol.OrderByButton.OnClick.Add(tdCreateDateCol_AwardGridOrderBy);
				_grdAwardGrid.HeaderColumns.Add(tdCreateDateCol);
				// Declare header column tdApprovalDateCol for _grdAwardGrid.
				global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tdApprovalDateCol;
				tdApprovalDateCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.tdApprovalDateCol@");
				// The Id matches the HeaderId of the approval date cell. That cell holds two date
				// boxes, approved and confirmation, under this one header.
				tdApprovalDateCol.Id = "grdAwardGrid_thAwardApprovalDateCol";
				tdApprovalDateCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Approval Date");
				tdApprovalDateCol.DisplayOrderBy = true;
				tdApprovalDateCol.OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton();
				tdApprovalDateCol.OrderByButton.CssClass = "OrderByButton";
				if (((this.Model.AwardGridSortOrder != null) 
							&& this.Model.AwardGridSortOrder.HasValue))
				{
					if (this.Model.AwardGridSortOrder.Value.Equals("AwardApprovalDateASC"))
					{
						tdApprovalDateCol.OrderByButton.CssClass = "OrderByButtonASC";
					}
					else if (this.Model.AwardGridSortOrder.Value.Equals("AwardApprovalDateDESC"))
					{
						tdApprovalDateCol.OrderByButton.CssClass = "OrderByButtonDESC";
					}
				}
				tdApprovalDateCol.OrderByButton.Controller = this;
				tdApprovalDateCol.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");
				global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger tdApprovalDateCol_AwardGridOrderBy;
				tdApprovalDateCol_AwardGridOrderBy = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
				tdApprovalDateCol_AwardGridOrderBy.AreaName = AREA_NAME;
				tdApprovalDateCol_AwardGridOrderBy.ControllerName = "BuyerWorkAreaSpecificAreaGrids";
				tdApprovalDateCol_AwardGridOrderBy.ActionName = "AwardGridOrderBy";
				tdApprovalDateCol_AwardGridOrderBy.UseAjax = true;
				tdApprovalDateCol_AwardGridOrderBy.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
								Name = "columnId",
								Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
									Value = "AwardApprovalDateCol"}},
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
								Name = "sort",
								Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
									Value = ("AwardApprovalDate" + this.SwapSortOrder(this.Model.AwardGridSortOrder.Value, "AwardApprovalDateASC"))}}});
				tdApprovalDateCol.OrderByButton.OnClick.Add(tdApprovalDateCol_AwardGridOrderBy);
				_grdAwardGrid.HeaderColumns.Add(tdApprovalDateCol);
				// Declare header column tdAwardStateCol for _grdAwardGrid.
				global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tdAwardStateCol;
				tdAwardStateCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.tdAwardStateCol@");
				// The Id matches the HeaderId of the state cell, whose row column is named
				// tdAwardStateRowCol to avoid clashing with this header's local name.
				tdAwardStateCol.Id = "grdAwardGrid_thAwardStateCol";
				tdAwardStateCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("State");
				tdAwardStateCol.DisplayOrderBy = true;
				tdAwardStateCol.OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton();
				tdAwardStateCol.OrderByButton.CssClass = "OrderByButton";
				if (((this.Model.AwardGridSortOrder != null) 
							&& this.Model.AwardGridSortOrder.HasValue))
				{
					if (this.Model.AwardGridSortOrder.Value.Equals("AwardStateASC"))
					{
						tdAwardStateCol.OrderByButton.CssClass = "OrderByButtonASC";
					}
					else if (this.Model.AwardGridSortOrder.Value.Equals("AwardStateDESC"))
					{
						tdAwardStateCol.OrderByButton.CssClass = "OrderByButtonDESC";
					}
				}
				tdAwardStateCol.OrderByButton.Controller = this;
				tdAwardStateCol.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");
				global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger tdAwardStateCol_AwardGridOrderBy;
				tdAwardStateCol_AwardGridOrderBy = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
				tdAwardStateCol_AwardGridOrderBy.AreaName = AREA_NAME;
				tdAwardStateCol_AwardGridOrderBy.ControllerName = "BuyerWorkAreaSpecificAreaGrids";
				tdAwardStateCol_AwardGridOrderBy.ActionName = "AwardGridOrderBy";
				tdAwardStateCol_AwardGridOrderBy.UseAjax = true;
				tdAwardStateCol_AwardGridOrderBy.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
								Name = "columnId",
								Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
									Value = "AwardStateCol"}},
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
								Name = "sort",
								Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
									Value = ("AwardState" + this.SwapSortOrder(this.Model.AwardGridSortOrder.Value, "AwardStateASC"))}}});
				tdAwardStateCol.OrderByButton.OnClick.Add(tdAwardStateCol_AwardGridOrderBy);
				_grdAwardGrid.HeaderColumns.Add(tdAwardStateCol);
				// Declare header column tdValueCol for _grdAwardGrid.
				global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tdValueCol;
				tdValueCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.tdValueCol@");
				// The Id matches the HeaderId of the value cell, which holds both a currency box
				// and a label.
				tdValueCol.Id = "grdAwardGrid_thAwardValueCol";
				tdValueCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Value");
				tdValueCol.DisplayOrderBy = true;
				tdValueCol.OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton();
				tdValueCol.OrderByButton.CssClass = "OrderByButton";
				if (((this.Model.AwardGridSortOrder != null) 
							&& this.Model.AwardGridSortOrder.HasValue))
				{
					if (this.Model.AwardGridSortOrder.Value.Equals("AwardValueASC"))
					{
						tdValueCol.OrderByButton.CssClass = "OrderByButtonASC";
					}
					else if (this.Model.AwardGridSortOrder.Value.Equals("AwardValueDESC"))
					{
						tdValueCol.OrderByButton.CssClass = "OrderByButtonDESC";
					}
				}
				tdValueCol.OrderByButton.Controller = this;
				tdValueCol.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");
				global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger tdValueCol_AwardGridOrderBy;
				tdValueCol_AwardGridOrderBy = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
				tdValueCol_AwardGridOrderBy.AreaName = AREA_NAME;
				tdValueCol_AwardGridOrderBy.ControllerName = "BuyerWorkAreaSpecificAreaGrids";
				tdValueCol_AwardGridOrderBy.ActionName = "AwardGridOrderBy";
				tdValueCol_AwardGridOrderBy.UseAjax = true;
				tdValueCol_AwardGridOrderBy.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
								Name = "columnId",
								Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
									Value = "AwardValueCol"}},
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
								Name = "sort",
								Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
									Value = ("AwardValue" + this.SwapSortOrder(this.Model.AwardGridSortOrder.Value, "AwardValueASC"))}}});
				tdValueCol.OrderByButton.OnClick.Add(tdValueCol_AwardGridOrderBy);
				// After this Add the grid has its five headers in display order: reference,
				// creation date, approval date, state, value.
				_grdAwardGrid.HeaderColumns.Add(tdValueCol);
				global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode> _grdAwardGridRowCreator;
				// The delegate receives a zero-based row index and one award item, and returns a
				// fully built row. It does not run here; the rows creator below invokes it once
				// per item when rows are produced.
				_grdAwardGridRowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode>(delegate (int rowIdxAwardGrid, AlneDex.Mvc.Marketplace.Tendering.Models.GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item)
				{
					global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow rowAwardGridRow;
					// Each row is parented to the grid stored in the field, which is why that
					// field had to be assigned earlier.
					rowAwardGridRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(this._grdAwardGrid, rowIdxAwardGrid);
					rowAwardGridRow.Controller = this;
					// Row visibility is copied from the grid at the moment each row is built, not
					// bound to it. Hiding the grid later does not hide rows already created.
					rowAwardGridRow.IsVisible = this._grdAwardGrid.IsVisible;
					global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn tdAwardReferenceCol;
					tdAwardReferenceCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowAwardGridRow);
					// Cell Ids carry no row index, so every row produces the same cell Id for a
					// given column. HeaderId ties the cell to its header.
					tdAwardReferenceCol.Id = "grdAwardGridtd_thAwardReferenceCol";
					tdAwardReferenceCol.HeaderId = "grdAwardGrid_thAwardReferenceCol";
					rowAwardGridRow.Columns.Add(tdAwardReferenceCol);
					global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink viewAwardViewLink;
					// The content of each cell is delegated to a separate initializer, which gets
					// the cell as parent, the current item and the row index. This row builder
					// only arranges the cells and their order.
					viewAwardViewLink = this.InitializeAwardViewLinkElement(tdAwardReferenceCol, item, rowIdxAwardGrid);
					tdAwardReferenceCol.Elements.Add(viewAwardViewLink);
					global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn tdAwardCreateDateCol;
					tdAwardCreateDateCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowAwardGridRow);
					tdAwardCreateDateCol.Id = "grdAwardGridtd_thAwardCreateDateCol";
					tdAwardCreateDateCol.HeaderId = "grdAwardGrid_thAwardCreateDateCol";
					rowAwardGridRow.Columns.Add(tdAwardCreateDateCol);
					global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox dtAwardCreateDate;
					dtAwardCreateDate = this.InitializeAwardCreateDateElement(tdAwardCreateDateCol, item, rowIdxAwardGrid);
					tdAwardCreateDateCol.Elements.Add(dtAwardCreateDate);
					global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn tdAwardApprovalDateCol;
					tdAwardApprovalDateCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowAwardGridRow);
					tdAwardApprovalDateCol.Id = "grdAwardGridtd_thAwardApprovalDateCol";
					tdAwardApprovalDateCol.HeaderId = "grdAwardGrid_thAwardApprovalDateCol";
					rowAwardGridRow.Columns.Add(tdAwardApprovalDateCol);
					global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox dtAwardApprovedDate;
					// The approval date cell receives two elements in this order, the approved
					// date box followed by the confirmation date box. Both render under the single
					// "Approval Date" header.
					dtAwardApprovedDate = this.InitializeAwardApprovedDateElement(tdAwardApprovalDateCol, item, rowIdxAwardGrid);
					tdAwardApprovalDateCol.Elements.Add(dtAwardApprovedDate);
					global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox dtAwardConfirmationDate;
					dtAwardConfirmationDate = this.InitializeAwardConfirmationDateElement(tdAwardApprovalDateCol, item, rowIdxAwardGrid);
					tdAwardApprovalDateCol.Elements.Add(dtAwardConfirmationDate);
					global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn tdAwardStateRowCol;
					tdAwardStateRowCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowAwardGridRow);
					tdAwardStateRowCol.Id = "grdAwardGridtd_thAwardStateCol";
					tdAwardStateRowCol.HeaderId = "grdAwardGrid_thAwardStateCol";
					rowAwardGridRow.Columns.Add(tdAwardStateRowCol);
					global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spAwardStateColAwardStateSpan;
					// The state cell contains a single span built from the item by its own
					// initializer.
					spAwardStateColAwardStateSpan = this.InitializeAwardStateColAwardStateSpanElement(tdAwardStateRowCol, item, rowIdxAwardGrid);
					tdAwardStateRowCol.Elements.Add(spAwardStateColAwardStateSpan);
					global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn tdAwardValueCol;
					tdAwardValueCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowAwardGridRow);
					tdAwardValueCol.Id = "grdAwardGridtd_thAwardValueCol";
					tdAwardValueCol.HeaderId = "grdAwardGrid_thAwardValueCol";
					rowAwardGridRow.Columns.Add(tdAwardValueCol);
					global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox nbAwardValue;
					// The value cell holds a currency box and then a label, both built from the
					// same item. Each cell is added to the row before its contents, so the row's
					// columns appear in header order.
					nbAwardValue = this.InitializeAwardValueNumericElement(tdAwardValueCol, item, rowIdxAwardGrid);
					tdAwardValueCol.Elements.Add(nbAwardValue);
					global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel lbAwardValue;
					lbAwardValue = this.InitializeAwardValueLabelElement(tdAwardValueCol, item, rowIdxAwardGrid);
					tdAwardValueCol.Elements.Add(lbAwardValue);
					// The finished row is returned to the rows creator, which decides how rows are
					// collected and rendered.
					return rowAwardGridRow;
				});
				// this.Model.AwardListGrid is evaluated once here and passed to the rows creator
				// together with the per-row delegate. Unlike the ValueNode delegate above, this
				// does not re-read the model property later.
				this._grdAwardGrid.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel>(this.Model.AwardListGrid, _grdAwardGridRowCreator);
				// The node identifier is set only when the award list exists. A null list skips
				// this block, and the grid is still registered below.
				if ((object.ReferenceEquals(this.Model.AwardListGrid, null) 
							== false))
				{
					// A disabled list also gets no node identifier.
					if (this.Model.AwardListGrid.IsEnabled)
					{
						Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _grdAwardGrid_NodeIdentifier;
						// The identifier wraps the model's award list and is named "grdAwardGrid",
						// the same as the grid's Id. It is stored back on the model node as
						// NodeId, linking the model collection to this view element.
						_grdAwardGrid_NodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.AwardListGrid);
						_grdAwardGrid_NodeIdentifier.Name = "grdAwardGrid";
						this.Model.AwardListGrid.NodeId = _grdAwardGrid_NodeIdentifier;
					}
				}
				// The finished grid is registered with the controller under the key "AwardGrid".
				// This happens only on the first, building call, because the guard skips the whole
				// block afterwards.
				this.AddViewElementInstance("AwardGrid", this._grdAwardGrid);
			}
		}
	}
}
#pragma warning restore 1591
