/*
 * Lazily builds part of a view element tree for a financial settings table: a read-only date box
 * bound to the notice's compliance contract start date, a validation cell for the percentage row,
 * and the compliance contract value row with its cells and nested radio-button container. Each
 * Initialize method creates its element only while its backing field is null, so repeated calls
 * reuse the first instance. Every element gets this controller and a ParentElement read from the
 * parent's field at that moment, so a parent must be created before its children for the link to
 * be set. The row initializer shows that order: it assigns the row field first, then runs each
 * cell initializer and adds the resulting field to the row's cells.
 */
using System;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel>
    {
        #region Declared Field Container
        #region ContentPanel
        #region tblFinancialSettingsTable
        #region trComplianceContractPercentageRow
        #region lblComplianceContractStartDateLabel
        #region tdComplianceContractStartDateFieldCell
        #region dtmbComplianceContractStartDateBox

        /// <summary>
        /// Later calls do nothing once the field is set. The object initializer reads
        /// CurrentNotice.Value and FinancialSettings.Value without the HasValue checks used further
        /// down, so those guards only cover the node-identifier step.
        /// </summary>
        public virtual void InitializeComplianceContractStartDateBoxElement()
        {
            if (_dtmbComplianceContractStartDateBox == null)
            {
                // A single empty wrapper instance is shared by HelpText and Title.
                StringValueWrapper emptyStrWrapper = new StringValueWrapper("");
                AlneDex.Mvc.Community.Tendering.Controllers.Generated.OpportunityDetailControllerGenerated currentElement = this;
                // ValueNode is a delegate that re-reads the model node whenever it is invoked,
                // while Value and TimeZoneCode are copied from the model once, here.
                currentElement._dtmbComplianceContractStartDateBox = new MVCViewDateTimeBox("Community.Tendering.OpportunityDetail.dtmbComplianceContractStartDateBox")
                {
                    Controller = this,

                    Id = "dtmbComplianceContractStartDateBox",
                    Name = "dtmbComplianceContractStartDateBox",
                    ValueNode = () => this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractStartDate,
                    IsEnabled = false,
                    ParentElement = _tdComplianceContractStartDateFieldCell,
                    HelpText = emptyStrWrapper,
                    Title = emptyStrWrapper,
                    Value = this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractStartDate,
                    TimeZoneCode = this.Model.CurrentNotice.Value.TimeZone,
                };
                // The label is linked from its field as it stands now; if the label has not been
                // created yet, this stores null.
                _dtmbComplianceContractStartDateBox.AssociatedLabel = _lblComplianceContractStartDateLabel;
                // The working-hours flag is computed once by ValidateWorkingHours from the box and
                // its model path key, and stored as a fixed wrapper rather than a delegate.
                _dtmbComplianceContractStartDateBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbComplianceContractStartDateBox, "Model_CurrentNotice_FinancialSettings_ComplianceContractStartDate"));
                // The checks run from the outermost value inward, so short-circuiting stops before
                // reading Value on a notice or settings object that is absent.
                if (this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractStartDate != null)
                {
                    // Only an enabled date node receives an identifier; a disabled node keeps
                    // whatever NodeId it already had.
                    if (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractStartDate.IsEnabled)
                    {
                        // The identifier ties the model node to the control name with a "_txt"
                        // suffix, a fixed label text and the label's sentence code.
                        var mvcViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractStartDate)
                        {
                            Name = "dtmbComplianceContractStartDateBox_txt",
                            Label = new StringValueWrapper("Warranty Start Date"),
                            SentenceCode = new StringValueWrapper("Community.Tendering.OpportunityDetail.lblComplianceContractStartDateLabel")
                        };
                        this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractStartDate.NodeId = mvcViewElementNodeIdentifier;
                    }
                }
            }
        }
        #endregion dtmbComplianceContractStartDateBox
        #endregion tdComplianceContractStartDateFieldCell
        #endregion lblComplianceContractStartDateLabel
        #region trComplianceContractPercentageRowTdCell3

        ///<summary>
        ///<para>This method is used to initialize the element, "trComplianceContractPercentageRowTdCell3". It will be initialized if it isn't initialized.</para>
        ///</summary>
        public virtual void InitializeComplianceContractPercentageRowCell3Element()
        {
            // Creates the validation-styled cell once; it has no child elements.
            if (_trComplianceContractPercentageRowTdCell3 == null)
            {
                _trComplianceContractPercentageRowTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trComplianceContractPercentageRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trComplianceContractPercentageRow
                };
            }
        }
        #endregion trComplianceContractPercentageRowTdCell3
        #endregion trComplianceContractPercentageRow
        #region trComplianceContractValueRow

        /// <summary>
        /// The row field is assigned before the cell initializers run, so each cell's ParentElement
        /// picks up this row rather than null.
        /// </summary>
        public virtual void InitializeComplianceContractValueRowElement()
        {
            if (_trComplianceContractValueRow == null)
            {
                AlneDex.Mvc.Community.Tendering.Controllers.Generated.OpportunityDetailControllerGenerated currentElement = this;
                // IsVisible is a delegate and is re-evaluated each time it is read. The row shows
                // only when Warranties, Compliance and ComplianceContract are all non-null and
                // true, and WarrantiesByLotsGroupsStages either has no value or holds false. For
                // example, with all three true and WarrantiesByLotsGroupsStages holding true the
                // row is hidden; with it absent the row is shown. A null Warranties node yields
                // false, but FinancialSettings.Value is read unguarded.
                currentElement._trComplianceContractValueRow = new MVCViewTableRow(null)
                {
                    Controller = this,

                    Id = "trComplianceContractValueRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties != null && (this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value == true && (this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance != null && (this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.Value == true && (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContract != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContract.Value == true && (this.Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue ? this.Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value == false : true)))))),
                    ParentElement = _tblFinancialSettingsTable,
                };
                // A new collection replaces any previous one. The six cells are added in this
                // order: empty label cell, radio-button cell, value field cell, end-date label
                // cell, end-date field cell and validation cell.
                _trComplianceContractValueRow.Cells = new MVCViewTableCellCollection();
                // Each initializer runs before its Add so the field is populated. If a cell
                // already existed, that same instance is added again.
                InitializeComplianceContractValueRowEmptyCell1Element();
                _trComplianceContractValueRow.Cells.Add(this._trComplianceContractValueRowTdEmptyCell1);
                InitializeComplianceContractValueRBCellElement();
                _trComplianceContractValueRow.Cells.Add(this._tdComplianceContractValueRBCell);
                InitializeComplianceContractValueFieldCellElement();
                _trComplianceContractValueRow.Cells.Add(this._tdComplianceContractValueFieldCell);
                InitializeComplianceContractEndDateLabelCellElement();
                _trComplianceContractValueRow.Cells.Add(this._tdComplianceContractEndDateLabelCell);
                InitializeComplianceContractEndDateFieldCellElement();
                _trComplianceContractValueRow.Cells.Add(this._tdComplianceContractEndDateFieldCell);
                InitializeComplianceContractValueRowCell3Element();
                _trComplianceContractValueRow.Cells.Add(this._trComplianceContractValueRowTdCell3);
            }
        }

        #region trComplianceContractValueRowTdEmptyCell1

        ///<summary>
        ///<para>This method is used to initialize the element, "trComplianceContractValueRowTdEmptyCell1". It will be initialized if it isn't initialized.</para>
        ///</summary>
        public virtual void InitializeComplianceContractValueRowEmptyCell1Element()
        {
            // Creates the leading label-styled cell once; it carries no content of its own.
            if (_trComplianceContractValueRowTdEmptyCell1 == null)
            {
                _trComplianceContractValueRowTdEmptyCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trComplianceContractValueRow_tdEmptyCell1",
                    CssClass = "Label",
                    ParentElement = _trComplianceContractValueRow
                };
            }
        }
        #endregion trComplianceContractValueRowTdEmptyCell1

        #region tdComplianceContractValueRBCell

        /// <summary>
        /// Creates the cell once and gives it a single child, the fixed-width div that holds the
        /// radio button.
        /// </summary>
        public virtual void InitializeComplianceContractValueRBCellElement()
        {
            if (_tdComplianceContractValueRBCell == null)
            {
                _tdComplianceContractValueRBCell = new MVCViewTableCell(null)
                {
                    Controller = this,

                    Id = "tdComplianceContractValueRBCell",
                    ParentElement = _trComplianceContractValueRow
                };
                // The child div is created by its initializer before being added; skipping that
                // call would add whatever the field currently holds.
                _tdComplianceContractValueRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceContractValueRBCellComplianceContractValueRBDivElement();
                _tdComplianceContractValueRBCell.ChildElements.Add((MVCViewElement)_tdComplianceContractValueRBCellDivComplianceContractValueRBDiv);
            }
        }

        #region divComplianceContractValueRBDiv

        /// <summary>
        /// Creates the div once with a 160-pixel width and the radio button as its only child.
        /// </summary>
        public virtual void InitializeComplianceContractValueRBCellComplianceContractValueRBDivElement()
        {
            if (_tdComplianceContractValueRBCellDivComplianceContractValueRBDiv == null)
            {
                // Unit parses "160px" as a pixel length, so the width is fixed rather than
                // relative.
                _tdComplianceContractValueRBCellDivComplianceContractValueRBDiv = new MVCViewDiv(null)
                {
                    Controller = this,

                    Id = "tdComplianceContractValueRBCell_divComplianceContractValueRBDiv",
                    Width = new Unit("160px"),
                    ParentElement = _tdComplianceContractValueRBCell
                };
                _tdComplianceContractValueRBCellDivComplianceContractValueRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The radio button's initializer must run first so its field is non-null when
                // added to the div.
                InitializeComplianceContractValueRBCellComplianceContractValueRBDivComplianceContractValueRBElement();
                _tdComplianceContractValueRBCellDivComplianceContractValueRBDiv.ChildElements.Add((MVCViewElement)_tdComplianceContractValueRBCellDivComplianceContractValueRBDivRdbComplianceContractValueRB);
            }
        }

        #endregion divComplianceContractValueRBDiv
        #endregion tdComplianceContractValueRBCell
        #region trComplianceContractValueRowTdCell3

        ///<summary>
        ///<para>This method is used to initialize the element, "trComplianceContractValueRowTdCell3". It will be initialized if it isn't initialized.</para>
        ///</summary>
        public virtual void InitializeComplianceContractValueRowCell3Element()
        {
            // Creates the trailing validation-styled cell once, matching the percentage row's
            // third cell.
            if (_trComplianceContractValueRowTdCell3 == null)
            {
                _trComplianceContractValueRowTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trComplianceContractValueRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trComplianceContractValueRow
                };
            }
        }
        #endregion trComplianceContractValueRowTdCell3
        #endregion trComplianceContractValueRow
        #endregion tblFinancialSettingsTable
        #endregion ContentPanel
        #endregion Declared Field Container
    }
}
