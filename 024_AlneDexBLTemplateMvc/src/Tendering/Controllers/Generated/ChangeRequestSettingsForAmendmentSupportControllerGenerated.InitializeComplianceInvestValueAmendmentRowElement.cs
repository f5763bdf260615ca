/*
 * Builds, on first call, the view elements for one row of the amendment financial settings table:
 * the row, its six cells, and inside one cell a 160px div that holds a radio-button element. Each
 * Initialize method checks its backing field and, only if that field is empty, creates the element
 * and sets its controller, Id and parent. It then stores the element in the field, builds its
 * children by calling the child initializers and adding their fields, and registers it by name.
 * Storing an element before its children are built matters, because each child reads that field as
 * its ParentElement.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common.Client;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Common.Exceptions;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;


#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller class for view 'ChangeRequestSettingsForAmendment'
    /// This is the generated controller support class for view ChangeRequestSettingsForAmendment.<br />
    /// </summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        
        #region Declaration - ComplianceInvestValueAmendmentRow

        /// <summary>
        /// Row for add complianceInvest value amendment
        /// </summary>
        public virtual void InitializeComplianceInvestValueAmendmentRowElement()
        {
            // The null check makes the method idempotent: later calls neither rebuild the row nor
            // register it a second time.
            if ((this._trComplianceInvestValueAmendmentRow == null))
            {
                MVCViewTableRow s4 = new MVCViewTableRow(null);
                s4.Controller = this;
                s4.Id = "trComplianceInvestValueAmendmentRow";
                // The row shows only when Warranties and Compliance are both set and true, and
                // WarrantiesByLotsGroupsStages is not set to true. For example, Warranties true,
                // Compliance true and WarrantiesByLotsGroupsStages unset gives visible, while
                // setting WarrantiesByLotsGroupsStages to true hides it. Because &&
                // short-circuits, an unset Warranties or Compliance stops evaluation before its
                // .Value.Value is read.
                System.Func<bool?> s3 = (() => (Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.HasValue 
                                    && Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties != null 
                                    && Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.Value.Value 
                                    && Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance.HasValue 
                                    && Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance != null 
                                    && Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance.Value.Value 
                                    && !(Model.CurrentAmendment.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue 
                                    && Model.CurrentAmendment.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value)));
                // The condition is kept as a delegate rather than a computed bool, so it runs
                // against Model whenever the wrapper invokes it, not once here.
                s4.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(s3);
                // The table field is read as it stands, so the parent link is only set if the
                // table's initializer has already run.
                s4.ParentElement = this._tblFinancialSettingsAmendmentTable;
                // The row is stored before any cell is built, because each cell initializer below
                // uses this field as its ParentElement.
                this._trComplianceInvestValueAmendmentRow = s4;
                // The order of the Add calls is the left-to-right cell order: an empty label cell,
                // the radio cell, the value field cell, the end-date label cell, the end-date
                // field cell, and a trailing cell.
                _trComplianceInvestValueAmendmentRow.Cells = new MVCViewTableCellCollection();
                InitializeComplianceInvestValueAmendmentRowAmendmentEmptyCell1Element();
                _trComplianceInvestValueAmendmentRow.Cells.Add(_trComplianceInvestValueAmendmentRowTdAmendmentEmptyCell1);
                InitializeComplianceInvestValueAmendmentRBCellElement();
                _trComplianceInvestValueAmendmentRow.Cells.Add(_tdComplianceInvestValueAmendmentRBCell);
                InitializeComplianceInvestValueAmendmentFieldCellElement();
                _trComplianceInvestValueAmendmentRow.Cells.Add(_tdComplianceInvestValueAmendmentFieldCell);
                InitializeComplianceInvestEndDateAmendmentLabelCellElement();
                _trComplianceInvestValueAmendmentRow.Cells.Add(_tdComplianceInvestEndDateAmendmentLabelCell);
                InitializeComplianceInvestEndDateAmendmentFieldCellElement();
                _trComplianceInvestValueAmendmentRow.Cells.Add(_tdComplianceInvestEndDateAmendmentFieldCell);
                InitializeComplianceInvestValueAmendmentRowCell3Element();
                _trComplianceInvestValueAmendmentRow.Cells.Add(_trComplianceInvestValueAmendmentRowTdCell3);
                // Registration comes after the cells are attached, so the instance registered
                // under this name already holds its full set of cells.
                AddViewElementInstance("ComplianceInvestValueAmendmentRow", this._trComplianceInvestValueAmendmentRow);
            }
        }
        #endregion
        
        #region Declaration - ComplianceInvestValueAmendmentRowAmendmentEmptyCell1

        /// <summary>
        /// Leading cell with the Label CSS class and no child elements; it only occupies the first
        /// column of the row.
        /// </summary>
        public virtual void InitializeComplianceInvestValueAmendmentRowAmendmentEmptyCell1Element()
        {
            if ((this._trComplianceInvestValueAmendmentRowTdAmendmentEmptyCell1 == null))
            {
                MVCViewTableCell s2 = new MVCViewTableCell(null);
                s2.Controller = this;
                s2.Id = "trComplianceInvestValueAmendmentRow_tdAmendmentEmptyCell1";
                s2.CssClass = "Label";
                // Reads the row field, which the row initializer sets before calling this method.
                s2.ParentElement = this._trComplianceInvestValueAmendmentRow;
                this._trComplianceInvestValueAmendmentRowTdAmendmentEmptyCell1 = s2;
                AddViewElementInstance("ComplianceInvestValueAmendmentRowAmendmentEmptyCell1", this._trComplianceInvestValueAmendmentRowTdAmendmentEmptyCell1);
            }
        }
        #endregion
        
        #region Declaration - ComplianceInvestValueAmendmentRBCell

        /// <summary>
        /// This cell's only child is a div, which in turn holds the radio-button element.
        /// </summary>
        public virtual void InitializeComplianceInvestValueAmendmentRBCellElement()
        {
            if ((this._tdComplianceInvestValueAmendmentRBCell == null))
            {
                MVCViewTableCell s2 = new MVCViewTableCell(null);
                s2.Controller = this;
                s2.Id = "tdComplianceInvestValueAmendmentRBCell";
                s2.ParentElement = this._trComplianceInvestValueAmendmentRow;
                // The cell is stored first, so the div initializer can find it as its parent.
                this._tdComplianceInvestValueAmendmentRBCell = s2;
                _tdComplianceInvestValueAmendmentRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceInvestValueAmendmentRBCellComplianceInvestValueAmendmentRBDivElement();
                _tdComplianceInvestValueAmendmentRBCell.ChildElements.Add(_tdComplianceInvestValueAmendmentRBCellDivComplianceInvestValueAmendmentRBDiv);
                AddViewElementInstance("ComplianceInvestValueAmendmentRBCell", this._tdComplianceInvestValueAmendmentRBCell);
            }
        }
        
        /// <summary>
        /// A fixed 160px-wide div that wraps the radio-button element inside the radio cell.
        /// </summary>
        public virtual void InitializeComplianceInvestValueAmendmentRBCellComplianceInvestValueAmendmentRBDivElement()
        {
            if ((this._tdComplianceInvestValueAmendmentRBCellDivComplianceInvestValueAmendmentRBDiv == null))
            {
                MVCViewDiv s2 = new MVCViewDiv(null);
                s2.Controller = this;
                s2.Id = "tdComplianceInvestValueAmendmentRBCell_divComplianceInvestValueAmendmentRBDiv";
                s2.Width = new System.Web.UI.WebControls.Unit("160px");
                // The parent comes from the cell field, so this method relies on the cell
                // initializer having stored the cell before calling it.
                s2.ParentElement = this._tdComplianceInvestValueAmendmentRBCell;
                this._tdComplianceInvestValueAmendmentRBCellDivComplianceInvestValueAmendmentRBDiv = s2;
                _tdComplianceInvestValueAmendmentRBCellDivComplianceInvestValueAmendmentRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The radio-button initializer fills its own field, and that field is then added
                // as the div's single child.
                InitializeComplianceInvestValueAmendmentRBCellComplianceInvestValueAmendmentRBDivComplianceInvestValueAmendmentRBElement();
                _tdComplianceInvestValueAmendmentRBCellDivComplianceInvestValueAmendmentRBDiv.ChildElements.Add(_tdComplianceInvestValueAmendmentRBCellDivComplianceInvestValueAmendmentRBDivRdbComplianceInvestValueAmendmentRB);
                AddViewElementInstance("ComplianceInvestValueAmendmentRBCellComplianceInvestValueAmendmentRBDiv", this._tdComplianceInvestValueAmendmentRBCellDivComplianceInvestValueAmendmentRBDiv);
            }
        }
        #endregion
    }
}
#pragma warning restore 1591
