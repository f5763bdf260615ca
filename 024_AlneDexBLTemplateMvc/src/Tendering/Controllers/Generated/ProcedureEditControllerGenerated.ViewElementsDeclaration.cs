/*
 * Lazily builds one row of view elements for the financial settings table: a table row with six
 * cells, where one cell holds a 160-pixel div containing a radio button. Each Initialize method
 * runs only while its backing field is null. It creates the element, sets the controller, id and
 * parent link, calls the initializer of each child and adds the child to its collection, then
 * registers the element by name through AddViewElementInstance. Whether the row is visible is not
 * stored as a fixed value but as a delegate over the model's current request and perspective.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Descriptor of the controller class
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        #region View Elements declaration
        
        /// <summary>
        /// Backing fields for the row and its nested elements; each stays null until its Initialize
        /// method runs, and the null checks on these fields are what make every element get built
        /// and registered only once.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trComplianceGoodsValueRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trComplianceGoodsValueRowTdEmptyCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceGoodsValueRBCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDiv;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton _tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDivRdbComplianceGoodsValueRB;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceGoodsValueFieldCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceGoodsEndDateLabelCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceGoodsEndDateFieldCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trComplianceGoodsValueRowTdCell3;

        /// <summary>
        /// Creates instance of view element ComplianceGoodsValueRow
        /// </summary>
        public virtual void InitializeComplianceGoodsValueRowElement()
        {
            // Guard against repeat calls: once the row exists, calling again neither replaces it
            // nor rebuilds its cells nor registers the name a second time.
            if (_trComplianceGoodsValueRow == null)
            {
                _trComplianceGoodsValueRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                _trComplianceGoodsValueRow.Controller = this;
                _trComplianceGoodsValueRow.Id = "trComplianceGoodsValueRow";
                // The delegate is re-evaluated whenever visibility is read, so it follows later
                // model changes. The row shows only when Warranties and Compliance are both
                // present and true, and either the perspective is UpdateProcedure or
                // ComplianceGoodsQuality is present and true, and WarrantiesByLotsGroupsStages is
                // absent or false. Example: with both flags true, ComplianceGoodsQuality unset and
                // another perspective, the row is hidden; switching to UpdateProcedure shows it
                // unless WarrantiesByLotsGroupsStages is true. Each HasValue test short-circuits,
                // so Value.Value is never read on an absent flag.
                _trComplianceGoodsValueRow.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate
                {
                    return
                        Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.HasValue &&
                        Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.Value.Value &&
                        Model.CurrentRequest.Value.FinancialSettings.Value.Compliance.HasValue &&
                        Model.CurrentRequest.Value.FinancialSettings.Value.Compliance.Value.Value &&
                        (
                            Model.CurrentPerspective.Equals(AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditPerspectiveEnum.UpdateProcedure) ||
                            (
                                !Model.CurrentPerspective.Equals(AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditPerspectiveEnum.UpdateProcedure) &&
                                (
                                    Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsQuality.HasValue &&
                                    Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsQuality.Value.Value
                                )
                            )
                        ) &&
                        (
                            Model.CurrentRequest.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue ?
                            !Model.CurrentRequest.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value
                            :
                            true
                        );
                });
                // The parent link takes whatever the table field holds at this moment; if the
                // table has not been initialized yet, the row's parent stays null.
                _trComplianceGoodsValueRow.ParentElement = _tblFinancialSettingsTable;
                _trComplianceGoodsValueRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The row field was assigned before any child initializer runs, so each cell that
                // sets its parent to the row gets the new row and not null.
                InitializeComplianceGoodsValueRowEmptyCell1Element();
                // The order of these Add calls sets the cell order: empty cell, radio-button cell,
                // value field, end-date label, end-date field, and the trailing cell.
                _trComplianceGoodsValueRow.Cells.Add(_trComplianceGoodsValueRowTdEmptyCell1);
                InitializeComplianceGoodsValueRBCellElement();
                _trComplianceGoodsValueRow.Cells.Add(_tdComplianceGoodsValueRBCell);
                InitializeComplianceGoodsValueFieldCellElement();
                _trComplianceGoodsValueRow.Cells.Add(_tdComplianceGoodsValueFieldCell);
                InitializeComplianceGoodsEndDateLabelCellElement();
                _trComplianceGoodsValueRow.Cells.Add(_tdComplianceGoodsEndDateLabelCell);
                InitializeComplianceGoodsEndDateFieldCellElement();
                _trComplianceGoodsValueRow.Cells.Add(_tdComplianceGoodsEndDateFieldCell);
                InitializeComplianceGoodsValueRowCell3Element();
                _trComplianceGoodsValueRow.Cells.Add(_trComplianceGoodsValueRowTdCell3);
                // Registration comes last, after the child initializers have already registered
                // their own elements, so the names of the cells are recorded before the name of
                // the row.
                AddViewElementInstance("ComplianceGoodsValueRow", _trComplianceGoodsValueRow);
            }
        }

        /// <summary>
        /// Creates instance of view element ComplianceGoodsValueRowEmptyCell1
        /// </summary>
        public virtual void InitializeComplianceGoodsValueRowEmptyCell1Element()
        {
            // If this cell was built earlier by a direct call, the guard skips construction, and
            // the row initializer then adds that existing instance to its cells.
            if (_trComplianceGoodsValueRowTdEmptyCell1 == null)
            {
                _trComplianceGoodsValueRowTdEmptyCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _trComplianceGoodsValueRowTdEmptyCell1.Controller = this;
                _trComplianceGoodsValueRowTdEmptyCell1.Id = "trComplianceGoodsValueRow_tdEmptyCell1";
                _trComplianceGoodsValueRowTdEmptyCell1.CssClass = "Label";
                // Parent is read from the row field; when this method is called on its own before
                // the row exists, the parent stays null and is not set again later by this method.
                _trComplianceGoodsValueRowTdEmptyCell1.ParentElement = _trComplianceGoodsValueRow;
                AddViewElementInstance("ComplianceGoodsValueRowEmptyCell1", _trComplianceGoodsValueRowTdEmptyCell1);
            }
        }

        /// <summary>
        /// Creates instance of view element ComplianceGoodsValueRBCell
        /// </summary>
        public virtual void InitializeComplianceGoodsValueRBCellElement()
        {
            if (_tdComplianceGoodsValueRBCell == null)
            {
                // Like the row, the cell field is assigned before its child collection is filled,
                // so the nested div can point back to it.
                _tdComplianceGoodsValueRBCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _tdComplianceGoodsValueRBCell.Controller = this;
                _tdComplianceGoodsValueRBCell.Id = "tdComplianceGoodsValueRBCell";
                _tdComplianceGoodsValueRBCell.ParentElement = _trComplianceGoodsValueRow;
                // The collection has to exist before the Add below, because the div is placed into
                // it right after its initializer returns.
                _tdComplianceGoodsValueRBCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeComplianceGoodsValueRBCellComplianceGoodsValueRBDivElement();
                _tdComplianceGoodsValueRBCell.ChildElements.Add(_tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDiv);
                AddViewElementInstance("ComplianceGoodsValueRBCell", _tdComplianceGoodsValueRBCell);
            }
        }

        /// <summary>
        /// Creates instance of view element ComplianceGoodsValueRBCellComplianceGoodsValueRBDiv
        /// </summary>
        public virtual void InitializeComplianceGoodsValueRBCellComplianceGoodsValueRBDivElement()
        {
            if (_tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDiv == null)
            {
                _tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
                _tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDiv.Controller = this;
                _tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDiv.Id = "tdComplianceGoodsValueRBCell_divComplianceGoodsValueRBDiv";
                // System.Web Unit parses "160px" as a pixel width, which fixes the size of the div
                // around the radio button.
                _tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDiv.Width = new Unit("160px");
                _tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDiv.ParentElement = _tdComplianceGoodsValueRBCell;
                _tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The div field is already assigned at this point, so a child initializer that
                // links back to the div sees the div rather than null.
                InitializeComplianceGoodsValueRBCellComplianceGoodsValueRBDivComplianceGoodsValueRBElement();
                _tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDiv.ChildElements.Add(_tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDivRdbComplianceGoodsValueRB);
                // Registered under a name that joins the cell and div names, distinct from the
                // div's id string set above.
                AddViewElementInstance("ComplianceGoodsValueRBCellComplianceGoodsValueRBDiv", _tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDiv);
            }
        }
        #endregion
    }
}
