/*
 * These methods build, each at most once, parts of a view element tree for a financial settings
 * table: a read-only date box, several table cells, a table row and a div. Each method checks its
 * backing field for null, builds and stores the element only when the field is empty, and
 * otherwise does nothing, so repeated calls are harmless. Parent links read other fields at
 * construction, so a parent must be built and stored before its children are initialized. The row
 * initializer calls its cell initializers in a fixed order and adds each resulting field, so that
 * call order becomes the row's cell order.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Controllers;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Buttons;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Trees;
using Fenlalio.CommonLibrary.ServiceContracts;
using Fenlalio.CommonLibrary.Xml;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
    {

        /// <summary>
        /// Builds the disabled date box bound to the notice's ComplianceRepayStartDate, links it to
        /// its label and working-hours check, and may tag the model value with a node identifier.
        /// </summary>
        public virtual void InitializeComplianceRepayStartDateBoxElement()
        {
            if (this._dtmbComplianceRepayStartDateBox == null)
            {
                // One empty wrapper instance serves as both HelpText and Title.
                StringValueWrapper elementDefaultValue = new StringValueWrapper("");
                OpportunityDetailControllerGenerated currentController = this;

                // ValueNode is a delegate, so it reads the model again each time it is invoked.
                // Value and TimeZoneCode are read once, here, when the box is created. The parent
                // cell field must already be built, or ParentElement is left null.
                MVCViewDateTimeBox dtmbComplianceRepayStartDateBox = new MVCViewDateTimeBox("Community.Tendering.OpportunityDetail.dtmbComplianceRepayStartDateBox"){
                    Controller = this, 
                    Id = "dtmbComplianceRepayStartDateBox", 
                    Name = "dtmbComplianceRepayStartDateBox", 
                    ValueNode = delegate
                    {
                        return this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayStartDate;
                        
                    }
                    , 
                    IsEnabled = false, 
                    ParentElement = _tdComplianceRepayStartDateFieldCell, 
                    HelpText = elementDefaultValue, 
                    Title = elementDefaultValue, 
                    Value = this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayStartDate, 
                    TimeZoneCode = this.Model.CurrentNotice.Value.TimeZone
                };

                // The box is stored in the field first because the next two statements configure
                // it through that field.
                currentController._dtmbComplianceRepayStartDateBox = dtmbComplianceRepayStartDateBox;
                this._dtmbComplianceRepayStartDateBox.AssociatedLabel = _lblComplianceRepayStartDateLabel;
                // ValidateWorkingHours receives the box and a model path key. Its result is
                // wrapped once, so it is fixed at initialization rather than re-evaluated later.
                this._dtmbComplianceRepayStartDateBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbComplianceRepayStartDateBox, "Model_CurrentNotice_FinancialSettings_ComplianceRepayStartDate"));

                
                
                // This checks the model value's own IsEnabled, not the box's, which is always
                // false. The && chain stops at the first false test, so a missing notice or
                // settings value skips tagging instead of dereferencing it.
                if (this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayStartDate != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayStartDate.IsEnabled)
                {
                    // The identifier wraps the model value and gets a "_txt" name, a display label
                    // and a sentence code. It is stored back on that value so the value can be
                    // matched to this box.
                    var dtmbComplianceRepayStartDateBoxNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayStartDate);
                    dtmbComplianceRepayStartDateBoxNodeId.Name = "dtmbComplianceRepayStartDateBox_txt";
                    dtmbComplianceRepayStartDateBoxNodeId.Label = new StringValueWrapper("Warranty Start Date");
                    dtmbComplianceRepayStartDateBoxNodeId.SentenceCode = new StringValueWrapper("Community.Tendering.OpportunityDetail.lblComplianceRepayStartDateLabel");
                    this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayStartDate.NodeId = dtmbComplianceRepayStartDateBoxNodeId;
                }
            }
        }

        /// <summary>
        /// A validation-styled third cell of the percentage row. _trComplianceRepayPercentageRow
        /// must exist first to serve as its parent.
        /// </summary>
        public virtual void InitializeComplianceRepayPercentageRowCell3Element()
        {
            if (this._trComplianceRepayPercentageRowTdCell3 == null)
            {
                _trComplianceRepayPercentageRowTdCell3 = new MVCViewTableCell(null){
                    Controller = this, 
                    Id = "trComplianceRepayPercentageRow_tdCell3", 
                    CssClass = "Validation", 
                    ParentElement = _trComplianceRepayPercentageRow
                };
            }

        }

        /// <summary>
        /// Builds the repayment value row under the financial settings table and fills it with its
        /// six cells.
        /// </summary>
        public virtual void InitializeComplianceRepayValueRowElement()
        {
            if (this._trComplianceRepayValueRow == null)
            {
                
                
                OpportunityDetailControllerGenerated currentController = this;
                var trComplianceRepayValueRow = new MVCViewTableRow(null){
                    Controller = this, 
                    Id = "trComplianceRepayValueRow", 
                    IsVisible = new DelegateValueWrapper<Nullable<bool>>(delegate
                        {
                            // Evaluated on each visibility read. The row shows only when
                            // Warranties, Compliance and ComplianceRepayment are all true and
                            // WarrantiesByLotsGroupsStages is missing or false. For example, with
                            // the first three true and WarrantiesByLotsGroupsStages false, the row
                            // is visible. If WarrantiesByLotsGroupsStages is true, the row is
                            // hidden.
                            return this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value.Value &&
                            this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.Value.Value &&
                            this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayment.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayment != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayment.Value.Value &&
                            (!this.Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue || !this.Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value);
                        }
                        ), 
                    ParentElement = _tblFinancialSettingsTable
                };

                // The row must be in its field before the cell initializers run, because each cell
                // reads _trComplianceRepayValueRow as its ParentElement.
                currentController._trComplianceRepayValueRow = trComplianceRepayValueRow;

                this._trComplianceRepayValueRow.Cells = new MVCViewTableCellCollection();

                // Cells are added in call order: empty label cell, radio cell, value field,
                // end-date label, end-date field, then the third cell. Each Add uses the field its
                // initializer just filled, so every pair must stay together and in this order.
                InitializeComplianceRepayValueRowEmptyCell1Element();
                this._trComplianceRepayValueRow.Cells.Add(_trComplianceRepayValueRowTdEmptyCell1);
                InitializeComplianceRepayValueRBCellElement();
                this._trComplianceRepayValueRow.Cells.Add(_tdComplianceRepayValueRBCell);
                InitializeComplianceRepayValueFieldCellElement();
                this._trComplianceRepayValueRow.Cells.Add(_tdComplianceRepayValueFieldCell);
                InitializeComplianceRepayEndDateLabelCellElement();
                this._trComplianceRepayValueRow.Cells.Add(_tdComplianceRepayEndDateLabelCell);
                InitializeComplianceRepayEndDateFieldCellElement();
                this._trComplianceRepayValueRow.Cells.Add(_tdComplianceRepayEndDateFieldCell);
                InitializeComplianceRepayValueRowCell3Element();
                this._trComplianceRepayValueRow.Cells.Add(_trComplianceRepayValueRowTdCell3);

            }
        }

        /// <summary>
        /// Empty first cell styled as a label, so the row lines up with the label column of the
        /// other rows.
        /// </summary>
        public virtual void InitializeComplianceRepayValueRowEmptyCell1Element()
        {
            if (this._trComplianceRepayValueRowTdEmptyCell1 == null)
            {
                _trComplianceRepayValueRowTdEmptyCell1 = new MVCViewTableCell(null){
                    Controller = this, 
                    Id = "trComplianceRepayValueRow_tdEmptyCell1", 
                    CssClass = "Label", 
                    ParentElement = _trComplianceRepayValueRow
                };
            }

        }

        /// <summary>
        /// Creates the radio cell and then nests a fixed-width div inside it.
        /// </summary>
        public virtual void InitializeComplianceRepayValueRBCellElement()
        {
            if (this._tdComplianceRepayValueRBCell == null)
            {
                _tdComplianceRepayValueRBCell = new MVCViewTableCell(null){
                    Controller = this, 
                    Id = "tdComplianceRepayValueRBCell", 
                    ParentElement = _trComplianceRepayValueRow
                };
                // The child collection must exist before Add below. The cell field is already set,
                // so the div can take it as parent.
                this._tdComplianceRepayValueRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeComplianceRepayValueRBCellComplianceRepayValueRBDivElement();
                this._tdComplianceRepayValueRBCell.ChildElements.Add(_tdComplianceRepayValueRBCellDivComplianceRepayValueRBDiv);
            }

        }

        /// <summary>
        /// Creates a 160px div inside the radio cell and places one child element in it.
        /// </summary>
        public virtual void InitializeComplianceRepayValueRBCellComplianceRepayValueRBDivElement()
        {
            if (this._tdComplianceRepayValueRBCellDivComplianceRepayValueRBDiv == null)
            {
                _tdComplianceRepayValueRBCellDivComplianceRepayValueRBDiv = new MVCViewDiv(null){
                    Controller = this, 
                    Id = "tdComplianceRepayValueRBCell_divComplianceRepayValueRBDiv", 
                    Width = new Unit("160px"), 
                    ParentElement = _tdComplianceRepayValueRBCell
                };
                this._tdComplianceRepayValueRBCellDivComplianceRepayValueRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The initializer fills the field that is added next. If that field were still
                // null, a null entry would be added to the collection.
                InitializeComplianceRepayValueRBCellComplianceRepayValueRBDivComplianceRepayValueRBElement();
                this._tdComplianceRepayValueRBCellDivComplianceRepayValueRBDiv.ChildElements.Add(_tdComplianceRepayValueRBCellDivComplianceRepayValueRBDivRdbComplianceRepayValueRB);
            }

        }
    }
}
