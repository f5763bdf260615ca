/*
 * Builds, on demand, the view elements for part of a procedure edit form: a validation cell for
 * one row, and a second row of compliance contract percentage and start date cells, one of which
 * holds a radio button inside a fixed-width div. Each initializer creates its element only while
 * its field is still null. It links the element to this controller and to its parent, then
 * registers it by name through AddViewElementInstance. Row and cell initializers run their
 * children's initializers first and then add the filled fields to Cells or ChildElements, so
 * building the row builds its whole subtree. The row's visibility is a lambda over the model's
 * financial settings and current perspective.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Using directives

    using System.Web;
    using System.Web.Mvc;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Filters;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ActionFilters;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Providers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Utils;
    using AlneDex.Mvc.Marketplace.Tendering.Models;

    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
    using AlneDex.BLTemplate.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.MetaModel;
    using Fenlalio.CommonLibrary.Common.Data;
    using Fenlalio.CommonLibrary.Common.Search;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Services.Marketplace.Contracts;

    #endregion

    #region Class ProcedureEditControllerGenerated

    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region Fields
        /// <summary>
        /// Cached element instances, where null means not built yet. This row is the parent read by
        /// the validation cell initializer, so it must be assigned before that initializer runs, or
        /// the cell's ParentElement is left null.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trComplianceContractRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trComplianceContractRowTdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trComplianceContractPercentageRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trComplianceContractPercentageRowTdEmptyCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceContractPercentageRBCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _tdComplianceContractPercentageRBCellDivComplianceContractPercentageRBDiv;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton _tdComplianceContractPercentageRBCellDivComplianceContractPercentageRBDivRdbComplianceContractPercentageRB;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceContractPercentageFieldCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceContractStartDateLabelCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceContractStartDateFieldCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trComplianceContractPercentageRowTdCell3;

        #endregion

        #region View element providers



        /// <remarks>View Element ComplianceContractRowCell3 Initializer</remarks>
        public virtual void InitializeComplianceContractRowCell3Element()
        {
            // The guard makes repeated calls reuse the existing cell instead of creating and
            // registering a second one.
            if (_trComplianceContractRowTdCell3 == null)
            {
                // ParentElement is read from the field at construction time; assigning the row
                // later does not update this cell.
                var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(){ Controller = this, Id = @"trComplianceContractRow_tdCell3", CssClass = @"Validation", ParentElement = _trComplianceContractRow};
                _trComplianceContractRowTdCell3 = element;
                // The registration name drops the "tr" prefix and the underscore used in the
                // element Id.
                AddViewElementInstance(@"ComplianceContractRowCell3", _trComplianceContractRowTdCell3);
            }
        }

        /// <remarks>View Element ComplianceContractPercentageRow Initializer</remarks>
        public virtual void InitializeComplianceContractPercentageRowElement()
        {
            // On the first call this builds the row and all of its cells; later calls do nothing.
            if (_trComplianceContractPercentageRow == null)
            {
                // Visible only when Warranties and Compliance are both true. Outside the
                // UpdateProcedure perspective, ComplianceContract must also be true. If so, the
                // row hides when WarrantiesByLotsGroupsStages is set to true and shows when it is
                // unset or false. Example: in UpdateProcedure with ComplianceContract false and
                // the grouping flag unset, the row shows; in any other perspective it hides. Each
                // && chain checks HasValue before reading Value.Value.
                var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(){ Controller = this, Id = @"trComplianceContractPercentageRow", IsVisible = new DelegateValueWrapper<bool?>(() => { if (Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.Warranties != null && Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.Value.Value) { if (Model.CurrentRequest.Value.FinancialSettings.Value.Compliance.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.Compliance != null && Model.CurrentRequest.Value.FinancialSettings.Value.Compliance.Value.Value) { if (Model.CurrentPerspective != ProcedureEditPerspectiveEnum.UpdateProcedure) { if (Model.CurrentPerspective == ProcedureEditPerspectiveEnum.UpdateProcedure || !Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContract.HasValue || Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContract == null || !Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContract.Value.Value) return false; } if (Model.CurrentRequest.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue) return !Model.CurrentRequest.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value; else return true; } } return false;}), ParentElement = _tblFinancialSettingsTable};
                // The field is assigned before the cells are built because each cell initializer
                // reads it as its ParentElement.
                _trComplianceContractPercentageRow = element;
                
                // The collection must exist before the Add calls below.
                _trComplianceContractPercentageRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                // Each child initializer runs before its Add so that the field being added is
                // already filled.
                InitializeComplianceContractPercentageRowEmptyCell1Element();
                // The order of these Add calls sets the column order: empty label, radio button,
                // percentage field, start date label, start date field, trailing cell.
                _trComplianceContractPercentageRow.Cells.Add(_trComplianceContractPercentageRowTdEmptyCell1);

                InitializeComplianceContractPercentageRBCellElement();
                _trComplianceContractPercentageRow.Cells.Add(_tdComplianceContractPercentageRBCell);

                InitializeComplianceContractPercentageFieldCellElement();
                _trComplianceContractPercentageRow.Cells.Add(_tdComplianceContractPercentageFieldCell);

                InitializeComplianceContractStartDateLabelCellElement();
                _trComplianceContractPercentageRow.Cells.Add(_tdComplianceContractStartDateLabelCell);

                InitializeComplianceContractStartDateFieldCellElement();
                _trComplianceContractPercentageRow.Cells.Add(_tdComplianceContractStartDateFieldCell);

                InitializeComplianceContractPercentageRowCell3Element();
                _trComplianceContractPercentageRow.Cells.Add(_trComplianceContractPercentageRowTdCell3);
                // Registered only after every cell has been attached, so the instance under this
                // name is the complete row.
                AddViewElementInstance(@"ComplianceContractPercentageRow", _trComplianceContractPercentageRow);
            }
        }

        /// <remarks>View Element ComplianceContractPercentageRowEmptyCell1 Initializer</remarks>
        public virtual void InitializeComplianceContractPercentageRowEmptyCell1Element()
        {
            // Same null guard as the other initializers: one instance, registered once.
            if (_trComplianceContractPercentageRowTdEmptyCell1 == null)
            {
                // An empty cell styled as "Label" that fills the label column of this row.
                var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(){ Controller = this, Id = @"trComplianceContractPercentageRow_tdEmptyCell1", CssClass = @"Label", ParentElement = _trComplianceContractPercentageRow};
                _trComplianceContractPercentageRowTdEmptyCell1 = element;
                AddViewElementInstance(@"ComplianceContractPercentageRowEmptyCell1", _trComplianceContractPercentageRowTdEmptyCell1);
            }
        }

        /// <remarks>View Element ComplianceContractPercentageRBCell Initializer</remarks>
        public virtual void InitializeComplianceContractPercentageRBCellElement()
        {
            // Builds the cell together with its div and the radio button inside it.
            if (_tdComplianceContractPercentageRBCell == null)
            {
                // The parent is the percentage row field, which is set before this initializer is
                // called from the row initializer.
                var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(){ Controller = this, Id = @"tdComplianceContractPercentageRBCell", ParentElement = _trComplianceContractPercentageRow};
                _tdComplianceContractPercentageRBCell = element;
                // A fresh child collection is created because this cell's only content is the div
                // added below.
                _tdComplianceContractPercentageRBCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // The div is built first, and its own initializer builds the radio button, so the
                // whole chain exists before this Add.
                InitializeComplianceContractPercentageRBCellComplianceContractPercentageRBDivElement();
                _tdComplianceContractPercentageRBCell.ChildElements.Add(_tdComplianceContractPercentageRBCellDivComplianceContractPercentageRBDiv);
                // The cell is registered after its child is attached.
                AddViewElementInstance(@"ComplianceContractPercentageRBCell", _tdComplianceContractPercentageRBCell);
            }
        }

        /// <remarks>View Element ComplianceContractPercentageRBCellComplianceContractPercentageRBDiv Initializer</remarks>
        public virtual void InitializeComplianceContractPercentageRBCellComplianceContractPercentageRBDivElement()
        {
            // Guarded like the others, so the div and its radio button are created and registered
            // only once.
            if (_tdComplianceContractPercentageRBCellDivComplianceContractPercentageRBDiv == null)
            {
                // Width uses the System.Web.UI.WebControls Unit string form, here 160 pixels.
                var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(){ Controller = this, Id = @"tdComplianceContractPercentageRBCell_divComplianceContractPercentageRBDiv", Width = new Unit("160px"), ParentElement = _tdComplianceContractPercentageRBCell};
                _tdComplianceContractPercentageRBCellDivComplianceContractPercentageRBDiv = element;
                _tdComplianceContractPercentageRBCellDivComplianceContractPercentageRBDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // The radio button's field is filled by this call and then added as the div's
                // single child.
                InitializeComplianceContractPercentageRBCellComplianceContractPercentageRBDivComplianceContractPercentageRBElement();
                _tdComplianceContractPercentageRBCellDivComplianceContractPercentageRBDiv.ChildElements.Add(_tdComplianceContractPercentageRBCellDivComplianceContractPercentageRBDivRdbComplianceContractPercentageRB);
                // The name joins the cell and div names without the "td" and "div" prefixes used
                // in the element Id.
                AddViewElementInstance(@"ComplianceContractPercentageRBCellComplianceContractPercentageRBDiv", _tdComplianceContractPercentageRBCellDivComplianceContractPercentageRBDiv);
            }
        }

        #endregion

    }

    #endregion

}
