/*
 * Builds the grid view element that lists the current request's BPIN items, together with the
 * checkbox shown in each grid row. InitializeBPINGridElement creates the grid once and binds it to
 * Model.CurrentRequest.Value.BPINItems. It adds five header columns and installs a row-creator
 * delegate. For each item and row index, that delegate builds five matching cells and fills them
 * through per-row Initialize methods, one of which is InitializeBPINCheckboxElement. The grid is
 * then registered under "BPINGrid". The checkbox posts an Ajax call to UpdateSelectedBPINItems
 * with the item id and the checkbox value.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
	public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<ProcedureEditModel> {
		/// <summary>
		/// Cached grid instance. It stays null until InitializeBPINGridElement runs, and the null
		/// check there makes later calls do nothing.
		/// </summary>
		protected MVCViewGrid _grdBPINGrid;
		
		#region Element: grdBPINGrid
		
		/// <summary>
		/// Initializes element: grdBPINGrid
		/// </summary>
		public virtual void InitializeBPINGridElement() {
			if(_grdBPINGrid == null) {
				var tempInstanceHelpText = new StringValueWrapper("");
				var tempInTitle = new StringValueWrapper("");
		
					// ValueNode is a lambda, so the BPINItems node is read whenever the grid
					// evaluates it, not once here. The parent is whatever _trBPINTableRowTdCell1
					// holds at this moment.
					var tempInstance = new MVCViewGrid("BusinessLine.Tendering.ProcedureEdit.grdBPINGrid") {
						Controller = this,
						Id = "grdBPINGrid",
						ValueNode = () => Model.CurrentRequest.Value.BPINItems,
						ParentElement = _trBPINTableRowTdCell1,
						HelpText = tempInstanceHelpText,
						Title = tempInTitle,
						TableCssClass = "FenlalioGrid",
						IsSelectable = false,
					};

					// The row-creator lambda reads the _grdBPINGrid field each time it runs, so
					// rows built later see this instance and its current IsVisible.
					_grdBPINGrid = tempInstance;

				// Headers are added in the same order as the cells the row creator adds, and each
				// cell's HeaderId matches one of these Ids. The selection and validation headers
				// have a null key and empty text, while the other three carry a key and default
				// caption.
				var tempRowIdxBPINSelectionColHeaderColumn = new MVCViewGridHeaderColumn(null) {
						Id = "grdBPINGrid_thBPINSelectionCol",
						Text = new StringValueWrapper(string.Empty),
						DisplayOrderBy = false
					};
					_grdBPINGrid.HeaderColumns.Add(tempRowIdxBPINSelectionColHeaderColumn);
				var tempRowIdxBPINCodeColHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdBPINCodeCol@") {
						Id = "grdBPINGrid_thBPINCodeCol",
						Text = new StringValueWrapper("BPIN Code"),
						DisplayOrderBy = false
					};
					_grdBPINGrid.HeaderColumns.Add(tempRowIdxBPINCodeColHeaderColumn);
				var tempRowIdxBPINYearColHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdBPINYearCol@") {
						Id = "grdBPINGrid_thBPINYearCol",
						Text = new StringValueWrapper("Year"),
						DisplayOrderBy = false
					};
					_grdBPINGrid.HeaderColumns.Add(tempRowIdxBPINYearColHeaderColumn);
				var tempRowIdxBPInStateColHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdBPInStateCol@") {
						Id = "grdBPINGrid_thBPInStateCol",
						Text = new StringValueWrapper("State"),
						DisplayOrderBy = false
					};
					_grdBPINGrid.HeaderColumns.Add(tempRowIdxBPInStateColHeaderColumn);
				var tempRowIdxBPINValidationColHeaderColumn = new MVCViewGridHeaderColumn(null) {
						Id = "grdBPINGrid_thBPINValidationCol",
						Text = new StringValueWrapper(string.Empty),
						DisplayOrderBy = false
					};
					_grdBPINGrid.HeaderColumns.Add(tempRowIdxBPINValidationColHeaderColumn);


						// Called with a row index and the item for that row. The index ends up in
						// child element ids, so row 2's checkbox gets the id "chkBPINCheckbox_2".
						System.Func<int, BPINItemModelValueNode, MVCViewGridRow> grdBPINGridRowCreator = (rowIdxBPINGrid, item) => {
							var row = new MVCViewGridRow(_grdBPINGrid, rowIdxBPINGrid, null) {
								Controller = this
							};
							// Visibility is copied from the grid when the row is created. It does
							// not follow later changes to the grid's visibility.
							row.IsVisible = _grdBPINGrid.IsVisible;

							var bPINSelectionColColumn = new MVCViewGridColumn(row, null) {
								Id = "grdBPINGridtd_thBPINSelectionCol",
								HeaderId = "grdBPINGrid_thBPINSelectionCol"
							};
							row.Columns.Add(bPINSelectionColColumn);
							bPINSelectionColColumn.Elements.Add(InitializeBPINCheckboxElement(bPINSelectionColColumn, item, rowIdxBPINGrid));

							var bPINCodeColColumn = new MVCViewGridColumn(row, null) {
								Id = "grdBPINGridtd_thBPINCodeCol",
								HeaderId = "grdBPINGrid_thBPINCodeCol"
							};
							row.Columns.Add(bPINCodeColColumn);
							bPINCodeColColumn.Elements.Add(InitializeBPINCodeValueTextBoxElement(bPINCodeColColumn, item, rowIdxBPINGrid));

							var bPINYearColColumn = new MVCViewGridColumn(row, null) {
								Id = "grdBPINGridtd_thBPINYearCol",
								HeaderId = "grdBPINGrid_thBPINYearCol"
							};
							row.Columns.Add(bPINYearColColumn);
							bPINYearColColumn.Elements.Add(InitializeBPINYearComboElement(bPINYearColColumn, item, rowIdxBPINGrid));

							var bPInStateColColumn = new MVCViewGridColumn(row, null) {
								Id = "grdBPINGridtd_thBPInStateCol",
								HeaderId = "grdBPINGrid_thBPInStateCol"
							};
							row.Columns.Add(bPInStateColColumn);
							// Both state labels go into the same cell. Whether each one shows is
							// left to its own Initialize method.
							bPInStateColColumn.Elements.Add(InitializesBPINStateNotValidLabelElement(bPInStateColColumn, item, rowIdxBPINGrid));
							bPInStateColColumn.Elements.Add(InitializeBPINStateValidLabelElement(bPInStateColColumn, item, rowIdxBPINGrid));

							var bPINValidationColColumn = new MVCViewGridColumn(row, null) {
								Id = "grdBPINGridtd_thBPINValidationCol",
								HeaderId = "grdBPINGrid_thBPINValidationCol"
							};
							row.Columns.Add(bPINValidationColColumn);
							// The validation cell holds three elements, added in this order: a
							// consult button, a consult link and a details popup.
							bPINValidationColColumn.Elements.Add(InitializeBPINConsultButtonElement(bPINValidationColColumn, item, rowIdxBPINGrid));
							bPINValidationColColumn.Elements.Add(InitializeBpinConsultLinkElement(bPINValidationColColumn, item, rowIdxBPINGrid));
							bPINValidationColColumn.Elements.Add(InitializeBPINDetailsViewPopupElement(bPINValidationColColumn, item, rowIdxBPINGrid));

							return row;
						};
			
					// The rows creator pairs the BPINItems collection with the delegate above, so
					// one row is built per item in that collection.
					_grdBPINGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<BPINItemModelValueNode, BPINItemModel>(Model.CurrentRequest.Value.BPINItems, grdBPINGridRowCreator);

				// The node id is set only when a request exists, its BPINItems is non-null and
				// that node is enabled. Otherwise the node keeps whatever NodeId it already had.
				if(Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.BPINItems != null && Model.CurrentRequest.Value.BPINItems.IsEnabled) {
					MVCViewElementNodeIdentifier grdBPINGridIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.BPINItems);
					grdBPINGridIdentifier.Name = "grdBPINGrid";
					Model.CurrentRequest.Value.BPINItems.NodeId = grdBPINGridIdentifier;
				}

						
				// The grid is registered under the key "BPINGrid", which differs from its element
				// Id "grdBPINGrid".
				AddViewElementInstance("BPINGrid", _grdBPINGrid);
			}
		}
		
		#endregion // grdBPINGrid

		#region Element: chkBPINCheckbox

		/// <summary>
		/// Initializes element: chkBPINCheckbox
		/// </summary>
		public virtual MVCViewCheckBox InitializeBPINCheckboxElement(MVCViewElement bPINSelectionColColumn, BPINItemModelValueNode item, int rowIdxBPINGrid) {
			var tempInstanceHelpText = new StringValueWrapper("");
			var tempInstanceTitle = new StringValueWrapper("");

			// Id and Name both end in the row index, so each row's checkbox is distinct. It is
			// enabled only when BPINItems is enabled, the perspective is not AmendmentRequest and
			// BudgetSettingsEditable is non-null with Value true. A null Value counts as false, so
			// the box is disabled in that case. Its initial state comes from the item's
			// IsSelected.
			var tempInstance = new MVCViewCheckBox("BusinessLine.Tendering.ProcedureEdit.chkBPINCheckbox@") {
						Controller = this,
						Id = string.Format("chkBPINCheckbox_{0}", rowIdxBPINGrid),
						Name = string.Format("chkBPINCheckbox_{0}", rowIdxBPINGrid),
						IsEnabled = Model.CurrentRequest.Value.BPINItems.IsEnabled && !(Model.CurrentPerspective.Equals(ProcedureEditPerspectiveEnum.AmendmentRequest)) && Model.BudgetSettingsEditable != null && (Model.BudgetSettingsEditable.Value ?? false),
						ParentElement = bPINSelectionColColumn,
						HelpText = tempInstanceHelpText,
						Title = tempInstanceTitle,
						Value = item.Value.IsSelected
					};
			// The trigger's "value" argument refers to this local through a lambda, with URI
			// encoding requested. That way the argument points at the checkbox itself rather than
			// at a value copied when the element is built.
			var chkBPINCheckbox = tempInstance;
					// On click, sends an Ajax POST to the UpdateSelectedBPINItems action of the
					// ProcedureEdit controller in AREA_NAME, with BlockForm set.
					chkBPINCheckbox.OnClick.Add(new MVCViewElementCallActionTrigger {
										AreaName = AREA_NAME, 
										ControllerName = "ProcedureEdit", 
										ActionName = "UpdateSelectedBPINItems",
										UseAjax = true,
										BlockForm = true,
										Method = HttpVerbs.Post,
										Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
											new MVCViewArgument { 
												// The item id is read from the row's item when the
												// checkbox is built, so each row posts its own id.
												Name = "itemId", 
												Value = (item).Value.Id
											}, 
											new MVCViewArgument { 
												Name = "value", 
												Value = new MVCViewFormElementArgumentValue { Element = () => chkBPINCheckbox, AddEncodeUri = true }
											}
										})
				});

			// Passes the "ProcedureEdit.UpdateSelectedBPINItems" action key to the base class
			// together with this checkbox. The trigger above must already be attached before this
			// call.
			base.GetServiceActionConfiguration(new string[]{"ProcedureEdit.UpdateSelectedBPINItems"}, chkBPINCheckbox);

			return chkBPINCheckbox;
		}
		#endregion // chkBPINCheckbox
	}
}
