/*
 * Builds, on demand, the view elements for one row of the financial settings table on the
 * procedure edit form: a row holding an empty label cell, a cell that wraps a radio button in a
 * fixed-width div, percentage and start-date cells, and a trailing validation-styled cell. Each
 * Initialize method creates its element only while its field is still null, binds it to this
 * controller, links it to its parent element and registers it by name through
 * AddViewElementInstance. A parent initializer assigns its own field before calling its children's
 * initializers, because each child copies the parent field into ParentElement when it is created.
 * Whether the row shows is decided by a delegate over the current request's financial settings.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    
    public abstract partial class ProcedureEditControllerGenerated :AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Holds the row element; it stays null until
        /// InitializeComplianceInvestPercentageRowElement runs, and that null check makes later
        /// calls do nothing.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trComplianceInvestPercentageRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trComplianceInvestPercentageRowTdEmptyCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceInvestPercentageRBCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDiv;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton _tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDivRdbComplianceInvestPercentageRB;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceInvestPercentageFieldCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceInvestStartDateLabelCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceInvestStartDateFieldCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trComplianceInvestPercentageRowTdCell3;
        /// <summary>
        /// Creates a single cell styled "Validation", registers it under
        /// "ComplianceInvestmentRowCell3" and parents it to whatever _trComplianceInvestmentRow
        /// holds at that moment, so a null row field leaves the cell without a parent.
        /// </summary>
        public virtual void InitializeComplianceInvestmentRowCell3Element()
        {
            if (this._trComplianceInvestmentRowTdCell3 == null)
            {
                this._trComplianceInvestmentRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                this._trComplianceInvestmentRowTdCell3.Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this;
                this._trComplianceInvestmentRowTdCell3.Id = "trComplianceInvestmentRow_tdCell3";
                this._trComplianceInvestmentRowTdCell3.CssClass = "Validation";
                this._trComplianceInvestmentRowTdCell3.ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(this._trComplianceInvestmentRow);
                this.AddViewElementInstance("ComplianceInvestmentRowCell3", this._trComplianceInvestmentRowTdCell3);
            }
        }
        /// <summary>
        /// Creates the row once, sets its visibility rule and parent table, then builds and
        /// attaches its six cells and registers the finished row as
        /// "ComplianceInvestPercentageRow".
        /// </summary>
        public virtual void InitializeComplianceInvestPercentageRowElement()
        {
            if (this._trComplianceInvestPercentageRow == null)
            {
                this._trComplianceInvestPercentageRow = new MVCViewTableRow();
                this._trComplianceInvestPercentageRow.Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this;
                this._trComplianceInvestPercentageRow.Id = "trComplianceInvestPercentageRow";
                // The rule is wrapped in a delegate, so it reads the model each time it is
                // evaluated rather than once at setup. For example, with Warranties and Compliance
                // true, perspective UpdateProcedure, ComplianceInvestment false and
                // WarrantiesByLotsGroupsStages unset, every check falls through and the row is
                // visible.
                this._trComplianceInvestPercentageRow.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
                {
                    // The request and settings chain is dereferenced without null checks, so the
                    // model must hold a current request with financial settings whenever
                    // visibility is evaluated.
                    var financialSettings = this.Model.CurrentRequest.Value.FinancialSettings.Value;
                    // A Warranties wrapper that is null, has no value or holds false hides the
                    // row; the Compliance check below follows the same three-way test.
                    if (financialSettings.Warranties == null || !financialSettings.Warranties.HasValue || financialSettings.Warranties.Value.Value == false)
                    {
                        return false;
                    }
                    if (financialSettings.Compliance == null || !financialSettings.Compliance.HasValue || financialSettings.Compliance.Value.Value == false)
                    {
                        return false;
                    }
                    // In the UpdateProcedure perspective the ComplianceInvestment flag is not
                    // consulted; every other perspective also needs it set to true.
                    if (object.Equals(this.Model.CurrentPerspective, global::AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditPerspectiveEnum.UpdateProcedure) == false)
                    {
                        if (financialSettings.ComplianceInvestment == null || !financialSettings.ComplianceInvestment.HasValue || financialSettings.ComplianceInvestment.Value.Value == false)
                        {
                            return false;
                        }
                    }
                    // When warranties are split by lots, groups or stages the row is hidden, and
                    // when that flag is true the negation returns false; an unset flag leaves the
                    // row visible.
                    if (financialSettings.WarrantiesByLotsGroupsStages.HasValue)
                    {
                        return !financialSettings.WarrantiesByLotsGroupsStages.Value.Value;
                    }
                    return true;
                });
                // Takes the value of _tblFinancialSettingsTable as it stands now, so the table
                // should be initialized before this row for the link to be set.
                this._trComplianceInvestPercentageRow.ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(this._tblFinancialSettingsTable);
                this._trComplianceInvestPercentageRow.Cells = new MVCViewTableCellCollection();
                // The row field was assigned above, so each cell initializer can link the cell
                // back to it; the order of the Add calls fixes the order of the cells within the
                // row.
                this.InitializeComplianceInvestPercentageRowEmptyCell1Element();
                this._trComplianceInvestPercentageRow.Cells.Add(this._trComplianceInvestPercentageRowTdEmptyCell1);
                this.InitializeComplianceInvestPercentageRBCellElement();
                this._trComplianceInvestPercentageRow.Cells.Add(this._tdComplianceInvestPercentageRBCell);
                this.InitializeComplianceInvestPercentageFieldCellElement();
                this._trComplianceInvestPercentageRow.Cells.Add(this._tdComplianceInvestPercentageFieldCell);
                this.InitializeComplianceInvestStartDateLabelCellElement();
                this._trComplianceInvestPercentageRow.Cells.Add(this._tdComplianceInvestStartDateLabelCell);
                this.InitializeComplianceInvestStartDateFieldCellElement();
                this._trComplianceInvestPercentageRow.Cells.Add(this._tdComplianceInvestStartDateFieldCell);
                this.InitializeComplianceInvestPercentageRowCell3Element();
                this._trComplianceInvestPercentageRow.Cells.Add(this._trComplianceInvestPercentageRowTdCell3);
                // Registration happens only after all cells are attached, so the registered row is
                // already complete.
                this.AddViewElementInstance("ComplianceInvestPercentageRow", this._trComplianceInvestPercentageRow);
            }
        }
        /// <summary>
        /// Creates a cell with no child elements, styled "Label", that holds the first position in
        /// the row.
        /// </summary>
        public virtual void InitializeComplianceInvestPercentageRowEmptyCell1Element()
        {
            if (this._trComplianceInvestPercentageRowTdEmptyCell1 == null)
            {
                this._trComplianceInvestPercentageRowTdEmptyCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                this._trComplianceInvestPercentageRowTdEmptyCell1.Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this;
                this._trComplianceInvestPercentageRowTdEmptyCell1.Id = "trComplianceInvestPercentageRow_tdEmptyCell1";
                this._trComplianceInvestPercentageRowTdEmptyCell1.CssClass = "Label";
                this._trComplianceInvestPercentageRowTdEmptyCell1.ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(this._trComplianceInvestPercentageRow);
                this.AddViewElementInstance("ComplianceInvestPercentageRowEmptyCell1", this._trComplianceInvestPercentageRowTdEmptyCell1);
            }
        }
        /// <summary>
        /// Creates the cell that holds the radio button; its only child is the wrapping div.
        /// </summary>
        public virtual void InitializeComplianceInvestPercentageRBCellElement()
        {
            if (this._tdComplianceInvestPercentageRBCell == null)
            {
                this._tdComplianceInvestPercentageRBCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                this._tdComplianceInvestPercentageRBCell.Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this;
                this._tdComplianceInvestPercentageRBCell.Id = "tdComplianceInvestPercentageRBCell";
                this._tdComplianceInvestPercentageRBCell.ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(this._trComplianceInvestPercentageRow);
                this._tdComplianceInvestPercentageRBCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The cell field was assigned before this call, so the div's ParentElement refers
                // to this cell and not to null.
                this.InitializeComplianceInvestPercentageRBCellComplianceInvestPercentageRBDivElement();
                this._tdComplianceInvestPercentageRBCell.ChildElements.Add(this._tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDiv);
                this.AddViewElementInstance("ComplianceInvestPercentageRBCell", this._tdComplianceInvestPercentageRBCell);
            }
        }
        /// <summary>
        /// Creates the div that wraps the radio button, gives it a fixed width and adds the radio
        /// button as its only child.
        /// </summary>
        public virtual void InitializeComplianceInvestPercentageRBCellComplianceInvestPercentageRBDivElement()
        {
            if (this._tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDiv == null)
            {
                this._tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
                this._tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDiv.Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this;
                this._tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDiv.Id = "tdComplianceInvestPercentageRBCell_divComplianceInvestPercentageRBDiv";
                // Uses the System.Web Unit type, so the width is 160 pixels rather than a relative
                // size.
                this._tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDiv.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
                this._tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDiv.ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(this._tdComplianceInvestPercentageRBCell);
                this._tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The div field is set and its child collection exists before the radio button is
                // built, so the button can link to the div and be added straight after.
                this.InitializeComplianceInvestPercentageRBCellComplianceInvestPercentageRBDivComplianceInvestPercentageRBElement();
                this._tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDiv.ChildElements.Add(this._tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDivRdbComplianceInvestPercentageRB);
                this.AddViewElementInstance("ComplianceInvestPercentageRBCellComplianceInvestPercentageRBDiv", this._tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDiv);
            }
        }
    }
}
