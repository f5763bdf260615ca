/*
 * Builds, once per controller instance, the grid that lists the amortization plan held under the
 * current request's financial settings, and registers it with the controller under the key
 * "AmortizantionPlanGrid". The grid reaches the plan node through a delegate, so each read goes
 * back to the model. Five header columns are declared first. Each data row then gets five cells
 * that point back at those headers by id, and the editor inside each cell comes from a separate
 * Initialize...Element method that receives the cell, the row item and its index. Paging and the
 * node identifier are added only when the plan value exists or the plan is enabled at build time.
 */
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Localization;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase.Models;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Represents procedure edit controller generated class
	/// </summary>
	public abstract partial class ProcedureEditControllerGenerated: ProcedureDocumentControllerBase<ProcedureEditModel>
    {
		/// <summary>
		/// Repeated calls do nothing once the cached grid field is set, so edits to columns or rows
		/// here only affect a controller whose grid has not been built yet.
		/// </summary>
		public virtual void InitializeAmortizantionPlanGridElement()
		{
			if (_grdAmortizantionPlanGrid == null)
			{
				// One wrapper instance serves as both HelpText and Title, so a value later set on
				// it shows up in both places.
				StringValueWrapper instanTitleHelpStringValueWrapper = new StringValueWrapper("");

				ProcedureEditControllerGenerated thisController = this;

				// ValueNode is a lambda, so the grid reads whatever plan node the model holds at
				// that moment. ParentElement places the grid inside the amortization plan table
				// cell, which must already be initialized or the parent is null.
				_grdAmortizantionPlanGrid = new MVCViewGrid("BusinessLine.Tendering.ProcedureEdit.grdAmortizantionPlanGrid")
				{
					 Controller = this,
					 Id = "grdAmortizantionPlanGrid",
					 ValueNode = () => Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan,
					 ParentElement = this._trAmortizationPlanRowTdAmortizationPlanCell2,
					 HelpText = instanTitleHelpStringValueWrapper,
					 Title = instanTitleHelpStringValueWrapper,
					 TableCssClass = "FenlalioGrid",

					 IsSelectable = false,

				};

		#region Paging Initialization

				// Paging is attached only if the plan node already has a value when the grid is
				// first built. If it is null here, this method never adds a paginator.
				if(Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan.Value != null)
				{
					// The paginator is seeded with the node's current child count and its
					// HasMoreChildNodes flag. With a page size of 5, a plan of 12 items would show
					// as pages of 5, 5 and 2.
					MVCViewGradualBindPaginatorGrid gridPaginator = new MVCViewGradualBindPaginatorGrid(Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan.Value.ChildNodesCount, Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan.Value.HasMoreChildNodes, _grdAmortizantionPlanGrid)
					{
						PageSize = int.Parse("5")
					};

					// Adding to Paginators alone is not enough; the same instance must also be set
					// as ActivePaginator on the next line.
					_grdAmortizantionPlanGrid.Paginators.Add(gridPaginator);
					_grdAmortizantionPlanGrid.ActivePaginator = gridPaginator;
				}

				#endregion Paging Initialization

				#region Column definitions

				#region thAmortizationSelectionCol

				// The selection column header has empty text and no resource key; it heads the
				// checkbox cells.
				var thAmortizationSelectionColCol = new MVCViewGridHeaderColumn()
				{
					Id = "grdAmortizantionPlanGrid_thAmortizationSelectionCol",
					Text = new StringValueWrapper(string.Empty),
					DisplayOrderBy = false,
					Width = new Unit("10%")
				};

				_grdAmortizantionPlanGrid.HeaderColumns.Add(thAmortizationSelectionColCol);

				#endregion

				#region thPaymentCol

				// Header ids such as "grdAmortizantionPlanGrid_thPaymentCol" are the values that
				// the row cells reference through HeaderId, so renaming one requires renaming the
				// other.
				var thPaymentColCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdPaymentCol@")
				{
					Id = "grdAmortizantionPlanGrid_thPaymentCol",
					Text = new StringValueWrapper("Payment"),
					DisplayOrderBy = false,
					Width = new Unit("60%")
				};

				_grdAmortizantionPlanGrid.HeaderColumns.Add(thPaymentColCol);

				#endregion

				#region thPaymentPlanValueCol

				var thPaymentPlanValueColCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdPaymentPlanValueCol@")
				{
					Id = "grdAmortizantionPlanGrid_thPaymentPlanValueCol",
					Text = new StringValueWrapper("% of Payment"),
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.FinancialSettings.Value.DefinePaymentPlan!=null && Model.CurrentRequest.Value.FinancialSettings.Value.DefinePaymentPlan.IsVisible),
					DisplayOrderBy = false,
					Width = new Unit("30%")
				};

				_grdAmortizantionPlanGrid.HeaderColumns.Add(thPaymentPlanValueColCol);

				#endregion

				#region thAmortizationValueCol

				var thAmortizationValueColCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdAmortizationValueCol@")
				{
					Id = "grdAmortizantionPlanGrid_thAmortizationValueCol",
					Text = new StringValueWrapper("% of amortization"),
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.FinancialSettings.Value.DefinePaymentPlan != null && (Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePayments.Value.Value || !Model.CurrentRequest.Value.FinancialSettings.Value.DefinePaymentPlan.IsVisible && Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePayments.IsVisible)),
					DisplayOrderBy = false,
					Width = new Unit("30%")
				};

				_grdAmortizantionPlanGrid.HeaderColumns.Add(thAmortizationValueColCol);

				#endregion

				#region thPaymentRowEdit

				var thPaymentRowEditCol = new MVCViewGridHeaderColumn()
				{
					Id = "grdAmortizantionPlanGrid_thPaymentRowEdit",
					Text = new StringValueWrapper(string.Empty),
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.FinancialSettings.Value.DefinePaymentPlan != null && Model.CurrentRequest.Value.FinancialSettings.Value.DefinePaymentPlan.IsVisible && Model.CurrentRequest.Value.FinancialSettings.Value.DefinePaymentPlan.IsEnabled && Model.FinancialSettingsEditable != null && Model.FinancialSettingsEditable.Value != null ? Model.FinancialSettingsEditable.Value.Value : false),
					DisplayOrderBy = false
				};

				_grdAmortizantionPlanGrid.HeaderColumns.Add(thPaymentRowEditCol);

				#endregion

				#endregion

				#region Row definitions

				System.Func<int, AmortizationPlanModelValueNode, MVCViewGridRow> amortizantionPlanGridRowCreator = null;

				if(amortizantionPlanGridRowCreator == null)
					amortizantionPlanGridRowCreator = (rowIdxAmortizantionPlanGrid, item) =>
					{
							// Every row receives this controller and the grid's IsVisible value.
							// Its row index is passed on to each cell's element initializer.
							MVCViewGridRow row = new MVCViewGridRow(_grdAmortizantionPlanGrid, rowIdxAmortizantionPlanGrid)
							{
								Controller = this,
								IsVisible = _grdAmortizantionPlanGrid.IsVisible


							};

							#region tdAmortizationSelectionCol

							// The cell Id is the same in every row. What links the cell to its
							// column is HeaderId, which must match the header Id exactly.
							var tdAmortizationSelectionColCol = new MVCViewGridColumn(row)
							{
								Id = "grdAmortizantionPlanGridtd_thAmortizationSelectionCol",
								HeaderId = "grdAmortizantionPlanGrid_thAmortizationSelectionCol",
								Width = new Unit("10%")
							};

							row.Columns.Add(tdAmortizationSelectionColCol);

							// The checkbox is built by its own initializer from the cell, the plan
							// item and the row index, and is then added to the cell's elements.
							MVCViewCheckBox tdAmortizationSelectionColCheckBox = InitializeAmortizationSelectionCheckboxElement(tdAmortizationSelectionColCol, item, rowIdxAmortizantionPlanGrid);
							tdAmortizationSelectionColCol.Elements.Add(tdAmortizationSelectionColCheckBox);

							#endregion

							#region tdPaymentCol

							var tdPaymentColCol = new MVCViewGridColumn(row)
							{
								Id = "grdAmortizantionPlanGridtd_thPaymentCol",
								HeaderId = "grdAmortizantionPlanGrid_thPaymentCol",
								Width = new Unit("60%")
							};

							row.Columns.Add(tdPaymentColCol);

							MVCViewSpan tdPaymentColSpanValue = InitializePaymentIdSpanElement(tdPaymentColCol, item, rowIdxAmortizantionPlanGrid);
							tdPaymentColCol.Elements.Add(tdPaymentColSpanValue);

							#endregion

							#region tdPaymentPlanValueCol

							var tdPaymentPlanValueColCol = new MVCViewGridColumn(row)
							{
								Id = "grdAmortizantionPlanGridtd_thPaymentPlanValueCol",
								HeaderId = "grdAmortizantionPlanGrid_thPaymentPlanValueCol",
								Width = new Unit("30%"),
								IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.FinancialSettings.Value.DefinePaymentPlan != null && Model.CurrentRequest.Value.FinancialSettings.Value.DefinePaymentPlan.IsVisible)
							};

							row.Columns.Add(tdPaymentPlanValueColCol);

							MvcViewNumericBox tdPaymentPlanValueColNumericBox = InitializePaymentPlanValueElement(tdPaymentPlanValueColCol, item, rowIdxAmortizantionPlanGrid);
							tdPaymentPlanValueColCol.Elements.Add(tdPaymentPlanValueColNumericBox);

							#endregion

							#region tdAmortizationValueCol

							var tdAmortizationValueColCol = new MVCViewGridColumn(row)
							{
								Id = "grdAmortizantionPlanGridtd_thAmortizationValueCol",
								HeaderId = "grdAmortizantionPlanGrid_thAmortizationValueCol",
								Width = new Unit("30%"),
								IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.FinancialSettings.Value.DefinePaymentPlan != null && (Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePayments.Value.Value || !Model.CurrentRequest.Value.FinancialSettings.Value.DefinePaymentPlan.IsVisible && Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePayments.IsVisible))
							};

							row.Columns.Add(tdAmortizationValueColCol);

							MvcViewNumericBox tdAmortizationValueColNumericBox = InitializeAmortizationValueElement(tdAmortizationValueColCol, item, rowIdxAmortizantionPlanGrid);
							tdAmortizationValueColCol.Elements.Add(tdAmortizationValueColNumericBox);

							#endregion

							#region thPaymentRowEdit

							var tdPaymentRowEditCol = new MVCViewGridColumn(row)
							{
								Id = "grdAmortizantionPlanGridtd_thPaymentRowEdit",
								HeaderId = "grdAmortizantionPlanGrid_thPaymentRowEdit",
								IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.FinancialSettings.Value.DefinePaymentPlan != null && Model.CurrentRequest.Value.FinancialSettings.Value.DefinePaymentPlan.IsVisible && Model.CurrentRequest.Value.FinancialSettings.Value.DefinePaymentPlan.IsEnabled && Model.FinancialSettingsEditable != null && Model.FinancialSettingsEditable.Value != null ? Model.FinancialSettingsEditable.Value.Value : false)
							};

							row.Columns.Add(tdPaymentRowEditCol);

							// The edit link for the row comes from its own initializer and
							// receives the same item and index as the other cells.
							MVCViewLink tdPaymentRowEditColLinkP3Gen = InitializeEditLinkP3GenElement(tdPaymentRowEditCol, item, rowIdxAmortizantionPlanGrid);
							tdPaymentRowEditCol.Elements.Add(tdPaymentRowEditColLinkP3Gen);

							#endregion

						return row;
					};

				// The lambda is stored as the typed row creator delegate, then paired with the
				// plan node. The collection rows creator uses it to turn the node's items into
				// grid rows.
				MVCViewGridRowCreator<AmortizationPlanModelValueNode> _grdAmortizantionPlanGridCollValueRowsCreator = amortizantionPlanGridRowCreator;
				_grdAmortizantionPlanGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AmortizationPlanModelValueNode, AmortizationPlanModel>(Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan, _grdAmortizantionPlanGridCollValueRowsCreator);

				#endregion
				// The identifier is set only when the request and financial settings both have
				// values and the plan node exists and is enabled. Otherwise the node keeps
				// whatever NodeId it already had.
				if (this.Model.CurrentRequest.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan != null && this.Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan.IsEnabled)
				{
					MVCViewElementNodeIdentifier grdAmortizantionPlanGridNodeIden = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan);
					grdAmortizantionPlanGridNodeIden.Name = "grdAmortizantionPlanGrid";
					this.Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan.NodeId = grdAmortizantionPlanGridNodeIden;
				}
				// Registration comes last, after the columns, the row creator and any paginator
				// are in place. The key drops the "grd" prefix used by the grid's Id.
				AddViewElementInstance("AmortizantionPlanGrid", _grdAmortizantionPlanGrid);
			}
		}
	}
}
