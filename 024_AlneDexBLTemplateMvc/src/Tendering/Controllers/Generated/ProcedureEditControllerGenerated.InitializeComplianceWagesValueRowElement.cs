/*
 * Builds, on first request, the table row that holds the compliance-wages value controls of the
 * financial settings table, together with its cells and the div inside the radio-button cell. Each
 * Initialize method creates its element only while the backing field is null, then links it to
 * this controller, gives it an id and parent, and registers it by name with
 * AddViewElementInstance. The row method calls each cell initializer just before adding that cell,
 * so the cell fields are filled before they are read. Row visibility comes from a delegate over
 * the model's financial settings and current perspective.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    
    
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        
        #region ComplianceWagesValueRow
        /// <summary>
        /// Creates the row, attaches its visibility rule and parent, and fills its Cells collection
        /// in the fixed order in which the cells are added.
        /// </summary>
        public virtual void InitializeComplianceWagesValueRowElement()
        {
            // Later calls find the field set and do nothing, so the row, its cells and its
            // registered instance are built once per controller instance.
            if ((this._trComplianceWagesValueRow == null))
            {
                this._trComplianceWagesValueRow = new MVCViewTableRow();
                this._trComplianceWagesValueRow.Controller = this;
                this._trComplianceWagesValueRow.Id = "trComplianceWagesValueRow";
                // The visibility condition is passed as a delegate over the model rather than as a
                // fixed value; a null Warranties, Compliance or ComplianceWages counts the same as
                // false.
                this._trComplianceWagesValueRow.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate()
                {
                    if (((this.Model.CurrentRequest.Value.FinancialSettings.Value.Warranties != null) 
                                && (this.Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.Value == true)))
                    {
                        if (((this.Model.CurrentRequest.Value.FinancialSettings.Value.Compliance != null) 
                                    && (this.Model.CurrentRequest.Value.FinancialSettings.Value.Compliance.Value == true)))
                        {
                            // In the UpdateProcedure perspective the ComplianceWages flag is not
                            // consulted; in any other perspective it must be true for the row to
                            // be shown.
                            if (((Equals(this.Model.CurrentPerspective, ProcedureEditPerspectiveEnum.UpdateProcedure) 
                                        || ((this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWages != null) 
                                        && (this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWages.Value == true)))))
                            {
                                if (this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWagesEndDate.IsVisible)
                                {
                                    // With all earlier checks passing, an unset
                                    // WarrantiesByLotsGroupsStages gives true (shown); when it is
                                    // set, the result is its negation, so true gives false and the
                                    // row is hidden.
                                    return ((bool?)(this.Model.CurrentRequest.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue ? !this.Model.CurrentRequest.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value : true));
                                }
                            }
                        }
                    }
                    // Reached whenever any of the nested conditions fails, for example when
                    // Warranties is null or false.
                    return ((bool?)false);
                });
                // Takes whatever the table field holds at this moment, so the table is expected to
                // be initialized before this row.
                this._trComplianceWagesValueRow.ParentElement = this._tblFinancialSettingsTable;
                // The cells are added in this order: empty cell, radio-button cell, value field
                // cell, end-date label, end-date field, last cell.
                this._trComplianceWagesValueRow.Cells = new MVCViewTableCellCollection();
                // Each initializer runs before its Add so that the field being added is already
                // created rather than still null.
                this.InitializeComplianceWagesValueRowEmptyCell1Element();
                _trComplianceWagesValueRow.Cells.Add(this._trComplianceWagesValueRowTdEmptyCell1);
                this.InitializeComplianceWagesValueRBCellElement();
                _trComplianceWagesValueRow.Cells.Add(this._tdComplianceWagesValueRBCell);
                this.InitializeComplianceWagesValueFieldCellElement();
                _trComplianceWagesValueRow.Cells.Add(this._tdComplianceWagesValueFieldCell);
                this.InitializeComplianceWagesEndDateLabelCellElement();
                _trComplianceWagesValueRow.Cells.Add(this._tdComplianceWagesEndDateLabelCell);
                this.InitializeComplianceWagesEndDateFieldCellElement();
                _trComplianceWagesValueRow.Cells.Add(this._tdComplianceWagesEndDateFieldCell);
                this.InitializeComplianceWagesValueRowCell3Element();
                _trComplianceWagesValueRow.Cells.Add(this._trComplianceWagesValueRowTdCell3);
                // The row is registered under this name only after all of its cells have been
                // added.
                this.AddViewElementInstance("ComplianceWagesValueRow", this._trComplianceWagesValueRow);
            }
        }
        #endregion
        #region ComplianceWagesValueRow Cells
        /// <summary>
        /// Leading cell of the row, filled only by the initializer below.
        /// </summary>
        protected MVCViewTableCell _trComplianceWagesValueRowTdEmptyCell1 = null;
        public virtual void InitializeComplianceWagesValueRowEmptyCell1Element()
        {
            if ((this._trComplianceWagesValueRowTdEmptyCell1 == null))
            {
                this._trComplianceWagesValueRowTdEmptyCell1 = new MVCViewTableCell();
                this._trComplianceWagesValueRowTdEmptyCell1.Controller = this;
                this._trComplianceWagesValueRowTdEmptyCell1.Id = "trComplianceWagesValueRow_tdEmptyCell1";
                // The empty cell still gets the Label class, which it shares with the label cells.
                this._trComplianceWagesValueRowTdEmptyCell1.CssClass = "Label";
                this._trComplianceWagesValueRowTdEmptyCell1.ParentElement = this._trComplianceWagesValueRow;
                this.AddViewElementInstance("ComplianceWagesValueRowEmptyCell1", this._trComplianceWagesValueRowTdEmptyCell1);
            }
        }
        #endregion
        
        #region ComplianceWagesValueRBCell
        protected MVCViewTableCell _tdComplianceWagesValueRBCell = null;
        /// <summary>
        /// Builds the radio-button cell and nests its div as that cell's only child.
        /// </summary>
        public virtual void InitializeComplianceWagesValueRBCellElement()
        {
            if ((this._tdComplianceWagesValueRBCell == null))
            {
                this._tdComplianceWagesValueRBCell = new MVCViewTableCell();
                this._tdComplianceWagesValueRBCell.Controller = this;
                this._tdComplianceWagesValueRBCell.Id = "tdComplianceWagesValueRBCell";
                this._tdComplianceWagesValueRBCell.ParentElement = this._trComplianceWagesValueRow;
                // The child collection is created before the div is added so that Add has a
                // collection to work on.
                this._tdComplianceWagesValueRBCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeComplianceWagesValueRBCellComplianceWagesValueRBDivElement();
                _tdComplianceWagesValueRBCell.ChildElements.Add(this._tdComplianceWagesValueRBCellDivComplianceWagesValueRBDiv);
                this.AddViewElementInstance("ComplianceWagesValueRBCell", this._tdComplianceWagesValueRBCell);
            }
        }
        /// <summary>
        /// Builds the fixed-width div inside the radio-button cell and adds the radio-button
        /// element as its child.
        /// </summary>
        public virtual void InitializeComplianceWagesValueRBCellComplianceWagesValueRBDivElement()
        {
            if ((this._tdComplianceWagesValueRBCellDivComplianceWagesValueRBDiv == null))
            {
                this._tdComplianceWagesValueRBCellDivComplianceWagesValueRBDiv = new MVCViewDiv();
                this._tdComplianceWagesValueRBCellDivComplianceWagesValueRBDiv.Controller = this;
                this._tdComplianceWagesValueRBCellDivComplianceWagesValueRBDiv.Id = "tdComplianceWagesValueRBCell_divComplianceWagesValueRBDiv";
                // A fixed width of 160 pixels, parsed by Unit from the string.
                this._tdComplianceWagesValueRBCellDivComplianceWagesValueRBDiv.Width = new System.Web.UI.WebControls.Unit("160px");
                this._tdComplianceWagesValueRBCellDivComplianceWagesValueRBDiv.ParentElement = this._tdComplianceWagesValueRBCell;
                this._tdComplianceWagesValueRBCellDivComplianceWagesValueRBDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Runs before the Add on the next line so the radio-button field is created before
                // it is placed in the div.
                this.InitializeComplianceWagesValueRBCellComplianceWagesValueRBDivComplianceWagesValueRBElement();
                _tdComplianceWagesValueRBCellDivComplianceWagesValueRBDiv.ChildElements.Add(this._tdComplianceWagesValueRBCellDivComplianceWagesValueRBDivRdbComplianceWagesValueRB);
                this.AddViewElementInstance("ComplianceWagesValueRBCellComplianceWagesValueRBDiv", this._tdComplianceWagesValueRBCellDivComplianceWagesValueRBDiv);
            }
        }
        #endregion
        #region ComplianceWagesValueFieldCell
        #endregion
        #region ComplianceWagesEndDateLabelCell
        /// <summary>
        /// Label cell for the end date, filled by its initializer when the row is built.
        /// </summary>
        protected MVCViewTableCell _tdComplianceWagesEndDateLabelCell = null;
        #endregion
        #region ComplianceWagesEndDateFieldCell
        /// <summary>
        /// Field cell for the end date, added fifth to the row.
        /// </summary>
        protected MVCViewTableCell _tdComplianceWagesEndDateFieldCell = null;
        #endregion
        #region ComplianceWagesValueRow Cells
        /// <summary>
        /// Last cell of the row, added after the end-date cells.
        /// </summary>
        protected MVCViewTableCell _trComplianceWagesValueRowTdCell3 = null;
        #endregion
    }
}
