/*
 * Builds, on demand, the view elements for one row of the financial settings table: the row, its
 * cells, and a div holding a radio button inside one cell. Each Initialize method creates its
 * element only while its backing field is unset, links it to this controller and to its parent
 * element, and registers it under a string key with AddViewElementInstance. The row initializer
 * assigns the row field first and then calls each cell initializer and appends the cell, so every
 * cell already has the row as its parent. The radio-button cell builds its div the same way, and
 * row visibility comes from a lambda over the current request's financial settings.
 */
using System;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MetaModels.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.Filters;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureDocuments.MetaModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Backing fields for the row's elements; each stays unset until its Initialize method runs
        /// and then holds the single instance that was registered.
        /// </summary>
        protected MVCViewTableRow _trComplianceGoodsPercentageRow;
        protected MVCViewTableCell _trComplianceGoodsPercentageRowTdEmptyCell1;
        protected MVCViewTableCell _tdComplianceGoodsPercentageRBCell;
        protected MVCViewDiv _tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDiv;
        protected MVCViewRadioButton _tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDivRdbComplianceGoodsPercentageRB;
        protected MVCViewTableCell _tdComplianceGoodsPercentageFieldCell;
        protected MVCViewTableCell _tdComplianceGoodsStartDateLabelCell;
        protected MVCViewTableCell _tdComplianceGoodsStartDateFieldCell;
        protected MVCViewTableCell _trComplianceGoodsPercentageRowTdCell3;

        /// <summary>
        /// Builds the validation cell of a different row, the goods quality row, and parents it to
        /// that row's field, so that field should be set before this runs.
        /// </summary>
        public virtual void InitializeComplianceGoodsQualityRowCell3Element()
        {
            // The guard makes repeated calls no-ops, so the element is never rebuilt or registered
            // twice.
            if (_trComplianceGoodsQualityRowTdCell3.IsNull())
            {
                _trComplianceGoodsQualityRowTdCell3 = new MVCViewTableCell()
                                                           {
                                                               Controller = this, 
                                                               Id ="trComplianceGoodsQualityRow_tdCell3", 
                                                               CssClass ="Validation", 
                                                               ParentElement = _trComplianceGoodsQualityRow
                };
                // The string key is what the element is registered under, separate from the HTML
                // Id.
                AddViewElementInstance("ComplianceGoodsQualityRowCell3", _trComplianceGoodsQualityRowTdCell3);

            }

        }
        public virtual void InitializeComplianceGoodsPercentageRowElement()
        {
            if (_trComplianceGoodsPercentageRow.IsNull())
            {
                // Assigned before any cell initializer runs, because each cell copies this field
                // into its ParentElement and would get null otherwise.
                _trComplianceGoodsPercentageRow = new MVCViewTableRow()
                                                           {
                                                               Controller = this, 
                                                               Id ="trComplianceGoodsPercentageRow", 
                                                               IsVisible = new DelegateValueWrapper<bool?>((() => {if (Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.Value.Value && Model.CurrentRequest.Value.FinancialSettings.Value.Compliance.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.Compliance.Value.Value && ((Object.Equals(Model.CurrentPerspective, ProcedureEditPerspectiveEnum.UpdateProcedure)) || (Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsQuality.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsQuality.Value.Value)) && (Model.CurrentRequest.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue ? !Model.CurrentRequest.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value : true)){return true;}return false;})), 
                                                               ParentElement = _tblFinancialSettingsTable
                };
                // Each initializer runs before its Add, so the field is non-null when added, and
                // the Add calls fix the cells' order in the collection: empty label cell,
                // radio-button cell, percentage field, start-date label, start-date field,
                // validation cell.
                _trComplianceGoodsPercentageRow.Cells = new MVCViewTableCellCollection();
                InitializeComplianceGoodsPercentageRowEmptyCell1Element();
                _trComplianceGoodsPercentageRow.Cells.Add(_trComplianceGoodsPercentageRowTdEmptyCell1);
                InitializeComplianceGoodsPercentageRBCellElement();
                _trComplianceGoodsPercentageRow.Cells.Add(_tdComplianceGoodsPercentageRBCell);
                InitializeComplianceGoodsPercentageFieldCellElement();
                _trComplianceGoodsPercentageRow.Cells.Add(_tdComplianceGoodsPercentageFieldCell);
                InitializeComplianceGoodsStartDateLabelCellElement();
                _trComplianceGoodsPercentageRow.Cells.Add(_tdComplianceGoodsStartDateLabelCell);
                InitializeComplianceGoodsStartDateFieldCellElement();
                _trComplianceGoodsPercentageRow.Cells.Add(_tdComplianceGoodsStartDateFieldCell);
                // Fills the _trComplianceGoodsPercentageRowTdCell3 field added on the next line.
                InitializeComplianceGoodsPercentageRowCell3Element();
                _trComplianceGoodsPercentageRow.Cells.Add(_trComplianceGoodsPercentageRowTdCell3);
                // The row is registered only after all its cells are built and attached.
                AddViewElementInstance("ComplianceGoodsPercentageRow", _trComplianceGoodsPercentageRow);

            }

        }
        public virtual void InitializeComplianceGoodsPercentageRowEmptyCell1Element()
        {
            if (_trComplianceGoodsPercentageRowTdEmptyCell1.IsNull())
            {
                // Placeholder cell with no children, styled only by the Label CSS class.
                _trComplianceGoodsPercentageRowTdEmptyCell1 = new MVCViewTableCell()
                                                           {
                                                               Controller = this, 
                                                               Id ="trComplianceGoodsPercentageRow_tdEmptyCell1", 
                                                               CssClass ="Label", 
                                                               ParentElement = _trComplianceGoodsPercentageRow
                };
                // Registered under its own key, so it can be looked up apart from the row.
                AddViewElementInstance("ComplianceGoodsPercentageRowEmptyCell1", _trComplianceGoodsPercentageRowTdEmptyCell1);

            }

        }
        public virtual void InitializeComplianceGoodsPercentageRBCellElement()
        {
            if (_tdComplianceGoodsPercentageRBCell.IsNull())
            {
                // Parent is the row field, which is set here only if the row initializer has
                // already run.
                _tdComplianceGoodsPercentageRBCell = new MVCViewTableCell()
                                                           {
                                                               Controller = this, 
                                                               Id ="tdComplianceGoodsPercentageRBCell", 
                                                               ParentElement = _trComplianceGoodsPercentageRow
                };
                // The child collection is created before the div initializer, which is called next
                // and then added, so the cell holds exactly one child, the div.
                _tdComplianceGoodsPercentageRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceGoodsPercentageRBCellComplianceGoodsPercentageRBDivElement();
                _tdComplianceGoodsPercentageRBCell.ChildElements.Add(_tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDiv);
                AddViewElementInstance("ComplianceGoodsPercentageRBCell", _tdComplianceGoodsPercentageRBCell);

            }

        }
        public virtual void InitializeComplianceGoodsPercentageRBCellComplianceGoodsPercentageRBDivElement()
        {
            if (_tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDiv.IsNull())
            {
                // Its parent is the radio-button cell, which the cell initializer assigns before
                // calling this method.
                _tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDiv = new MVCViewDiv()
                                                           {
                                                               Controller = this, 
                                                               Id ="tdComplianceGoodsPercentageRBCell_divComplianceGoodsPercentageRBDiv", 
                                                               Width = new Unit("160px"), 
                                                               ParentElement = _tdComplianceGoodsPercentageRBCell
                };
                _tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Initializes the radio-button field that is added next as the div's only child.
                InitializeComplianceGoodsPercentageRBCellComplianceGoodsPercentageRBDivComplianceGoodsPercentageRBElement();
                _tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDiv.ChildElements.Add(_tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDivRdbComplianceGoodsPercentageRB);
                // Registration follows the child wiring, so the registered div already contains
                // its radio button.
                AddViewElementInstance("ComplianceGoodsPercentageRBCellComplianceGoodsPercentageRBDiv", _tdComplianceGoodsPercentageRBCellDivComplianceGoodsPercentageRBDiv);

            }

        }
    }

}
