/*
 * Builds, on first use, the paged grid for the current amendment's amortization plan and registers
 * it with the controller. The grid reads its data through a lambda over the model's
 * FinancialSettings node. It gets five header columns and a row creator that builds a matching
 * five-cell row for each plan item. Paging is set up only when the plan node holds a value.
 * Several column visibilities are delegates, so they are evaluated against the model whenever they
 * are read, not once here.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System.Web.UI.WebControls;

	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;


	using Fenlalio.CommonLibrary.MvcBase.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;

	/// <summary>
	/// Class ChangeRequestSettingsForAmendmentSupportControllerGenerated.
	/// </summary>
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : 
		ProcedureDocumentControllerBase<ProcedureEditModel> 
	{
		#region AmortizantionPlanGrid

		/// <summary>
		/// Initializes the amortizantion plan grid element.
		/// </summary>
		public virtual void InitializeAmortizantionPlanGridElement()
		{
			// The grid field acts as a lazy cache, so the whole build runs once; later calls leave
			// the existing grid and its registration untouched.
			if (_grdAmortizantionPlanGrid == null)
			{
				// One wrapper instance is shared by HelpText and Title, so both resolve to the
				// same empty text.
				var emptyStringWrapper = new StringValueWrapper("");

				// ValueNode is a lambda, so the grid re-reads the AmortizationPlan node each time
				// it asks for its data rather than holding the node found now; ParentElement
				// places the grid inside the amortization plan cell.
				_grdAmortizantionPlanGrid = 
					new MVCViewGrid("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.grdAmortizantionPlanGrid")
				{
					Controller = this,
					Id = "grdAmortizantionPlanGrid",
					ValueNode = () => 
						base.Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan,
					ParentElement = this._trAmortizationPlanRowTdAmortizationPlanCell2,

					HelpText = emptyStringWrapper,
					Title = emptyStringWrapper,
					TableCssClass = "VortalGrid",
					IsSelectable = false
				};

				// Paging depends on the plan node's Value, because the child count and the
				// more-children flag are read from it; with no value the grid has no paginator at
				// all.
				if (base.Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan.Value != null)
				{
					// The paginator is seeded with the current child count and whether more
					// children remain, posts page changes back to the
					// AmortizantionPlanGridGoToPage action of this area and controller, and shows
					// 5 rows per page, since int.Parse("5") yields 5.
					var grdAmortizantionPlanGridMvcViewPaginatorGrid = new MVCViewGradualBindPaginatorGrid(
						base.Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan.Value.ChildNodesCount,
						base.Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan.Value.HasMoreChildNodes,
						_grdAmortizantionPlanGrid) { 
						PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger { AreaName = AREA_NAME, ActionName = "AmortizantionPlanGridGoToPage", ControllerName = CONTROLLER_NAME }, PageSize = int.Parse("5") };
					_grdAmortizantionPlanGrid.Paginators.Add(grdAmortizantionPlanGridMvcViewPaginatorGrid);
					// Adding the paginator to the collection is not enough by itself; setting it
					// as ActivePaginator is what makes the grid page through it.
					_grdAmortizantionPlanGrid.ActivePaginator = grdAmortizantionPlanGridMvcViewPaginatorGrid;
				}
				
				// Header columns are added in display order, and each row cell later points back
				// to one of them by HeaderId, so the Ids here and in the row creator must stay in
				// step.
				var thAmortizationSelectionCol = 
					new MVCViewGridHeaderColumn()
					{
						Id = "grdAmortizantionPlanGrid_thAmortizationSelectionCol",
						Text = new StringValueWrapper(string.Empty),

						DisplayOrderBy = false,
						Width = new Unit("10%")
					};
				_grdAmortizantionPlanGrid.HeaderColumns.Add(thAmortizationSelectionCol);
				

				var thPaymentCol = 
					new MVCViewGridHeaderColumn("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.tdPaymentCol@")
					{
						Id = "grdAmortizantionPlanGrid_thPaymentCol",
						Text = new StringValueWrapper("Payment"),

						DisplayOrderBy = false,
						Width = new Unit("40%")
					};
				_grdAmortizantionPlanGrid.HeaderColumns.Add(thPaymentCol);

				// Visibility is a delegate, so hiding DefinePaymentPlan in the model hides this
				// column the next time the grid is rendered.
				var thPaymentPlanValueCol = 
					new MVCViewGridHeaderColumn("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.tdPaymentPlanValueCol@")
					{
						Id = "grdAmortizantionPlanGrid_thPaymentPlanValueCol",
						Text = new StringValueWrapper("% of Payment"),

						IsVisible = new DelegateValueWrapper<bool?>(() => 
							base.Model.CurrentAmendment.Value.FinancialSettings.Value.DefinePaymentPlan.IsVisible),
						DisplayOrderBy = false,
						Width = new Unit("30%")
					};
				_grdAmortizantionPlanGrid.HeaderColumns.Add(thPaymentPlanValueCol);

				// Because && binds tighter than ||, this reads as AdvancePayments' value OR
				// (DefinePaymentPlan hidden AND AdvancePayments visible). For example, with the
				// advance-payments value false, DefinePaymentPlan hidden and AdvancePayments
				// visible, the column shows; it also shows whenever the advance-payments value is
				// true.
				var thAmortizationValueCol = 
					new MVCViewGridHeaderColumn("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.tdAmortizationValueCol@")
					{
						Id = "grdAmortizantionPlanGrid_thAmortizationValueCol",
						Text = new StringValueWrapper("% of amortization"),

						IsVisible =	new DelegateValueWrapper<bool?>(()	=> base.Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayments.Value.
																			Value	|| !base.Model.CurrentAmendment.Value.FinancialSettings.Value.
																			DefinePaymentPlan.IsVisible && base.Model.CurrentAmendment.Value.
																			FinancialSettings.Value.AdvancePayments.IsVisible),
						DisplayOrderBy = false,
						Width = new Unit("30%")
					};
				_grdAmortizantionPlanGrid.HeaderColumns.Add(thAmortizationValueCol);

				// The edit column shows only when DefinePaymentPlan is both visible and enabled,
				// and it is the only column with no width.
				var thPaymentRowEdit = 
					new MVCViewGridHeaderColumn()
					{
						Id = "grdAmortizantionPlanGrid_thPaymentRowEdit",
						Text = new StringValueWrapper(string.Empty),

						IsVisible = new DelegateValueWrapper<bool?>(() => base.Model.CurrentAmendment.
									Value.FinancialSettings.Value.DefinePaymentPlan.IsVisible && 
									base.Model.CurrentAmendment.Value.FinancialSettings.Value.DefinePaymentPlan.IsEnabled),
						DisplayOrderBy = false
					};
				_grdAmortizantionPlanGrid.HeaderColumns.Add(thPaymentRowEdit);
				
				// For each plan item and its row index, the function builds one row whose five
				// cells mirror the headers in order. Each cell holds the element returned by an
				// Initialize…Element call that receives the cell, the item and the row index.
				System.Func<int, AmortizationPlanModelValueNode, MVCViewGridRow> rowCreatorFuncGrdAmortizantionPlanGrid = 
					(rowIdxAmortizantionPlanGrid, item) => 
					{ 
						// The row takes its visibility from the grid's IsVisible when the row is
						// created.
						var trAmortizantionPlanGridRow = 
							new MVCViewGridRow(_grdAmortizantionPlanGrid, rowIdxAmortizantionPlanGrid)
							{
								Controller = this,
								IsVisible = _grdAmortizantionPlanGrid.IsVisible
							};

						// Cell Ids are the same in every row; the row index passed to the element
						// initializers is what tells rows apart.
						var tdAmortizationSelectionCol = 
							new MVCViewGridColumn(trAmortizantionPlanGridRow)
							{
								Id = "grdAmortizantionPlanGridtd_thAmortizationSelectionCol",
								HeaderId = "grdAmortizantionPlanGrid_thAmortizationSelectionCol",
								Width = new Unit("10%")
							};
						trAmortizantionPlanGridRow.Columns.Add(tdAmortizationSelectionCol);

						var grdAmortizantionPlanGridamortizationSelectionCheckbox = 
							InitializeAmortizationSelectionCheckboxElement(tdAmortizationSelectionCol, item, rowIdxAmortizantionPlanGrid);
						tdAmortizationSelectionCol.Elements.Add(grdAmortizantionPlanGridamortizationSelectionCheckbox);

						var tdPaymentCol = 
							new MVCViewGridColumn(trAmortizantionPlanGridRow)
							{
								Id = "grdAmortizantionPlanGridtd_thPaymentCol",
								HeaderId = "grdAmortizantionPlanGrid_thPaymentCol",
								Width = new Unit("40%")
							};
						trAmortizantionPlanGridRow.Columns.Add(tdPaymentCol);

						var grdAmortizantionPlanGridPaymentIdSpan = InitializePaymentIdSpanElement(tdPaymentCol, item, rowIdxAmortizantionPlanGrid);
						tdPaymentCol.Elements.Add(grdAmortizantionPlanGridPaymentIdSpan);
						
						// This cell repeats its header's visibility condition, so the header and
						// the body cells appear and hide together.
						var tdPaymentPlanValueCol = 
							new MVCViewGridColumn(trAmortizantionPlanGridRow)
							{
								Id = "grdAmortizantionPlanGridtd_thPaymentPlanValueCol",
								HeaderId = "grdAmortizantionPlanGrid_thPaymentPlanValueCol",
								Width = new Unit("30%"),

								IsVisible = new DelegateValueWrapper<bool?>(() => 
									base.Model.CurrentAmendment.Value.FinancialSettings.Value.DefinePaymentPlan.IsVisible)

							};
						trAmortizantionPlanGridRow.Columns.Add(tdPaymentPlanValueCol);


						var grdAmortizantionPlanGridpaymentPlanValueNumberBox = 
							InitializePaymentPlanValueElement(tdPaymentPlanValueCol, item, rowIdxAmortizantionPlanGrid);
						tdPaymentPlanValueCol.Elements.Add(grdAmortizantionPlanGridpaymentPlanValueNumberBox);
						
						// This is the same precedence-sensitive condition as its header; a change
						// to one must be made to the other or the header and cells will no longer
						// line up.
						var tdAmortizationValueCol = 
							new MVCViewGridColumn(trAmortizantionPlanGridRow)
							{
								Id = "grdAmortizantionPlanGridtd_thAmortizationValueCol",
								HeaderId = "grdAmortizantionPlanGrid_thAmortizationValueCol",
								Width = new Unit("30%"),

								IsVisible = new DelegateValueWrapper<bool?>(() => base.Model.CurrentAmendment.Value.
											FinancialSettings.Value.AdvancePayments.Value.Value || !base.Model.CurrentAmendment.
											Value.FinancialSettings.Value.DefinePaymentPlan.IsVisible && base.Model.CurrentAmendment.
											Value.FinancialSettings.Value.AdvancePayments.IsVisible)
							};
						trAmortizantionPlanGridRow.Columns.Add(tdAmortizationValueCol);

						var grdAmortizantionPlanGridAmortizationValueNumberBox = 
							InitializeAmortizationValueElement(tdAmortizationValueCol, item, rowIdxAmortizantionPlanGrid);
						tdAmortizationValueCol.Elements.Add(grdAmortizantionPlanGridAmortizationValueNumberBox);

						// Like its header, this cell is visible only when DefinePaymentPlan is
						// both visible and enabled.
						var tdPaymentRowEdit = 
							new MVCViewGridColumn(trAmortizantionPlanGridRow)
							{
								Id = "grdAmortizantionPlanGridtd_thPaymentRowEdit",
								HeaderId = "grdAmortizantionPlanGrid_thPaymentRowEdit",
								IsVisible = new DelegateValueWrapper<bool?>(() => 
									base.Model.CurrentAmendment.Value.FinancialSettings.Value.DefinePaymentPlan.IsVisible
									&& base.Model.CurrentAmendment.Value.FinancialSettings.Value.DefinePaymentPlan.IsEnabled)
							};
						trAmortizantionPlanGridRow.Columns.Add(tdPaymentRowEdit);

						var grdAmortizantionPlanGridlnkEditP3Gen = 
							InitializeEditLinkP3GenElement(tdPaymentRowEdit, item, rowIdxAmortizantionPlanGrid);
						tdPaymentRowEdit.Elements.Add(grdAmortizantionPlanGridlnkEditP3Gen);
						
						return trAmortizantionPlanGridRow;
						
					} ;
				
				// The row creator pairs the plan collection node with the row function, so rows
				// come from the plan's items passed through that function.
				_grdAmortizantionPlanGrid.RowCreator =
					new MVCViewGridCollectionValueNodeRowsCreator<AmortizationPlanModelValueNode,
						AmortizationPlanModel>(
							base.Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan,
							rowCreatorFuncGrdAmortizantionPlanGrid);
					
				// A node identifier is attached only when the amendment and its financial settings
				// have values, the plan node exists and it is enabled; a disabled plan keeps
				// whatever NodeId it already had.
				if (base.Model.CurrentAmendment.HasValue && 
					base.Model.CurrentAmendment.Value.FinancialSettings.HasValue &&
					base.Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan != null &&
					base.Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan.IsEnabled)
				{
					var nodeIdAmortizantionPlanGrid = new MVCViewElementNodeIdentifier(
						base.Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan);
					// The identifier's name matches the grid Id, which links the plan node to this
					// grid.
					nodeIdAmortizantionPlanGrid.Name = "grdAmortizantionPlanGrid";
					base.Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan.NodeId = nodeIdAmortizantionPlanGrid;
				}

				// Registration happens inside the lazy block, so the grid is added under the key
				// "AmortizantionPlanGrid" exactly once.
				AddViewElementInstance("AmortizantionPlanGrid", _grdAmortizantionPlanGrid);
			}
		}
		#endregion

	}
}
