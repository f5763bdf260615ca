/*
 * Builds, on first request, a table row of the financial settings table that holds the compliance
 * wages percentage controls, together with its cells and the div that wraps the percentage radio
 * button. Each Initialize method checks its field, creates the element with this controller and
 * its parent, stores it, builds and adds its children, then registers it under a string key
 * through AddViewElementInstance. A parent stores itself in its field before initializing its
 * children, so each child captures a non-null ParentElement. The row's visibility is not fixed: it
 * is a delegate that reads the model's current request each time it is evaluated.
 */
using System;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region Declarations
        /// <summary>
        /// Each field caches one built element, and null means it has not been built yet; the
        /// Initialize methods use that as their guard, so repeated calls keep the same instance.
        /// </summary>
        protected MVCViewTableRow _trComplianceWagesPercentageRow;
        protected MVCViewTableCell _trComplianceWagesPercentageRowTdEmptyCell1;
        protected MVCViewTableCell _tdComplianceWagesPercentageRBCell;
        protected MVCViewDiv _tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDiv;
        protected MVCViewRadioButton _tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDivRdbComplianceWagesPercentageRB;
        protected MVCViewTableCell _tdComplianceWagesPercentageFieldCell;
        protected MVCViewTableCell _tdComplianceWagesStartDateLabelCell;
        protected MVCViewTableCell _tdComplianceWagesStartDateFieldCell;
        protected MVCViewTableCell _trComplianceWagesPercentageRowTdCell3;

        #endregion
        #region Elements

        public virtual void InitializeComplianceWagesRowCell3Element()
        {
            // The early return keeps a second call from replacing the cell or registering it under
            // its key again.
            if (_trComplianceWagesRowTdCell3 != null) return;
            var result = new MVCViewTableCell(){Controller=this,
                                                Id="trComplianceWagesRow_tdCell3",
                                                CssClass="Validation",
                                                ParentElement=_trComplianceWagesRow};
            _trComplianceWagesRowTdCell3 = result;
            AddViewElementInstance("ComplianceWagesRowCell3",_trComplianceWagesRowTdCell3);
        }
        
        public virtual void InitializeComplianceWagesPercentageRowElement()
        {
            if (_trComplianceWagesPercentageRow != null) return;
            // The row shows only when Warranties and Compliance are both set and true,
            // ComplianceWagesPercentage is visible, and either the perspective is UpdateProcedure
            // or ComplianceWages is set and true; even then it is hidden when
            // WarrantiesByLotsGroupsStages is set and true. Example: with Warranties and
            // Compliance true, ComplianceWages false and another perspective, the delegate returns
            // false.
            var result = new MVCViewTableRow(){Controller=this,
                                               Id="trComplianceWagesPercentageRow",
                                               IsVisible=new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(()=>{if(this.Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.HasValue&&(this.Model.CurrentRequest.Value.FinancialSettings.Value.Warranties!=null)&&(this.Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.Value.Value)&&this.Model.CurrentRequest.Value.FinancialSettings.Value.Compliance.HasValue&&(this.Model.CurrentRequest.Value.FinancialSettings.Value.Compliance!=null)&&(this.Model.CurrentRequest.Value.FinancialSettings.Value.Compliance.Value.Value)&&(Object.Equals(this.Model.CurrentPerspective,ProcedureEditPerspectiveEnum.UpdateProcedure)||(this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWages.HasValue&&(this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWages!=null)&&this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWages.Value.Value))&&this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWagesPercentage.IsVisible) return (!this.Model.CurrentRequest.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue || !this.Model.CurrentRequest.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value); return false;}),
                                               ParentElement=_tblFinancialSettingsTable};
            // Stored before any cell is built, because each cell reads this field as its
            // ParentElement when it is created; a cell initialized before the row would get a null
            // parent and keep it, since its early return skips rebuilding.
            _trComplianceWagesPercentageRow=result;
            // The collection must exist before the Add calls below; the cells are added in display
            // order, each right after its initializer so the field it adds is already set.
            _trComplianceWagesPercentageRow.Cells=new MVCViewTableCellCollection();
            InitializeComplianceWagesPercentageRowEmptyCell1Element();
            _trComplianceWagesPercentageRow.Cells.Add(_trComplianceWagesPercentageRowTdEmptyCell1);
            InitializeComplianceWagesPercentageRBCellElement();
            _trComplianceWagesPercentageRow.Cells.Add(_tdComplianceWagesPercentageRBCell);
            InitializeComplianceWagesPercentageFieldCellElement();
            _trComplianceWagesPercentageRow.Cells.Add(_tdComplianceWagesPercentageFieldCell);
            InitializeComplianceWagesStartDateLabelCellElement();
            _trComplianceWagesPercentageRow.Cells.Add(_tdComplianceWagesStartDateLabelCell);
            InitializeComplianceWagesStartDateFieldCellElement();
            _trComplianceWagesPercentageRow.Cells.Add(_tdComplianceWagesStartDateFieldCell);
            InitializeComplianceWagesPercentageRowCell3Element();
            _trComplianceWagesPercentageRow.Cells.Add(_trComplianceWagesPercentageRowTdCell3);
            // Registered only after all six cells are attached, so the instance under this key
            // already holds the complete row.
            AddViewElementInstance("ComplianceWagesPercentageRow",_trComplianceWagesPercentageRow);
        }
        
        public virtual void InitializeComplianceWagesPercentageRowEmptyCell1Element()
        {
            if (_trComplianceWagesPercentageRowTdEmptyCell1 != null) return;
            // This cell gets no child elements; only its Label CSS class and its parent are set.
            var result = new MVCViewTableCell(){Controller=this,
                                                Id="trComplianceWagesPercentageRow_tdEmptyCell1",
                                                CssClass="Label",
                                                ParentElement=_trComplianceWagesPercentageRow};
            _trComplianceWagesPercentageRowTdEmptyCell1 = result;
            AddViewElementInstance("ComplianceWagesPercentageRowEmptyCell1",_trComplianceWagesPercentageRowTdEmptyCell1);
        }
        
        public virtual void InitializeComplianceWagesPercentageRBCellElement()
        {
            if (_tdComplianceWagesPercentageRBCell != null) return;
            // No CSS class is set here; the cell's only content is the div added below.
            var result = new MVCViewTableCell(){Controller=this,
                                                Id="tdComplianceWagesPercentageRBCell",
                                                ParentElement=_trComplianceWagesPercentageRow};
            _tdComplianceWagesPercentageRBCell = result;
            // The collection is created before the div is initialized and added, so the Add has a
            // list to go into.
            _tdComplianceWagesPercentageRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeComplianceWagesPercentageRBCellComplianceWagesPercentageRBDivElement();
            _tdComplianceWagesPercentageRBCell.ChildElements.Add(_tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDiv);
            AddViewElementInstance("ComplianceWagesPercentageRBCell",_tdComplianceWagesPercentageRBCell);
        }
        
        public virtual void InitializeComplianceWagesPercentageRBCellComplianceWagesPercentageRBDivElement()
        {
            if (_tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDiv != null) return;
            // The width is fixed at 160 pixels through the WebForms Unit type; the div's only
            // child is the radio button added below.
            var result = new MVCViewDiv(){Controller=this,
                                           Id="tdComplianceWagesPercentageRBCell_divComplianceWagesPercentageRBDiv",
                                           Width=new System.Web.UI.WebControls.Unit(160, System.Web.UI.WebControls.UnitType.Pixel),
                                           ParentElement=_tdComplianceWagesPercentageRBCell};
            _tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDiv = result;
            _tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The radio button's initializer runs before the Add so its field is set when added,
            // and the div is registered only after it holds the button.
            InitializeComplianceWagesPercentageRBCellComplianceWagesPercentageRBDivComplianceWagesPercentageRBElement();
            _tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDiv.ChildElements.Add(_tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDivRdbComplianceWagesPercentageRB);
            AddViewElementInstance("ComplianceWagesPercentageRBCellComplianceWagesPercentageRBDiv",_tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDiv);
        }


        #endregion


    }
}
