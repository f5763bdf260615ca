/*
 * Builds, on first call only, one table row of amendment settings and the cells and container
 * beneath it, and registers each new element with the controller by name. Each initializer checks
 * its own field, creates the element with this controller and its parent, then calls its
 * children's initializers and adds the children's fields to its own collection, so one call on the
 * row fills the whole subtree. The row's visibility is a delegate over the current amendment's
 * financial settings, so it is evaluated when asked for rather than fixed when the row is built.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.ReferenceData.MetaModel.Services.Contracts;
    
    
    /// <summary>
    /// Generated controller version of the ChangeRequestSettingsForAmendmentSupportControllerBase class
    /// </summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {

        /// <summary>
        /// Method containing the definition of the <see cref="_trComplianceGoodsValueAmendmentRow"/> UI control
        /// </summary>
        public virtual void InitializeComplianceGoodsValueAmendmentRowElement() {
            // A non-null field means the row and its cells already exist, so repeated calls
            // neither rebuild them nor register the row a second time.
            if ((_trComplianceGoodsValueAmendmentRow == null)) {
                // The field is assigned before any cell initializer runs because each cell reads
                // this field as its ParentElement; the table field is read now, so the row's
                // parent is whatever that field holds at this moment.
                this._trComplianceGoodsValueAmendmentRow = new MVCViewTableRow(null) {
                        Controller = this,
                        Id = "trComplianceGoodsValueAmendmentRow",
                        IsVisible = new DelegateValueWrapper<bool?>(() => {
                                // True only when Warranties is true, Compliance is true, and
                                // WarrantiesByLotsGroupsStages either has no value or is not true.
                                // For example, with both flags true and the stages setting unset
                                // the row shows, but once the stages setting becomes true it
                                // hides.
                                if (((base.Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.HasValue && (base.Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties != null)) 
                                            && (base.Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.Value.Value && (base.Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance.HasValue && (base.Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance != null))) 
                                            && (base.Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance.Value.Value && ((!base.Model.CurrentAmendment.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue) || (base.Model.CurrentAmendment.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value != true))))) {
                                    // Every part of the condition holds, so the row is shown.
                                    return true;
                                }
                                else {
                                    // Any failed part, including a false Warranties or Compliance,
                                    // hides the row.
                                    return false;
                                }
                        }),
                        ParentElement = _tblFinancialSettingsAmendmentTable,
                };
                // The collection must exist before the Add calls below, and the order of those
                // calls fixes the left-to-right order of the six cells.
                this._trComplianceGoodsValueAmendmentRow.Cells = new MVCViewTableCellCollection();
                // Each cell initializer sets its field, which the following line then adds to the
                // row.
                InitializeComplianceGoodsValueAmendmentRowAmendmentEmptyCell1Element();
                this._trComplianceGoodsValueAmendmentRow.Cells.Add(this._trComplianceGoodsValueAmendmentRowTdAmendmentEmptyCell1);
                // This cell initializer builds its own nested div and radio-button element before
                // returning, so the cell is complete when it is added.
                InitializeComplianceGoodsValueAmendmentRBCellElement();
                this._trComplianceGoodsValueAmendmentRow.Cells.Add(this._tdComplianceGoodsValueAmendmentRBCell);
                InitializeComplianceGoodsValueAmendmentFieldCellElement();
                this._trComplianceGoodsValueAmendmentRow.Cells.Add(this._tdComplianceGoodsValueAmendmentFieldCell);
                // The end-date label and field cells share this row with the goods-value cells.
                InitializeComplianceGoodsEndDateAmendmentLabelCellElement();
                this._trComplianceGoodsValueAmendmentRow.Cells.Add(this._tdComplianceGoodsEndDateAmendmentLabelCell);
                InitializeComplianceGoodsEndDateAmendmentFieldCellElement();
                this._trComplianceGoodsValueAmendmentRow.Cells.Add(this._tdComplianceGoodsEndDateAmendmentFieldCell);
                InitializeComplianceGoodsValueAmendmentRowCell3Element();
                this._trComplianceGoodsValueAmendmentRow.Cells.Add(this._trComplianceGoodsValueAmendmentRowTdCell3);
                // Add instance of the control to the controll collection on the Contrller
                AddViewElementInstance("ComplianceGoodsValueAmendmentRow", this._trComplianceGoodsValueAmendmentRow);
            }
        }
        
        /// <summary>
        /// Method containing the definition of the <see cref="_trComplianceGoodsValueAmendmentRowTdAmendmentEmptyCell1"/> UI control
        /// </summary>
        public virtual void InitializeComplianceGoodsValueAmendmentRowAmendmentEmptyCell1Element() {
            // As with the row, the guard keeps a second call from creating or registering another
            // cell.
            if ((_trComplianceGoodsValueAmendmentRowTdAmendmentEmptyCell1 == null)) {
                // This cell has a CSS class and an id but no children.
                this._trComplianceGoodsValueAmendmentRowTdAmendmentEmptyCell1 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "trComplianceGoodsValueAmendmentRow_tdAmendmentEmptyCell1",
                        CssClass = "Label",
                        ParentElement = _trComplianceGoodsValueAmendmentRow,
                };
                // Add instance of the control to the controll collection on the Contrller
                AddViewElementInstance("ComplianceGoodsValueAmendmentRowAmendmentEmptyCell1", this._trComplianceGoodsValueAmendmentRowTdAmendmentEmptyCell1);
            }
        }
        
        /// <summary>
        /// Method containing the definition of the <see cref="_tdComplianceGoodsValueAmendmentRBCell"/> UI control
        /// </summary>
        public virtual void InitializeComplianceGoodsValueAmendmentRBCellElement() {
            // Guard against rebuilding the cell and its nested div.
            if ((_tdComplianceGoodsValueAmendmentRBCell == null)) {
                // ParentElement reads the row field, so this is only linked to the row when the
                // row initializer has already assigned it.
                this._tdComplianceGoodsValueAmendmentRBCell = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "tdComplianceGoodsValueAmendmentRBCell",
                        ParentElement = _trComplianceGoodsValueAmendmentRow,
                };
                // The child collection is created here so the div added below has somewhere to go.
                this._tdComplianceGoodsValueAmendmentRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Runs the div initializer, which in turn builds the radio-button element inside
                // the div.
                InitializeComplianceGoodsValueAmendmentRBCellComplianceGoodsValueAmendmentRBDivElement();
                // The div field is read only after its initializer has set it.
                this._tdComplianceGoodsValueAmendmentRBCell.ChildElements.Add(this._tdComplianceGoodsValueAmendmentRBCellDivComplianceGoodsValueAmendmentRBDiv);
                // Add instance of the control to the controll collection on the Contrller
                AddViewElementInstance("ComplianceGoodsValueAmendmentRBCell", this._tdComplianceGoodsValueAmendmentRBCell);
            }
        }
        
        /// <summary>
        /// Method containing the definition of the <see cref="_tdComplianceGoodsValueAmendmentRBCellDivComplianceGoodsValueAmendmentRBDiv"/> UI control
        /// </summary>
        public virtual void InitializeComplianceGoodsValueAmendmentRBCellComplianceGoodsValueAmendmentRBDivElement() {
            // Guard so the div and its radio-button child are built and registered once.
            if ((_tdComplianceGoodsValueAmendmentRBCellDivComplianceGoodsValueAmendmentRBDiv == null)) {
                // The fixed 160px width is set on the div, not on the surrounding cell.
                this._tdComplianceGoodsValueAmendmentRBCellDivComplianceGoodsValueAmendmentRBDiv = new MVCViewDiv(null) {
                        Controller = this,
                        Id = "tdComplianceGoodsValueAmendmentRBCell_divComplianceGoodsValueAmendmentRBDiv",
                        Width = new Unit("160px"),
                        ParentElement = _tdComplianceGoodsValueAmendmentRBCell,
                };
                // The child collection must exist before the radio-button element is added to it.
                this._tdComplianceGoodsValueAmendmentRBCellDivComplianceGoodsValueAmendmentRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This sets the radio-button field that the next line adds.
                InitializeComplianceGoodsValueAmendmentRBCellComplianceGoodsValueAmendmentRBDivComplianceGoodsValueAmendmentRBElement();
                // The radio button becomes the div's only child.
                this._tdComplianceGoodsValueAmendmentRBCellDivComplianceGoodsValueAmendmentRBDiv.ChildElements.Add(this._tdComplianceGoodsValueAmendmentRBCellDivComplianceGoodsValueAmendmentRBDivRdbComplianceGoodsValueAmendmentRB);
                // Add instance of the control to the controll collection on the Contrller
                AddViewElementInstance("ComplianceGoodsValueAmendmentRBCellComplianceGoodsValueAmendmentRBDiv", this._tdComplianceGoodsValueAmendmentRBCellDivComplianceGoodsValueAmendmentRBDiv);
            }
        }
    }
}
