/*
 * Builds, once per controller instance, the grid view element that lists the SPGR integration
 * items of the current amendment, then registers it with the view. The grid is bound to the items
 * collection, given eleven header columns, and given a row creator that builds one cell per header
 * for each item. Each cell's content comes from a per-field Initialize...Element method that
 * receives the cell, the item and the row index. After the rows are set up, the items node may be
 * tagged with the grid's Id, and the grid is registered under the name "SPGRCDPGrid".
 */
using Newtonsoft.Json;
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common.Resources;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common.Security;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.Mvc.Tendering.Controllers;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;
using Fenlalio.CommonLibrary.MvcLib.Security;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.Mvc.Marketplace.ExternalIntegration;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.Mvc.Community.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
        /// <summary>
        /// Work only happens on the first call, while the grid field is still null. Later calls
        /// return at once and neither rebuild nor re-register the grid, so a changed model on the
        /// same controller does not reshape the columns.
        /// </summary>
        public virtual void InitializeSPGRCDPGridElement()
        {
			// One wrapper instance is shared by the grid's HelpText and Title below.
			StringValueWrapper strEmptyString = new StringValueWrapper("");

            // This null check is what makes the method idempotent. Registration at the end sits
            // inside it too, so the grid is added to the view instances at most once.
            if (_grdSPGRCDPGrid == null)
            {
				
			
				// ValueNode is a lambda, so the items node is looked up whenever it is read rather
				// than fixed here. ParentElement, by contrast, takes the current value of
				// _trSPGRTableRowTdCell1, so that element should be initialized before this method
				// runs. Grid-level selection is off, and per-row checkboxes in the first column
				// are used instead.
				_grdSPGRCDPGrid = new MVCViewGrid("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.grdSPGRCDPGrid")
				{
					Controller = this,
					Id = "grdSPGRCDPGrid",
					ValueNode = () => Model.CurrentAmendment.Value.SPGRIntegration.Value.Items,
					ParentElement = _trSPGRTableRowTdCell1,
					HelpText = strEmptyString,
					Title = strEmptyString,
				TableCssClass = "FenlalioGrid",IsSelectable = false
				};
				// The selection column has no resource key and an empty caption, so its header
				// shows no text; its cells hold the per-row checkbox.
				var thSPGRSelectionCol = new MVCViewGridHeaderColumn(null)
				{
					Id = "grdSPGRCDPGrid_thSPGRSelectionCol",
					Text = new StringValueWrapper(string.Empty),
				DisplayOrderBy = false
				};
				// Headers are added in display order, and the row creator below adds cells in the
				// same order, each linked back to its header by HeaderId.
				_grdSPGRCDPGrid.HeaderColumns.Add(thSPGRSelectionCol);
            
				// Header Id values such as this one are repeated verbatim as the HeaderId of each
				// row cell, so renaming one side without the other breaks the link between header
				// and cells.
				var thSPGRCDPCode = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.tdSPGRCDPCodeCol@")
				{
					Id = "grdSPGRCDPGrid_thSPGRCDPCodeCol",
					Text = new StringValueWrapper("CDP Code"),
				DisplayOrderBy = false
				};
				_grdSPGRCDPGrid.HeaderColumns.Add(thSPGRCDPCode);
            
				// The BPIN column is shown only when the BPINItems node is visible, the SIIF
				// expense type is set and equals Investment, and at least one of four funding
				// amounts is set and above zero. For example, with Investment,
				// GeneralNationalBudget at 0.00 and GeneralRoyaltySystem at 150.00, the column
				// shows. With all four amounts null or zero it is hidden. The delegate runs on
				// each evaluation, so it follows the current model.
				var thSPGRBPINCode = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.tdSPGRBPINCodeCol@")
				{
					Id = "grdSPGRCDPGrid_thSPGRBPINCodeCol",
					Text = new StringValueWrapper("BPIN Code"),
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.BPINItems.IsVisible && Model.CurrentAmendment.Value.SIIFIntegration.Value.ExpenseType.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.ExpenseType.Value == AlneDex.Services.Marketplace.Contracts.ExternalIntegration.ExpenseTypeEnumDataContract.Investment && ((Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudget.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudget.Value > 0.00m) || (Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.Value > 0.00m) || (Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralRoyaltySystem.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralRoyaltySystem.Value > 0.00m) || (Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRI.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRI.Value > 0.00m))),
				DisplayOrderBy = false
				};
				// The cells of this column repeat the same visibility test, so header and cells
				// appear or hide together.
				_grdSPGRCDPGrid.HeaderColumns.Add(thSPGRBPINCode);
            
				var thSPGRType = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.tdSPGRTypeCol@")
				{
					Id = "grdSPGRCDPGrid_thSPGRTypeCol",
					Text = new StringValueWrapper("Type"),
				DisplayOrderBy = false
				};
				_grdSPGRCDPGrid.HeaderColumns.Add(thSPGRType);
            
				var thSPGRCDPState = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.tdSIIFCDPStateCol@")
				{
					Id = "grdSPGRCDPGrid_thSPGRCDPStateCol",
					Text = new StringValueWrapper("CDP State"),
				DisplayOrderBy = false
				};
				_grdSPGRCDPGrid.HeaderColumns.Add(thSPGRCDPState);
            
				// The three monetary columns (total value, balance, value to use) are
				// right-aligned in both the header and the matching row cells.
				var thSPGRTotalValue = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.tdSPGRTotalValueCol@")
				{
					Id = "grdSPGRCDPGrid_thSPGRTotalValueCol",
					Text = new StringValueWrapper("Total Value"),
				DisplayOrderBy = false,
				Attributes = {
						{"style", "text-align:right;" }
					}
				};
				_grdSPGRCDPGrid.HeaderColumns.Add(thSPGRTotalValue);
            
				var thSPGRBalance = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.tdSPGRBalanceCol@")
				{
					Id = "grdSPGRCDPGrid_thSPGRBalanceCol",
					Text = new StringValueWrapper("Balance"),
				DisplayOrderBy = false,
				Attributes = {
						{"style", "text-align:right;" }
					}
				};
				_grdSPGRCDPGrid.HeaderColumns.Add(thSPGRBalance);
            
				var thSPGRValueToUse = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.tdSPGRValueToUseCol@")
				{
					Id = "grdSPGRCDPGrid_thSPGRValueToUseCol",
					Text = new StringValueWrapper("Value to use"),
				DisplayOrderBy = false,
				Attributes = {
						{"style", "text-align:right;" }
					}
				};
				_grdSPGRCDPGrid.HeaderColumns.Add(thSPGRValueToUse);
            
				var thSPGRIntegrationState = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.tdSPGRIntegrationStateCol@")
				{
					Id = "grdSPGRCDPGrid_thSPGRIntegrationStateCol",
					Text = new StringValueWrapper("Integration State"),
				DisplayOrderBy = false
				};
				_grdSPGRCDPGrid.HeaderColumns.Add(thSPGRIntegrationState);
            
				var thSPGRItemState = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.tdSPGRItemStateCol@")
				{
					Id = "grdSPGRCDPGrid_thSPGRItemStateCol",
					Text = new StringValueWrapper("State"),
				DisplayOrderBy = false
				};
				_grdSPGRCDPGrid.HeaderColumns.Add(thSPGRItemState);
            
				// The edit action column, like the selection column, has no key and no caption.
				var thSPGREditAction = new MVCViewGridHeaderColumn(null)
				{
					Id = "grdSPGRCDPGrid_thSPGREditActionCol",
					Text = new StringValueWrapper(string.Empty),
				DisplayOrderBy = false
				};
				_grdSPGRCDPGrid.HeaderColumns.Add(thSPGREditAction);
            
				// The items collection is passed here by value at setup time, unlike the ValueNode
				// lambda above. The row delegate is called with each row index and its item model
				// node, and it returns the fully built row.
				_grdSPGRCDPGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<SPGRIntegrationItemModelValueNode, SPGRIntegrationItemModel>(
					Model.CurrentAmendment.Value.SPGRIntegration.Value.Items,
					new MVCViewGridRowCreator<SPGRIntegrationItemModelValueNode>((rowIdxSPGRCDPGrid, item) =>
					{
						// Each row belongs to this grid, carries its index, and uses this
						// controller.
						var row = new MVCViewGridRow(_grdSPGRCDPGrid, rowIdxSPGRCDPGrid) { Controller = this }; 
						// Rows take the grid's IsVisible setting, so hiding the grid also hides
						// its rows.
						row.IsVisible = _grdSPGRCDPGrid.IsVisible;
						
						// Cell Ids are the same for every row; rows are told apart by the index
						// passed to each element initializer.
						var tdSPGRSelectionCol = new MVCViewGridColumn(row, null) { Id = "grdSPGRCDPGridtd_thSPGRSelectionCol", HeaderId = "grdSPGRCDPGrid_thSPGRSelectionCol" };
						row.Columns.Add(tdSPGRSelectionCol);
						// Each Initialize...Element call receives the cell as its parent together
						// with the item and row index. The element it returns is then added to
						// that cell.
						var InitializeSPGRIntegrationCheckboxObj = InitializeSPGRIntegrationCheckboxElement(tdSPGRSelectionCol,item, rowIdxSPGRCDPGrid);
						tdSPGRSelectionCol.Elements.Add(InitializeSPGRIntegrationCheckboxObj);
                        
						var tdSPGRCDPCode = new MVCViewGridColumn(row, null) { Id = "grdSPGRCDPGridtd_thSPGRCDPCodeCol", HeaderId = "grdSPGRCDPGrid_thSPGRCDPCodeCol" };
						row.Columns.Add(tdSPGRCDPCode);
						var InitializeSPGRIntegrationItemCDPCodeObj = InitializeSPGRIntegrationItemCDPCodeElement(tdSPGRCDPCode,item, rowIdxSPGRCDPGrid);
						tdSPGRCDPCode.Elements.Add(InitializeSPGRIntegrationItemCDPCodeObj);
                        
						// This visibility condition is a copy of the BPIN header's condition. Both
						// must change together, or the header and its cells would disagree about
						// whether the column shows.
						var tdSPGRBPINCode = new MVCViewGridColumn(row, null) { Id = "grdSPGRCDPGridtd_thSPGRBPINCodeCol", HeaderId = "grdSPGRCDPGrid_thSPGRBPINCodeCol", IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.BPINItems.IsVisible && Model.CurrentAmendment.Value.SIIFIntegration.Value.ExpenseType.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.ExpenseType.Value == AlneDex.Services.Marketplace.Contracts.ExternalIntegration.ExpenseTypeEnumDataContract.Investment && ((Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudget.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudget.Value > 0.00m) || (Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.Value > 0.00m) || (Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralRoyaltySystem.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralRoyaltySystem.Value > 0.00m) || (Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRI.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRI.Value > 0.00m)))};
						row.Columns.Add(tdSPGRBPINCode);
						var InitializeSPGRIntegrationItemBPINCodeObj = InitializeSPGRIntegrationItemBPINCodeElement(tdSPGRBPINCode,item, rowIdxSPGRCDPGrid);
						tdSPGRBPINCode.Elements.Add(InitializeSPGRIntegrationItemBPINCodeObj);
                        
						var tdSPGRType = new MVCViewGridColumn(row, null) { Id = "grdSPGRCDPGridtd_thSPGRTypeCol", HeaderId = "grdSPGRCDPGrid_thSPGRTypeCol" };
						row.Columns.Add(tdSPGRType);
						var InitializeSPGRIntegrationTypeObj = InitializeSPGRIntegrationTypeElement(tdSPGRType,item, rowIdxSPGRCDPGrid);
						tdSPGRType.Elements.Add(InitializeSPGRIntegrationTypeObj);
                        
						var tdSPGRCDPState = new MVCViewGridColumn(row, null) { Id = "grdSPGRCDPGridtd_thSPGRCDPStateCol", HeaderId = "grdSPGRCDPGrid_thSPGRCDPStateCol" };
						row.Columns.Add(tdSPGRCDPState);
						var InitializeSPGRIntegrationCDPStateObj = InitializeSPGRIntegrationCDPStateElement(tdSPGRCDPState,item, rowIdxSPGRCDPGrid);
						tdSPGRCDPState.Elements.Add(InitializeSPGRIntegrationCDPStateObj);
                        
						// The style attribute matches the Total Value header, so the numbers line
						// up under their caption.
						var tdSPGRTotalValue = new MVCViewGridColumn(row, null) { Id = "grdSPGRCDPGridtd_thSPGRTotalValueCol", HeaderId = "grdSPGRCDPGrid_thSPGRTotalValueCol", Attributes = { 
								{"style", "text-align:right;" }
							}
							};
						row.Columns.Add(tdSPGRTotalValue);
						var InitializeSPGRIntegrationTotalValueObj = InitializeSPGRIntegrationTotalValueElement(tdSPGRTotalValue,item, rowIdxSPGRCDPGrid);
						tdSPGRTotalValue.Elements.Add(InitializeSPGRIntegrationTotalValueObj);
                        
						// Right-aligned to match the Balance header.
						var tdSPGRBalance = new MVCViewGridColumn(row, null) { Id = "grdSPGRCDPGridtd_thSPGRBalanceCol", HeaderId = "grdSPGRCDPGrid_thSPGRBalanceCol", Attributes = { 
								{"style", "text-align:right;" }
							}
							};
						row.Columns.Add(tdSPGRBalance);
						var InitializeSPGRIntegrationBalanceObj = InitializeSPGRIntegrationBalanceElement(tdSPGRBalance,item, rowIdxSPGRCDPGrid);
						tdSPGRBalance.Elements.Add(InitializeSPGRIntegrationBalanceObj);
                        
						// Right-aligned to match the Value to use header.
						var tdSPGRValueToUse = new MVCViewGridColumn(row, null) { Id = "grdSPGRCDPGridtd_thSPGRValueToUseCol", HeaderId = "grdSPGRCDPGrid_thSPGRValueToUseCol", Attributes = { 
								{"style", "text-align:right;" }
							}
							};
						row.Columns.Add(tdSPGRValueToUse);
						var InitializeSPGRIntegrationValueToUseObj = InitializeSPGRIntegrationValueToUseElement(tdSPGRValueToUse,item, rowIdxSPGRCDPGrid);
						tdSPGRValueToUse.Elements.Add(InitializeSPGRIntegrationValueToUseObj);
                        
						var tdSPGRIntegrationState = new MVCViewGridColumn(row, null) { Id = "grdSPGRCDPGridtd_thSPGRIntegrationStateCol", HeaderId = "grdSPGRCDPGrid_thSPGRIntegrationStateCol" };
						row.Columns.Add(tdSPGRIntegrationState);
						var InitializeSPGRIntegrationStateObj = InitializeSPGRIntegrationStateElement(tdSPGRIntegrationState,item, rowIdxSPGRCDPGrid);
						tdSPGRIntegrationState.Elements.Add(InitializeSPGRIntegrationStateObj);
                        
						var tdSPGRItemState = new MVCViewGridColumn(row, null) { Id = "grdSPGRCDPGridtd_thSPGRItemStateCol", HeaderId = "grdSPGRCDPGrid_thSPGRItemStateCol" };
						row.Columns.Add(tdSPGRItemState);
						// The State cell is the only cell with two elements: the invalid-state
						// span is added first, then the valid-state span.
						var InitializeSPGRInvalidStateSpanValueObj = InitializeSPGRInvalidStateSpanValueElement(tdSPGRItemState,item, rowIdxSPGRCDPGrid);
						tdSPGRItemState.Elements.Add(InitializeSPGRInvalidStateSpanValueObj);
						var InitializeSPGRValidStateSpanValueObj = InitializeSPGRValidStateSpanValueElement(tdSPGRItemState,item, rowIdxSPGRCDPGrid);
						tdSPGRItemState.Elements.Add(InitializeSPGRValidStateSpanValueObj);
                        
						var tdSPGREditAction = new MVCViewGridColumn(row, null) { Id = "grdSPGRCDPGridtd_thSPGREditActionCol", HeaderId = "grdSPGRCDPGrid_thSPGREditActionCol" };
						row.Columns.Add(tdSPGREditAction);
						// The last cell holds the per-row edit element, matching the captionless
						// edit action header.
						var InitializeSPGRIntegrationEditObj = InitializeSPGRIntegrationEditElement(tdSPGREditAction,item, rowIdxSPGRCDPGrid);
						tdSPGREditAction.Elements.Add(InitializeSPGRIntegrationEditObj);
                        
						// The returned row has eleven cells in header order.
						return row;
					}));
                // The items node is tagged with a node identifier named after the grid Id only
                // when the amendment and its SPGR integration have values, the items node is not
                // null, and it is enabled. Otherwise the node keeps whatever NodeId it already
                // had.
                if(Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.SPGRIntegration.HasValue && !object.ReferenceEquals(Model.CurrentAmendment.Value.SPGRIntegration.Value.Items, null) && Model.CurrentAmendment.Value.SPGRIntegration.Value.Items.IsEnabled)
                    Model.CurrentAmendment.Value.SPGRIntegration.Value.Items.NodeId = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.SPGRIntegration.Value.Items) { Name = _grdSPGRCDPGrid.Id };
            	// The grid is registered under "SPGRCDPGrid", which differs from its element Id
            	// "grdSPGRCDPGrid". Lookups by registration name must use this key.
            	AddViewElementInstance("SPGRCDPGrid", _grdSPGRCDPGrid);
            }
        }
	}
}
