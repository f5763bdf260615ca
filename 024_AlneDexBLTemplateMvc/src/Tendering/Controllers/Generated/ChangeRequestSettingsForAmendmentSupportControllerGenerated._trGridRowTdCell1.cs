/*
 * Builds, once per controller instance, a non-selectable grid view element that lists the items of
 * the current amendment's SIIFIntegration node. InitializeCDPVigenciasFuturasGridElement creates
 * the grid and hangs it under the _trGridRowTdCell1 cell. It then adds nine header columns and
 * installs a row creator that turns each item into a row of nine matching cells. If the items node
 * is enabled, it tags that node with an identifier. Last, it registers the grid with the
 * controller. The model's CurrentAmendment and its SIIFIntegration must already hold values when
 * the method runs, because the row creator setup reads the items collection directly.
 */
using System;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts.Marketplace;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

#region Partial Class Declaration

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{ 
    #region Class Implementation
    
    /// <summary>
    /// This is the generated base class for the "ChangeRequestSettingsForAmendmentSupportController" controller.
    /// </summary>
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated: ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {      

		#region Fields

        /// <summary>
        /// Html element cell (th or td) in which all children elements are contained.
        /// </summary>
        protected MVCViewTableCell _trGridRowTdCell1;

        /// <summary>
        /// Grid containing a list of SIIFIntegrationItemModel
        /// </summary>
        protected MVCViewGrid _grdCDPVigenciasFuturasGrid;

        #endregion

		#region Methods
        
        #region grdCDPVigenciasFuturasGrid InitializeCDPVigenciasFuturasGridElement

        /// <summary>
        /// Method responsible for instantiation and configuration of grdCDPVigenciasFuturasGrid".
        /// </summary>
        public virtual void InitializeCDPVigenciasFuturasGridElement()
        {


			// A single wrapper object is created here and assigned to both HelpText and Title, so
			// the two properties share the same instance rather than holding separate copies.
			StringValueWrapper stringValueWrapper247   = new StringValueWrapper("");
            
            // This guard makes the method idempotent: a second call finds the field already set
            // and does nothing, so header columns are never added twice and the grid is registered
            // only once.
            if (_grdCDPVigenciasFuturasGrid == null)
            {                
                // The alias refers to the controller itself; it is used both as the grid's
                // Controller and as the target when storing the new grid in the field below.
                ChangeRequestSettingsForAmendmentSupportControllerGenerated le = this;
                // ValueNode is a lambda, so the model path is evaluated each time the grid asks
                // for its value rather than once here. ParentElement, however, copies whatever
                // _trGridRowTdCell1 holds at this moment, so that cell should be initialized
                // before this method is called.
                MVCViewGrid component = new MVCViewGrid("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.grdCDPVigenciasFuturasGrid")
                {
                    Controller = le,
                    Id = "grdCDPVigenciasFuturasGrid",
                    ValueNode = () => { return base.Model.CurrentAmendment.Value.SIIFIntegration.Value.Items; },
                    ParentElement = _trGridRowTdCell1,
                    HelpText = stringValueWrapper247,
                    Title = stringValueWrapper247,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false
                };

                                
                // The field must be assigned before the header columns are added, because every
                // following statement reaches the grid through _grdCDPVigenciasFuturasGrid rather
                // than through the local variable.
                le._grdCDPVigenciasFuturasGrid = component;
                
                                                                

             
                // Each header Id here must equal the HeaderId given to the matching row cell in
                // the row creator. For example, "grdCDPVigenciasFuturasGrid_thSelectionCol" pairs
                // with td1. The first and ninth columns take a null key and empty text and sit
                // above the checkbox and edit-link cells.
                MVCViewGridHeaderColumn col1 = new MVCViewGridHeaderColumn(null) { Id = "grdCDPVigenciasFuturasGrid_thSelectionCol",Text = new StringValueWrapper(string.Empty), DisplayOrderBy = false };
                _grdCDPVigenciasFuturasGrid.HeaderColumns.Add(col1);

                                                                

             
                // Columns are added in display order, and the row creator adds its cells in the
                // same order (code, type, SIIF state, balance, used value, PCI code, item state).
                // Reordering one list without the other would misalign headers and cells.
                MVCViewGridHeaderColumn col2 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.tdCodeCol@") { Id = "grdCDPVigenciasFuturasGrid_thCodeCol",Text = new StringValueWrapper("Code"), DisplayOrderBy = false };
                _grdCDPVigenciasFuturasGrid.HeaderColumns.Add(col2);

                                                                

             
                MVCViewGridHeaderColumn col3 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.tdTypeDiv@") { Id = "grdCDPVigenciasFuturasGrid_thTypeCol",Text = new StringValueWrapper("Type"), DisplayOrderBy = false };
                _grdCDPVigenciasFuturasGrid.HeaderColumns.Add(col3);

                                                                

             
                MVCViewGridHeaderColumn col4 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.tdSIIFStateCol@") { Id = "grdCDPVigenciasFuturasGrid_thSIIFStateCol",Text = new StringValueWrapper("State"), DisplayOrderBy = false };
                _grdCDPVigenciasFuturasGrid.HeaderColumns.Add(col4);

                                                                

             
                MVCViewGridHeaderColumn col5 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.tdStateCol@") { Id = "grdCDPVigenciasFuturasGrid_thBalanceCol",Text = new StringValueWrapper("Balance"), DisplayOrderBy = false };
                // Right alignment on this header matches the style set on td5 in the row creator,
                // so the "Balance" heading lines up with its currency box.
                col5.Attributes.Add("style","text-align:right;");
                _grdCDPVigenciasFuturasGrid.HeaderColumns.Add(col5);

                                                                

             
                MVCViewGridHeaderColumn col6 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.tdUsedValueCol@") { Id = "grdCDPVigenciasFuturasGrid_thUsedValueCol",Text = new StringValueWrapper("Used Value"), DisplayOrderBy = false };
                // Same right alignment as the balance column, mirrored on td6 so the "Used Value"
                // heading sits over its currency box.
                col6.Attributes.Add("style","text-align:right;");
                _grdCDPVigenciasFuturasGrid.HeaderColumns.Add(col6);

                                                                

             
                MVCViewGridHeaderColumn col7 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.tdPciCodeCol@") { Id = "grdCDPVigenciasFuturasGrid_thPciCodeCol",Text = new StringValueWrapper("PCI Code"), DisplayOrderBy = false };
                _grdCDPVigenciasFuturasGrid.HeaderColumns.Add(col7);

                                                                

             
                // This header also reads "State", like col4; only the Id tells the two apart, and
                // it pairs with td8, which holds the two item-state spans.
                MVCViewGridHeaderColumn col8 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.tdItemStateCol@") { Id = "grdCDPVigenciasFuturasGrid_thItemStateCol",Text = new StringValueWrapper("State"), DisplayOrderBy = false };
                _grdCDPVigenciasFuturasGrid.HeaderColumns.Add(col8);

                                                                

             
                MVCViewGridHeaderColumn col9 = new MVCViewGridHeaderColumn(null) { Id = "grdCDPVigenciasFuturasGrid_thActionsCol",Text = new StringValueWrapper(string.Empty), DisplayOrderBy = false };
                _grdCDPVigenciasFuturasGrid.HeaderColumns.Add(col9);

                // Unlike ValueNode, the items collection is read here immediately and handed to
                // the row creator. The callback receives a row index and an item and must return a
                // finished row. The same index and item are passed to every cell initializer
                // below.
                this._grdCDPVigenciasFuturasGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<SIIFIntegrationItemModelValueNode, SIIFIntegrationItemModel>(this.Model.CurrentAmendment.Value.SIIFIntegration.Value.Items, (rowIdxCDPVigenciasFuturasGrid, item) =>
                {
                                        // Each row is bound to this grid and to this controller,
                                        // with the index supplied by the row creator.
                                        MVCViewGridRow row = new MVCViewGridRow(_grdCDPVigenciasFuturasGrid, rowIdxCDPVigenciasFuturasGrid, null) { Controller = this };
                    // The row takes the grid's visibility as it is when the row is built. A later
                    // change to the grid's IsVisible is not copied onto rows already created.
                    row.IsVisible = _grdCDPVigenciasFuturasGrid.IsVisible;
                                                                                                // Cell Ids follow the pattern
                                                                                                // "grdCDPVigenciasFuturasGridtd_" plus the header
                                                                                                // suffix. Each cell is added to the row before its
                                                                                                // content element is created, and the content is
                                                                                                // then appended to the cell's Elements.
                                                                                                MVCViewGridColumn td1 = new MVCViewGridColumn(row);
                    td1.Id = "grdCDPVigenciasFuturasGridtd_thSelectionCol";
                    td1.HeaderId = "grdCDPVigenciasFuturasGrid_thSelectionCol";
                    row.Columns.Add(td1);
                    // Each Initialize call gets the enclosing cell, the current item and the row
                    // index, and returns the element that is placed in that cell.
                    MVCViewCheckBox td1_elm1 = InitializeSIIFIntegrationCheckboxElement(td1, item, rowIdxCDPVigenciasFuturasGrid);
                    td1.Elements.Add(td1_elm1);
                                                                                                MVCViewGridColumn td2 = new MVCViewGridColumn(row);
                    td2.Id = "grdCDPVigenciasFuturasGridtd_thCodeCol";
                    td2.HeaderId = "grdCDPVigenciasFuturasGrid_thCodeCol";
                    row.Columns.Add(td2);
                    MVCViewSpan td2_elm1 = InitializeSIIFIntegrationItemCodeElement(td2, item, rowIdxCDPVigenciasFuturasGrid);
                    td2.Elements.Add(td2_elm1);
                                                                                                MVCViewGridColumn td3 = new MVCViewGridColumn(row);
                    td3.Id = "grdCDPVigenciasFuturasGridtd_thTypeCol";
                    td3.HeaderId = "grdCDPVigenciasFuturasGrid_thTypeCol";
                    row.Columns.Add(td3);
                    MVCViewSpan td3_elm1 = InitializeSIIFIntegrationTypeElement(td3, item, rowIdxCDPVigenciasFuturasGrid);
                    td3.Elements.Add(td3_elm1);
                                                                                                MVCViewGridColumn td4 = new MVCViewGridColumn(row);
                    td4.Id = "grdCDPVigenciasFuturasGridtd_thSIIFStateCol";
                    td4.HeaderId = "grdCDPVigenciasFuturasGrid_thSIIFStateCol";
                    row.Columns.Add(td4);
                    MVCViewSpan td4_elm1 = InitializeSIIFIntegrationStateElement(td4, item, rowIdxCDPVigenciasFuturasGrid);
                    td4.Elements.Add(td4_elm1);
                                                                                                MVCViewGridColumn td5 = new MVCViewGridColumn(row);
                    td5.Id = "grdCDPVigenciasFuturasGridtd_thBalanceCol";
                    td5.HeaderId = "grdCDPVigenciasFuturasGrid_thBalanceCol";
                    // The inline style is repeated per cell so every balance value is
                    // right-aligned under the col5 header.
                    td5.Attributes.Add("style","text-align:right;");
                    row.Columns.Add(td5);
                    // The balance and used-value cells each hold a currency box rather than a
                    // span, which is why their types differ from the other cells.
                    MvcViewCurrencyBox td5_elm1 = InitializeSIIFIntegrationBalanceElement(td5, item, rowIdxCDPVigenciasFuturasGrid);
                    td5.Elements.Add(td5_elm1);
                                                                                                MVCViewGridColumn td6 = new MVCViewGridColumn(row);
                    td6.Id = "grdCDPVigenciasFuturasGridtd_thUsedValueCol";
                    td6.HeaderId = "grdCDPVigenciasFuturasGrid_thUsedValueCol";
                    td6.Attributes.Add("style","text-align:right;");
                    row.Columns.Add(td6);
                    MvcViewCurrencyBox td6_elm1 = InitializeSIIFIntegrationUsedValueElement(td6, item, rowIdxCDPVigenciasFuturasGrid);
                    td6.Elements.Add(td6_elm1);
                                                                                                MVCViewGridColumn td7 = new MVCViewGridColumn(row);
                    td7.Id = "grdCDPVigenciasFuturasGridtd_thPciCodeCol";
                    td7.HeaderId = "grdCDPVigenciasFuturasGrid_thPciCodeCol";
                    row.Columns.Add(td7);
                    MVCViewSpan td7_elm1 = InitializeSIIFPCICodeSpanValueElement(td7, item, rowIdxCDPVigenciasFuturasGrid);
                    td7.Elements.Add(td7_elm1);
                                                                                                MVCViewGridColumn td8 = new MVCViewGridColumn(row);
                    td8.Id = "grdCDPVigenciasFuturasGridtd_thItemStateCol";
                    td8.HeaderId = "grdCDPVigenciasFuturasGrid_thItemStateCol";
                    row.Columns.Add(td8);
                    // The item-state cell holds two elements, an invalid-state span and then a
                    // valid-state span. Both are always added, in this order, for every row.
                    MVCViewSpan td8_elm1 = InitializeInvalidStateSpanValueElement(td8, item, rowIdxCDPVigenciasFuturasGrid);
                    td8.Elements.Add(td8_elm1);
                    MVCViewSpan td8_elm2 = InitializeValidStateSpanValueElement(td8, item, rowIdxCDPVigenciasFuturasGrid);
                    td8.Elements.Add(td8_elm2);
                                                                                                MVCViewGridColumn td9 = new MVCViewGridColumn(row);
                    td9.Id = "grdCDPVigenciasFuturasGridtd_thActionsCol";
                    td9.HeaderId = "grdCDPVigenciasFuturasGrid_thActionsCol";
                    row.Columns.Add(td9);
                    // The last cell holds a link element produced per item, under the empty
                    // actions header col9.
                    MVCViewLink td9_elm1 = InitializeSIIFIntegrationEditElement(td9, item, rowIdxCDPVigenciasFuturasGrid);
                    td9.Elements.Add(td9_elm1);
                    
                    // The completed row with its nine cells is returned to the row creator.
                    return row;
                });

                
                // The checks run left to right and stop at the first failure: amendment present,
                // SIIFIntegration present, items non-null, then the node's IsEnabled flag. If any
                // check fails, no identifier is attached and the grid is still registered below.
                if(this.Model.CurrentAmendment.HasValue && this.Model.CurrentAmendment.Value.SIIFIntegration.HasValue && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.Items != null && ((NodeBase<SIIFIntegrationItemModelValueNode>)this.Model.CurrentAmendment.Value.SIIFIntegration.Value.Items).IsEnabled)
                {
                    // The identifier wraps the items node and is named after the grid's Id, so the
                    // node can be matched to "grdCDPVigenciasFuturasGrid". It is then stored on
                    // the node through the NodeBase cast.
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentAmendment.Value.SIIFIntegration.Value.Items);
                    nodeId.Name = "grdCDPVigenciasFuturasGrid";
                    ((NodeBase<SIIFIntegrationItemModelValueNode>)this.Model.CurrentAmendment.Value.SIIFIntegration.Value.Items).NodeId = nodeId;
                }

				// The grid is registered under the key "CDPVigenciasFuturasGrid", without the
				// "grd" prefix used in its Id. Because this sits inside the null guard,
				// registration happens only on the first call.
				this.AddViewElementInstance(@"CDPVigenciasFuturasGrid", this._grdCDPVigenciasFuturasGrid);
            }

        }

        #endregion

        #endregion
        
}
    #endregion
}
    #endregion
