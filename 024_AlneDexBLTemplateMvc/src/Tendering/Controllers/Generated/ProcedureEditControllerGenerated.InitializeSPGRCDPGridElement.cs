/*
 * Builds, at most once per controller instance, the grid that shows the current request's SPGR
 * integration items, and registers it as a view element. It defines eleven header columns. It then
 * defines a row-creator delegate that builds one row per item with a matching cell under each
 * header, filling each cell through InitializeSPGRIntegration… and InitializeSPGR… element methods
 * that receive the cell, the item node and the row index. The grid is kept in the shared field
 * _grdSPGRCDPGrid and hangs under whatever _trSPGRTableRowTdCell1 holds at call time. The grid's
 * value node and row source are both the Items node of Model.CurrentRequest.Value.SPGRIntegration.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Models;
using Fenlalio.CommonLibrary.MvcLib.Validation.Models;
using Fenlalio.CommonLibrary.MvcLib.Validation.Validators;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Represents a MVC Controller that is responsible for managing messages and events for the ProcedureEditElementsGenerated view.
	/// </summary>
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		/// <summary>
		/// Virtual, so a derived controller can replace how the grid is built; later calls do
		/// nothing once _grdSPGRCDPGrid is set.
		/// </summary>
		public virtual void InitializeSPGRCDPGridElement()
		{
			// One wrapper instance is shared by the grid's HelpText and Title, so both render as
			// empty text.
			var emptyString = new StringValueWrapper("");
			// This null check is what makes the method idempotent; clearing the field would
			// rebuild the grid and register it again.
			if(_grdSPGRCDPGrid == null)
			{
				// ValueNode is a lambda, so the Items node is looked up from Model when the grid
				// asks for it, not captured here. IsSelectable is false, so row selection is left
				// to the checkbox column built below.
				_grdSPGRCDPGrid = new MVCViewGrid("BusinessLine.Tendering.ProcedureEdit.grdSPGRCDPGrid") {Controller  = this, Id = "grdSPGRCDPGrid", ValueNode = () => Model.CurrentRequest.Value.SPGRIntegration.Value.Items, ParentElement = _trSPGRTableRowTdCell1, HelpText = emptyString, Title = emptyString, TableCssClass = "FenlalioGrid", IsSelectable = false};
				// The selection and edit-action headers have a null key and empty text, giving
				// caption-less columns above the checkbox and the edit controls.
				var thSPGRSelectionCol = new MVCViewGridHeaderColumn(null) { Id = "grdSPGRCDPGrid_thSPGRSelectionCol", Text = new  StringValueWrapper(string.Empty), DisplayOrderBy = false};
				this._grdSPGRCDPGrid.HeaderColumns.Add(thSPGRSelectionCol);
				// Each captioned header gets a key ending in '@' plus a literal default caption;
				// every header Id is "grdSPGRCDPGrid_" plus the column name, which the cells below
				// repeat as HeaderId.
				var thSPGRCDPCodeCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdSPGRCDPCodeCol@") { Id = "grdSPGRCDPGrid_thSPGRCDPCodeCol", Text = new  StringValueWrapper("CDP Code"), DisplayOrderBy = false};
				this._grdSPGRCDPGrid.HeaderColumns.Add(thSPGRCDPCodeCol);
				// The BPIN column shows only when BPINItems is visible and ExpenseType equals
				// BusinessExpense, and then only if GeneralNationalBudget,
				// GeneralSystemOfParticipations, GeneralRoyaltySystem or OwnResourcesAGRI has a
				// value above 0, tested in that order. For example, with BusinessExpense,
				// GeneralNationalBudget null, GeneralSystemOfParticipations 0 and
				// GeneralRoyaltySystem 5, the result is true. With all four null or zero it is
				// false, and any other expense type is false. Wrapping the test in a delegate lets
				// visibility follow the model's current values.
				var thSPGRBPINCodeCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdSPGRBPINCodeCol@") { Id = "grdSPGRCDPGrid_thSPGRBPINCodeCol", Text = new  StringValueWrapper("BPIN Code"), IsVisible = new  DelegateValueWrapper<bool?>(()=>{if(Model.CurrentRequest.Value.BPINItems.IsVisible && Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.Value == AlneDex.Services.Marketplace.Contracts.ExternalIntegration.ExpenseTypeEnumDataContract.BusinessExpense){if(Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudget.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudget.Value > 0){return true;}if(Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.Value > 0){return true;}if(Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystem.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystem.Value > 0){return true;}if(Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRI.HasValue){return Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRI.Value > 0;}return false;}return false;})};
				thSPGRBPINCodeCol.DisplayOrderBy = false;
				this._grdSPGRCDPGrid.HeaderColumns.Add(thSPGRBPINCodeCol);
				var thSPGRTypeCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdSPGRTypeCol@") { Id = "grdSPGRCDPGrid_thSPGRTypeCol", Text = new  StringValueWrapper("Type"), DisplayOrderBy = false};
				this._grdSPGRCDPGrid.HeaderColumns.Add(thSPGRTypeCol);
				var thSPGRCDPStateCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdSIIFCDPStateCol@") { Id = "grdSPGRCDPGrid_thSPGRCDPStateCol", Text = new  StringValueWrapper("CDP State"), DisplayOrderBy = false};
				this._grdSPGRCDPGrid.HeaderColumns.Add(thSPGRCDPStateCol);
				// Total value, balance and value-to-use headers are right-aligned; their cells
				// carry the same style so figures line up under the captions.
				var thSPGRTotalValueCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdSPGRTotalValueCol@") { Id = "grdSPGRCDPGrid_thSPGRTotalValueCol", Text = new  StringValueWrapper("Total Value"), DisplayOrderBy = false, Attributes = {{"style","text-align:right;"}}};
				this._grdSPGRCDPGrid.HeaderColumns.Add(thSPGRTotalValueCol);
				var thSPGRBalanceCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdSPGRBalanceCol@") { Id = "grdSPGRCDPGrid_thSPGRBalanceCol", Text = new  StringValueWrapper("Balance"), DisplayOrderBy = false, Attributes = {{"style","text-align:right;"}}};
				this._grdSPGRCDPGrid.HeaderColumns.Add(thSPGRBalanceCol);
				var thSPGRValueToUseCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdSPGRValueToUseCol@") { Id = "grdSPGRCDPGrid_thSPGRValueToUseCol", Text = new  StringValueWrapper("Value to use"), DisplayOrderBy = false, Attributes = {{"style","text-align:right;"}}};
				this._grdSPGRCDPGrid.HeaderColumns.Add(thSPGRValueToUseCol);
				var thSPGRIntegrationStateCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdSPGRIntegrationStateCol@") { Id = "grdSPGRCDPGrid_thSPGRIntegrationStateCol", Text = new  StringValueWrapper("Integration State"), DisplayOrderBy = false};
				this._grdSPGRCDPGrid.HeaderColumns.Add(thSPGRIntegrationStateCol);
				var thSPGRItemStateCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdSPGRItemStateCol@") { Id = "grdSPGRCDPGrid_thSPGRItemStateCol", Text = new  StringValueWrapper("State"), DisplayOrderBy = false};
				this._grdSPGRCDPGrid.HeaderColumns.Add(thSPGRItemStateCol);
				// Header columns render in the order added; the row creator must add cells in this
				// same order, or cells shift under the wrong captions.
				var thSPGREditActionCol = new MVCViewGridHeaderColumn(null) { Id = "grdSPGRCDPGrid_thSPGREditActionCol", Text = new  StringValueWrapper(string.Empty), DisplayOrderBy = false};
				this._grdSPGRCDPGrid.HeaderColumns.Add(thSPGREditActionCol);
				// Called with a zero-based row index and one item's value node; returns a fully
				// built row. Each cell's HeaderId ties it to its header column above.
				System.Func<int, AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SPGRIntegrationItemModelValueNode, Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow> rowCreator =
						(rowIdxSPGRCDPGrid, item) => 
						{
							// The row takes the grid's IsVisible, so hiding the grid also hides
							// each row built from it.
							var row = new MVCViewGridRow(_grdSPGRCDPGrid, rowIdxSPGRCDPGrid, null) { Controller = this, IsVisible = _grdSPGRCDPGrid.IsVisible};
						
							// Cell Ids carry no row index and repeat across rows; the row index is
							// passed to each element initializer instead, so per-row identity
							// comes from the elements.
							var tdSPGRSelectionCol = new MVCViewGridColumn(row, null) { Id = "grdSPGRCDPGridtd_thSPGRSelectionCol", HeaderId = "grdSPGRCDPGrid_thSPGRSelectionCol"};
							row.Columns.Add(tdSPGRSelectionCol);
							// The checkbox is built by InitializeSPGRIntegrationCheckboxElement
							// for this item and row and is the cell's only element.
							var tdSPGRSelectionColCheckBoxElement = InitializeSPGRIntegrationCheckboxElement(tdSPGRSelectionCol, item, rowIdxSPGRCDPGrid);
							tdSPGRSelectionCol.Elements.Add(tdSPGRSelectionColCheckBoxElement);
							
							var tdSPGRCDPCodeCol = new MVCViewGridColumn(row, null) { Id = "grdSPGRCDPGridtd_thSPGRCDPCodeCol", HeaderId = "grdSPGRCDPGrid_thSPGRCDPCodeCol"};
							row.Columns.Add(tdSPGRCDPCodeCol);
							var tdSPGRCDPCodeColCDPCodeElement = InitializeSPGRIntegrationItemCDPCodeElement(tdSPGRCDPCodeCol, item, rowIdxSPGRCDPGrid);
							tdSPGRCDPCodeCol.Elements.Add(tdSPGRCDPCodeColCDPCodeElement);
							
							// The cell repeats the header's BPIN visibility test, so header and
							// cells hide together. If either copy of the condition changes, the
							// other must change with it, or the column's cells and caption fall
							// out of step.
							var tdSPGRBPINCodeCol = new MVCViewGridColumn(row, null) { Id = "grdSPGRCDPGridtd_thSPGRBPINCodeCol", HeaderId = "grdSPGRCDPGrid_thSPGRBPINCodeCol", IsVisible = new  DelegateValueWrapper<bool?>(()=>{if(Model.CurrentRequest.Value.BPINItems.IsVisible && Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.Value == AlneDex.Services.Marketplace.Contracts.ExternalIntegration.ExpenseTypeEnumDataContract.BusinessExpense){if(Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudget.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudget.Value > 0){return true;}if(Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.Value > 0){return true;}if(Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystem.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystem.Value > 0){return true;}if(Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRI.HasValue){return Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRI.Value > 0;}return false;}return false;})};
							row.Columns.Add(tdSPGRBPINCodeCol);
							var tdSPGRBPINCodeColBPINCodeElement = InitializeSPGRIntegrationItemBPINCodeElement(tdSPGRBPINCodeCol, item, rowIdxSPGRCDPGrid);
							tdSPGRBPINCodeCol.Elements.Add(tdSPGRBPINCodeColBPINCodeElement);
							
							var tdSPGRTypeCol = new MVCViewGridColumn(row, null) { Id = "grdSPGRCDPGridtd_thSPGRTypeCol", HeaderId = "grdSPGRCDPGrid_thSPGRTypeCol"};
							row.Columns.Add(tdSPGRTypeCol);
							// Each remaining data cell follows the same pattern: create the cell,
							// add it to the row, then add the one element its initializer returns
							// for this item and row.
							var tdSPGRTypeColTypeElement = InitializeSPGRIntegrationTypeElement(tdSPGRTypeCol, item, rowIdxSPGRCDPGrid);
							tdSPGRTypeCol.Elements.Add(tdSPGRTypeColTypeElement);
							
							var tdSPGRCDPStateCol = new MVCViewGridColumn(row, null) { Id = "grdSPGRCDPGridtd_thSPGRCDPStateCol", HeaderId = "grdSPGRCDPGrid_thSPGRCDPStateCol"};
							row.Columns.Add(tdSPGRCDPStateCol);
							var tdSPGRCDPStateColCDPStateElement = InitializeSPGRIntegrationCDPStateElement(tdSPGRCDPStateCol, item, rowIdxSPGRCDPGrid);
							tdSPGRCDPStateCol.Elements.Add(tdSPGRCDPStateColCDPStateElement);
							
							// Right alignment here matches the header's style attribute for the
							// same column.
							var tdSPGRTotalValueCol = new MVCViewGridColumn(row, null) { Id = "grdSPGRCDPGridtd_thSPGRTotalValueCol", HeaderId = "grdSPGRCDPGrid_thSPGRTotalValueCol", Attributes = {{"style","text-align:right;"}}};
							row.Columns.Add(tdSPGRTotalValueCol);
							var tdSPGRTotalValueColTotalValueElement = InitializeSPGRIntegrationTotalValueElement(tdSPGRTotalValueCol, item, rowIdxSPGRCDPGrid);
							tdSPGRTotalValueCol.Elements.Add(tdSPGRTotalValueColTotalValueElement);
							
							var tdSPGRBalanceCol = new MVCViewGridColumn(row, null) { Id = "grdSPGRCDPGridtd_thSPGRBalanceCol", HeaderId = "grdSPGRCDPGrid_thSPGRBalanceCol", Attributes = {{"style","text-align:right;"}}};
							row.Columns.Add(tdSPGRBalanceCol);
							var tdSPGRBalanceColBalanceElement = InitializeSPGRIntegrationBalanceElement(tdSPGRBalanceCol, item, rowIdxSPGRCDPGrid);
							tdSPGRBalanceCol.Elements.Add(tdSPGRBalanceColBalanceElement);
							
							var tdSPGRValueToUseCol = new MVCViewGridColumn(row, null) { Id = "grdSPGRCDPGridtd_thSPGRValueToUseCol", HeaderId = "grdSPGRCDPGrid_thSPGRValueToUseCol", Attributes = {{"style","text-align:right;"}}};
							row.Columns.Add(tdSPGRValueToUseCol);
							var tdSPGRValueToUseColValueToUseElement = InitializeSPGRIntegrationValueToUseElement(tdSPGRValueToUseCol, item, rowIdxSPGRCDPGrid);
							tdSPGRValueToUseCol.Elements.Add(tdSPGRValueToUseColValueToUseElement);
							
							var tdSPGRIntegrationStateCol = new MVCViewGridColumn(row, null) { Id = "grdSPGRCDPGridtd_thSPGRIntegrationStateCol", HeaderId = "grdSPGRCDPGrid_thSPGRIntegrationStateCol"};
							row.Columns.Add(tdSPGRIntegrationStateCol);
							var tdSPGRIntegrationStateColIntegrationStateElement = InitializeSPGRIntegrationStateElement(tdSPGRIntegrationStateCol, item, rowIdxSPGRCDPGrid);
							tdSPGRIntegrationStateCol.Elements.Add(tdSPGRIntegrationStateColIntegrationStateElement);
							
							// The state cell is the only one holding two elements: an
							// invalid-state span followed by a valid-state span, both built for
							// the same item and row.
							var tdSPGRItemStateCol = new MVCViewGridColumn(row, null) { Id = "grdSPGRCDPGridtd_thSPGRItemStateCol", HeaderId = "grdSPGRCDPGrid_thSPGRItemStateCol"};
							row.Columns.Add(tdSPGRItemStateCol);
							var tdSPGRItemStateColInvalidStateSpanValueElement = InitializeSPGRInvalidStateSpanValueElement(tdSPGRItemStateCol, item, rowIdxSPGRCDPGrid);
							tdSPGRItemStateCol.Elements.Add(tdSPGRItemStateColInvalidStateSpanValueElement);
							var tdSPGRItemStateColValidStateSpanValueElement = InitializeSPGRValidStateSpanValueElement(tdSPGRItemStateCol, item, rowIdxSPGRCDPGrid);
							tdSPGRItemStateCol.Elements.Add(tdSPGRItemStateColValidStateSpanValueElement);
							
							var tdSPGREditActionCol = new MVCViewGridColumn(row, null) { Id = "grdSPGRCDPGridtd_thSPGREditActionCol", HeaderId = "grdSPGRCDPGrid_thSPGREditActionCol"};
							row.Columns.Add(tdSPGREditActionCol);
							// The edit-action cell gets the element returned by
							// InitializeSPGRIntegrationEditElement, under the caption-less header.
							var tdSPGREditActionColEditElements = InitializeSPGRIntegrationEditElement(tdSPGREditActionCol, item, rowIdxSPGRCDPGrid);
							tdSPGREditActionCol.Elements.Add(tdSPGREditActionColEditElements);
							// The row is returned with all eleven cells in header order; the rows
							// creator below collects it into the grid.
							return row;					
						};
					
				// The rows creator pairs the Items collection node with rowCreator. It reads
				// CurrentRequest.Value and SPGRIntegration.Value directly, without the HasValue
				// checks used just after.
				_grdSPGRCDPGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SPGRIntegrationItemModelValueNode, AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SPGRIntegrationItemModel> (Model.CurrentRequest.Value.SPGRIntegration.Value.Items, rowCreator);
				// A node identifier is attached only when the request and its SPGRIntegration both
				// have values and Items is non-null and enabled. Otherwise the Items node keeps
				// whatever NodeId it already had.
				if(Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.SPGRIntegration.HasValue && (Model.CurrentRequest.Value.SPGRIntegration.Value.Items != null && Model.CurrentRequest.Value.SPGRIntegration.Value.Items.IsEnabled))
				{
					var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.SPGRIntegration.Value.Items);
					// The identifier is named after the grid's Id, linking the Items node to
					// grdSPGRCDPGrid.
					nodeId.Name = "grdSPGRCDPGrid";
					Model.CurrentRequest.Value.SPGRIntegration.Value.Items.NodeId = nodeId;
				}
				// The grid is registered under "SPGRCDPGrid", without the "grd" prefix used in its
				// Id; lookups of this view element must use this key.
				AddViewElementInstance("SPGRCDPGrid", _grdSPGRCDPGrid);
			}		
		}
	}
}
