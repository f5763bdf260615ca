/*
 * Builds, on first request, the controller-side element tree for one row of the financial settings
 * table: a row of six cells, the second of which holds a 160px-wide div containing a radio button.
 * Each Initialize…Element method creates its element only while its backing field is still null.
 * It then sets Controller, Id and ParentElement, fills any child collection by calling the child
 * initializers, and registers the element through AddViewElementInstance. A parent stores itself
 * in its field before its child initializers run, because each child reads that field to set its
 * ParentElement. The row's visibility is a delegate over the model's financial settings and
 * current perspective.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web.UI;
using System.Web.UI.WebControls;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Client;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel> {
        #region GENERATED CODE STARTED

        #region _trComplianceOtherPercentageRow

        /// <summary>
        /// Stays null until InitializeComplianceOtherPercentageRowElement runs; that method's null
        /// check makes later calls leave the existing tree untouched.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trComplianceOtherPercentageRow;

        /// <summary>
        /// The row is built in a local first and then stored in the field before any cell is built;
        /// a second call does nothing.
        /// </summary>
        public virtual void InitializeComplianceOtherPercentageRowElement() {
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow xtrComplianceOtherPercentageRow;
            System.Func<bool?> xtrComplianceOtherPercentageRowIsVisible = null;

            if(this._trComplianceOtherPercentageRow == null) {
                xtrComplianceOtherPercentageRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                xtrComplianceOtherPercentageRow.Controller = this;
                xtrComplianceOtherPercentageRow.Id = "trComplianceOtherPercentageRow";
                if(xtrComplianceOtherPercentageRowIsVisible == null) {
                    xtrComplianceOtherPercentageRowIsVisible = () => {
                        // True only when Warranties and Compliance both hold true,
                        // WarrantiesByLotsGroupsStages is absent or false, and either the
                        // perspective is UpdateProcedure or ComplianceOther is true. For example,
                        // with Warranties and Compliance true, a perspective other than
                        // UpdateProcedure and ComplianceOther false, the row is hidden; under
                        // UpdateProcedure it shows whatever ComplianceOther is. The lambda reads
                        // this.Model on each call, so it follows model changes made after the row
                        // is built.
                        if(this.Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.HasValue &&
                            this.Model.CurrentRequest.Value.FinancialSettings.Value.Warranties != null &&
                            this.Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.Value.Value &&
                            this.Model.CurrentRequest.Value.FinancialSettings.Value.Compliance.HasValue &&
                            this.Model.CurrentRequest.Value.FinancialSettings.Value.Compliance != null &&
                            this.Model.CurrentRequest.Value.FinancialSettings.Value.Compliance.Value.Value &&
                            (this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditPerspectiveEnum.UpdateProcedure ||
                            this.Model.CurrentPerspective != AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditPerspectiveEnum.UpdateProcedure && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOther.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOther != null && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOther.Value.Value) &&
                            (!this.Model.CurrentRequest.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue || !this.Model.CurrentRequest.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value)) {
                                return true;
                        }
                        // An absent or false Warranties or Compliance value ends the && chain
                        // early and lands here.
                        return false;
                    };
                }
                // The delegate is wrapped, not called, so IsVisible holds the condition itself
                // rather than a result fixed at build time.
                xtrComplianceOtherPercentageRow.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(xtrComplianceOtherPercentageRowIsVisible);
                // Takes the table field's value as it stands when this method runs.
                xtrComplianceOtherPercentageRow.ParentElement = this._tblFinancialSettingsTable;
                // Must come before the cell initializers, which read this field to set their own
                // ParentElement; assigning it later would leave those cells with a null parent.
                this._trComplianceOtherPercentageRow = xtrComplianceOtherPercentageRow;
                // The Add calls below run in a fixed order, so the cells sit in the collection as:
                // empty label cell, radio-button cell, field cell, start-date label cell,
                // start-date field cell, Cell3.
                this._trComplianceOtherPercentageRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeComplianceOtherPercentageRowEmptyCell1Element();
                this._trComplianceOtherPercentageRow.Cells.Add(this._trComplianceOtherPercentageRowTdEmptyCell1);
                this.InitializeComplianceOtherPercentageRBCellElement();
                this._trComplianceOtherPercentageRow.Cells.Add(this._tdComplianceOtherPercentageRBCell);
                this.InitializeComplianceOtherPercentageFieldCellElement();
                this._trComplianceOtherPercentageRow.Cells.Add(this._tdComplianceOtherPercentageFieldCell);
                this.InitializeComplianceOtherStartDateLabelCellElement();
                this._trComplianceOtherPercentageRow.Cells.Add(this._tdComplianceOtherStartDateLabelCell);
                this.InitializeComplianceOtherStartDateFieldCellElement();
                this._trComplianceOtherPercentageRow.Cells.Add(this._tdComplianceOtherStartDateFieldCell);
                this.InitializeComplianceOtherPercentageRowCell3Element();
                this._trComplianceOtherPercentageRow.Cells.Add(this._trComplianceOtherPercentageRowTdCell3);
                // Registered under the key "ComplianceOtherPercentageRow", which differs from the
                // Id "trComplianceOtherPercentageRow"; this happens only on the call that builds
                // the row.
                this.AddViewElementInstance("ComplianceOtherPercentageRow", this._trComplianceOtherPercentageRow);
            }
        }
        #region _trComplianceOtherPercentageRowTdEmptyCell1

        /// <summary>
        /// Leading cell of the row, with no child elements.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trComplianceOtherPercentageRowTdEmptyCell1;

        public virtual void InitializeComplianceOtherPercentageRowEmptyCell1Element() {
            if(this._trComplianceOtherPercentageRowTdEmptyCell1 == null) {
                this._trComplianceOtherPercentageRowTdEmptyCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                this._trComplianceOtherPercentageRowTdEmptyCell1.Controller = this;
                this._trComplianceOtherPercentageRowTdEmptyCell1.Id = "trComplianceOtherPercentageRow_tdEmptyCell1";
                // Carries the Label CSS class even though no content is placed in it.
                this._trComplianceOtherPercentageRowTdEmptyCell1.CssClass = "Label";
                this._trComplianceOtherPercentageRowTdEmptyCell1.ParentElement = this._trComplianceOtherPercentageRow;
                this.AddViewElementInstance("ComplianceOtherPercentageRowEmptyCell1", this._trComplianceOtherPercentageRowTdEmptyCell1);
            }
        }
        #endregion _trComplianceOtherPercentageRowTdEmptyCell1

        #region _tdComplianceOtherPercentageRBCell

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceOtherPercentageRBCell;

        /// <summary>
        /// Same build-once pattern; the cell is stored in its field before its div initializer
        /// runs, because the div takes this field as its ParentElement.
        /// </summary>
        public virtual void InitializeComplianceOtherPercentageRBCellElement() {
            if(this._tdComplianceOtherPercentageRBCell == null) {
                this._tdComplianceOtherPercentageRBCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                this._tdComplianceOtherPercentageRBCell.Controller = this;
                this._tdComplianceOtherPercentageRBCell.Id = "tdComplianceOtherPercentageRBCell";
                this._tdComplianceOtherPercentageRBCell.ParentElement = this._trComplianceOtherPercentageRow;
                // The collection has to exist before the Add two lines down, which puts the div
                // built by the next call into it.
                this._tdComplianceOtherPercentageRBCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeComplianceOtherPercentageRBCellComplianceOtherPercentageRBDivElement();
                this._tdComplianceOtherPercentageRBCell.ChildElements.Add(this._tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDiv);
                this.AddViewElementInstance("ComplianceOtherPercentageRBCell", this._tdComplianceOtherPercentageRBCell);
            }
        }
        #region tdComplianceOtherPercentageRBCell_divComplianceOtherPercentageRBDiv

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDiv;

        /// <summary>
        /// Builds the div once and gives it the radio-button field as its only child.
        /// </summary>
        public virtual void InitializeComplianceOtherPercentageRBCellComplianceOtherPercentageRBDivElement() {
            if(this._tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDiv == null) {
                this._tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
                this._tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDiv.Controller = this;
                this._tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDiv.Id = "tdComplianceOtherPercentageRBCell_divComplianceOtherPercentageRBDiv";
                // Unit parses "160px" as a width of 160 pixels.
                this._tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDiv.Width = new Unit("160px");
                this._tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDiv.ParentElement = this._tdComplianceOtherPercentageRBCell;
                this._tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Runs only after the div is stored in its field and its ChildElements exists; the
                // radio-button field is added to that collection right after this call.
                this.InitializeComplianceOtherPercentageRBCellComplianceOtherPercentageRBDivComplianceOtherPercentageRBElement();
                this._tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDiv.ChildElements.Add(this._tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDivRdbComplianceOtherPercentageRB);
                this.AddViewElementInstance("ComplianceOtherPercentageRBCellComplianceOtherPercentageRBDiv", this._tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDiv);
            }
        }

        /// <summary>
        /// Radio button held by the div; read right after its initializer is called.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton _tdComplianceOtherPercentageRBCellDivComplianceOtherPercentageRBDivRdbComplianceOtherPercentageRB;
        #endregion tdComplianceOtherPercentageRBCell_divComplianceOtherPercentageRBDiv
        #endregion _tdComplianceOtherPercentageRBCell

        /// <summary>
        /// Third cell of the row, added to Cells right after
        /// InitializeComplianceOtherPercentageFieldCellElement is called.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceOtherPercentageFieldCell;

        /// <summary>
        /// Fourth cell, added right after InitializeComplianceOtherStartDateLabelCellElement is
        /// called.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceOtherStartDateLabelCell;

        /// <summary>
        /// Fifth cell, added right after InitializeComplianceOtherStartDateFieldCellElement is
        /// called.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceOtherStartDateFieldCell;

        /// <summary>
        /// Last of the six cells, added right after
        /// InitializeComplianceOtherPercentageRowCell3Element is called.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trComplianceOtherPercentageRowTdCell3;

        #endregion _trComplianceOtherPercentageRow
        #endregion GENERATED CODE FINISHED
    }
}
