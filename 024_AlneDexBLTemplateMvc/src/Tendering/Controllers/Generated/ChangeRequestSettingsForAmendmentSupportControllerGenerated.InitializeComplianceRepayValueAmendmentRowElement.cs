/*
 * Builds, on first request, the view table row that sits in the financial settings amendment table
 * and holds the compliance repayment value and end date cells, together with the cells and
 * radio-button container under it. Each Initialize method creates its element only while its
 * backing field is still null, links it to an already-built parent through ParentElement, and
 * registers it with AddViewElementInstance. A parent is assigned to its field before its child
 * initializers run, so children pick up a non-null parent reference. Repeated calls are therefore
 * harmless and return without rebuilding anything.
 */
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Reflection;
using Fenlalio.CommonLibrary.EntitiesBase.Attributes;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.ReferenceData.Mvc.Client.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        public virtual void InitializeComplianceRepayValueAmendmentRowElement()
        {
            // The null guard makes the method idempotent, so the row and its cells are built and
            // registered only once per controller instance.
            if (_trComplianceRepayValueAmendmentRow == null)
            {
                // The row's ParentElement is read from the table field at this moment, so the
                // table should already be initialized when this runs.
                _trComplianceRepayValueAmendmentRow = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "trComplianceRepayValueAmendmentRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => {return (Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.Value.Value == true && Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance.Value.Value == true && (Model.CurrentAmendment.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue == false || Model.CurrentAmendment.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value == false));} ),
                    ParentElement = _tblFinancialSettingsAmendmentTable,
                };
                // The cell collection must exist before the Add calls below.
                _trComplianceRepayValueAmendmentRow.Cells = new MVCViewTableCellCollection();
                // The order of these initialize-and-add pairs fixes the left-to-right order of
                // cells in the row; each cell is built after the row field is set, so its
                // ParentElement points at this row.
                InitializeComplianceRepayValueAmendmentRowAmendmentEmptyCell1Element();
                _trComplianceRepayValueAmendmentRow.Cells.Add(_trComplianceRepayValueAmendmentRowTdAmendmentEmptyCell1);
                InitializeComplianceRepayValueAmendmentRBCellElement();
                _trComplianceRepayValueAmendmentRow.Cells.Add(_tdComplianceRepayValueAmendmentRBCell);

                InitializeComplianceRepayValueAmendmentFieldCellElement();
                _trComplianceRepayValueAmendmentRow.Cells.Add(_tdComplianceRepayValueAmendmentFieldCell);

                InitializeComplianceRepayEndDateAmendmentLabelCellElement();
                _trComplianceRepayValueAmendmentRow.Cells.Add(_tdComplianceRepayEndDateAmendmentLabelCell);
                
                InitializeComplianceRepayEndDateAmendmentFieldCellElement();
                _trComplianceRepayValueAmendmentRow.Cells.Add(_tdComplianceRepayEndDateAmendmentFieldCell);

                InitializeComplianceRepayValueAmendmentRowCell3Element();
                _trComplianceRepayValueAmendmentRow.Cells.Add(_trComplianceRepayValueAmendmentRowTdCell3);
                // The row is registered only after all its cells, so the children appear among the
                // registered instances before their parent.
                AddViewElementInstance("ComplianceRepayValueAmendmentRow", _trComplianceRepayValueAmendmentRow);
            }
        }

        /// <summary>
        /// Builds a content-less leading cell styled with the Label CSS class, giving the row an
        /// empty first column.
        /// </summary>
        public virtual void InitializeComplianceRepayValueAmendmentRowAmendmentEmptyCell1Element()
        {
            // Skips creation when the cell already exists, for example when this method is called
            // directly before or after the row initializer.
            if (_trComplianceRepayValueAmendmentRowTdAmendmentEmptyCell1 == null)
            {
                _trComplianceRepayValueAmendmentRowTdAmendmentEmptyCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trComplianceRepayValueAmendmentRow_tdAmendmentEmptyCell1",
                    CssClass = "Label",
                    ParentElement = _trComplianceRepayValueAmendmentRow,
                };
                AddViewElementInstance("ComplianceRepayValueAmendmentRowAmendmentEmptyCell1", _trComplianceRepayValueAmendmentRowTdAmendmentEmptyCell1);   
            }
        }

        /// <summary>
        /// Builds the cell that wraps the radio-button container div and registers it after the div
        /// is attached.
        /// </summary>
        public virtual void InitializeComplianceRepayValueAmendmentRBCellElement()
        {
            if (_tdComplianceRepayValueAmendmentRBCell == null)
            {
                _tdComplianceRepayValueAmendmentRBCell = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tdComplianceRepayValueAmendmentRBCell",
                    ParentElement = _trComplianceRepayValueAmendmentRow,
                };
                // The child collection is created before the div initializer runs, so the div can
                // be added right after it is built.
                _tdComplianceRepayValueAmendmentRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceRepayValueAmendmentRBCellComplianceRepayValueAmendmentRBDivElement();
                _tdComplianceRepayValueAmendmentRBCell.ChildElements.Add(_tdComplianceRepayValueAmendmentRBCellDivComplianceRepayValueAmendmentRBDiv);
                AddViewElementInstance("ComplianceRepayValueAmendmentRBCell", _tdComplianceRepayValueAmendmentRBCell);
            }
        }

        /// <summary>
        /// Builds the fixed-width div inside the radio-button cell and attaches the radio-button
        /// element to it.
        /// </summary>
        public virtual void InitializeComplianceRepayValueAmendmentRBCellComplianceRepayValueAmendmentRBDivElement()
        {
            if (_tdComplianceRepayValueAmendmentRBCellDivComplianceRepayValueAmendmentRBDiv == null)
            {
                _tdComplianceRepayValueAmendmentRBCellDivComplianceRepayValueAmendmentRBDiv = new MVCViewDiv
                {
                    Controller = this,
                    Id = "tdComplianceRepayValueAmendmentRBCell_divComplianceRepayValueAmendmentRBDiv",
                    Width = new Unit("160px"),
                    ParentElement = _tdComplianceRepayValueAmendmentRBCell,
                };
                // As with the cell, the child list must exist before the radio-button element is
                // initialized and added.
                _tdComplianceRepayValueAmendmentRBCellDivComplianceRepayValueAmendmentRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceRepayValueAmendmentRBCellComplianceRepayValueAmendmentRBDivComplianceRepayValueAmendmentRBElement();
                _tdComplianceRepayValueAmendmentRBCellDivComplianceRepayValueAmendmentRBDiv.ChildElements.Add(_tdComplianceRepayValueAmendmentRBCellDivComplianceRepayValueAmendmentRBDivRdbComplianceRepayValueAmendmentRB);
                AddViewElementInstance("ComplianceRepayValueAmendmentRBCellComplianceRepayValueAmendmentRBDiv", _tdComplianceRepayValueAmendmentRBCellDivComplianceRepayValueAmendmentRBDiv);
            }
        }
    }
}
