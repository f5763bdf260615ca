/*
 * Lazily builds part of a view-element tree for a contract notice screen: a start-date cell with a
 * disabled date box, a validation cell, and a value row holding six cells. Each Initialize method
 * creates its element only while the backing field is null, so repeated calls leave the existing
 * element alone. Parent initializers call each child initializer first and then add the child to
 * their ChildElements or Cells collection. The date box is bound to the notice's financial
 * settings and, when that model node is enabled, tags it with a node identifier. The value row's
 * visibility is a delegate evaluated against the model whenever it is read.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
{

    #region Fields
    /// <summary>
    /// Each field holds one element of the tree; null means that element has not been built yet,
    /// and the null checks below rely on this.
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trComplianceWorksPercentageRow;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblComplianceWorksStartDateLabel;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceWorksStartDateFieldCell;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbComplianceWorksStartDateBox;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trComplianceWorksPercentageRowTdCell3;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trComplianceWorksValueRow;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trComplianceWorksValueRowTdEmptyCell1;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceWorksValueRBCell;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _tdComplianceWorksValueRBCellDivComplianceWorksValueRBDiv;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceWorksValueFieldCell;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceWorksEndDateLabelCell;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceWorksEndDateFieldCell;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trComplianceWorksValueRowTdCell3;
    #endregion

    #region Initialize Methods
    /// <summary>
    /// Builds the cell holding the start-date box. ParentElement takes whatever the percentage row
    /// field holds at this moment, so that row should be assigned before this runs.
    /// </summary>
    public virtual void InitializeComplianceWorksStartDateFieldCellElement()
    {
        if (this._tdComplianceWorksStartDateFieldCell == null)
        {
            this._tdComplianceWorksStartDateFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
                Controller = this,
                Id = @"tdComplianceWorksStartDateFieldCell",
                CssClass = @"NoWrapText",
                ParentElement = this._trComplianceWorksPercentageRow
            };
            // The collection must exist before the date box is initialized and added, or the Add
            // call would have nothing to add to.
            this._tdComplianceWorksStartDateFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            InitializeComplianceWorksStartDateBoxElement();
            this._tdComplianceWorksStartDateFieldCell.ChildElements.Add(this._dtmbComplianceWorksStartDateBox);
        }
    }
    /// <summary>
    /// Creates the read-only start-date box bound to the model and, when the model node is enabled,
    /// attaches a node identifier to it. If the box already exists, nothing changes.
    /// </summary>
    public virtual void InitializeComplianceWorksStartDateBoxElement()
    {
        // A single empty wrapper is shared by HelpText and Title.
        StringValueWrapper emptyValueWrapper = new StringValueWrapper("");
        if (_dtmbComplianceWorksStartDateBox == null)
        {
            // ValueNode is a lambda that re-reads the model each time it is invoked, while Value
            // is read once here when the box is created.
            _dtmbComplianceWorksStartDateBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.ContractNoticeView.dtmbComplianceWorksStartDateBox")
            {
                Controller = this,
                Id = @"dtmbComplianceWorksStartDateBox",
                Name = "dtmbComplianceWorksStartDateBox",
                ValueNode = () => this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksStartDate,
                IsEnabled = false,
                ParentElement = this._tdComplianceWorksStartDateFieldCell,
                HelpText = emptyValueWrapper,
                Title = emptyValueWrapper,
                Value = this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksStartDate
            };
            // The label field is read at this point, so the box stays linked to whatever label
            // instance exists when it is built.
            this._dtmbComplianceWorksStartDateBox.AssociatedLabel = _lblComplianceWorksStartDateLabel;
            // The boolean from ValidateWorkingHours is computed once at build time and stored in a
            // wrapper. The string is the model path of the bound date.
            _dtmbComplianceWorksStartDateBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbComplianceWorksStartDateBox, @"Model_CurrentNotice_FinancialSettings_ComplianceWorksStartDate"));
            // The identifier is attached only when the notice and financial settings both have
            // values, the date node is non-null and it is enabled. A disabled node keeps its
            // existing NodeId.
            if (this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksStartDate != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksStartDate.IsEnabled)
            {
                // The identifier wraps the model node itself, and then gets the element name, a
                // display label and a sentence code.
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier ComplianceWorksStartDateBoxNode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksStartDate);
                ComplianceWorksStartDateBoxNode.Name = "dtmbComplianceWorksStartDateBox_txt";
                ComplianceWorksStartDateBoxNode.Label = new StringValueWrapper("Warranty Start Date");
                ComplianceWorksStartDateBoxNode.SentenceCode = new StringValueWrapper(@"BusinessLine.Tendering.ContractNoticeView.lblComplianceWorksStartDateLabel");
                this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksStartDate.NodeId = ComplianceWorksStartDateBoxNode;
            }
        }
    }
    /// <summary>
    /// An empty cell in the percentage row styled with the Validation class; it gets no children
    /// here.
    /// </summary>
    public virtual void InitializeComplianceWorksPercentageRowCell3Element()
    {
        if (this._trComplianceWorksPercentageRowTdCell3 == null)
        {
            this._trComplianceWorksPercentageRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
                Controller = this,
                Id = @"trComplianceWorksPercentageRow_tdCell3",
                CssClass = @"Validation",
                ParentElement = this._trComplianceWorksPercentageRow
            };
        }
    }
    /// <summary>
    /// Builds the value row and fills its Cells in a fixed order: empty label cell, RB cell, value
    /// field, end-date label, end-date field, validation cell. Rendering follows the order in which
    /// the cells are added.
    /// </summary>
    public virtual void InitializeComplianceWorksValueRowElement()
    {
        if (this._trComplianceWorksValueRow == null)
        {
            // IsVisible is a delegate and is evaluated on each read, not once. The row shows only
            // when the Warranties, Compliance and ComplianceWorksQuality flags all hold values
            // that are true. WarrantiesByLotsGroupsStages must be unset or false. Example: with
            // the first three true and WarrantiesByLotsGroupsStages unset, the result is true.
            // With WarrantiesByLotsGroupsStages set to true, it is false. The && chain stops at
            // the first false term, so later values are not read.
            this._trComplianceWorksValueRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
            {
                Controller = this,
                Id = @"trComplianceWorksValueRow",
                IsVisible = new DelegateValueWrapper<bool?>(() => (bool?)(this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value.Value && this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.Value.Value && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksQuality.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksQuality != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksQuality.Value.Value && (this.Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue ? !this.Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value : true))),
                ParentElement = this._tblFinancialSettingsTable
            };
            // The Cells collection is created before any child initializer runs, because each
            // child is added straight after its initializer returns.
            this._trComplianceWorksValueRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            InitializeComplianceWorksValueRowEmptyCell1Element();
            _trComplianceWorksValueRow.Cells.Add(_trComplianceWorksValueRowTdEmptyCell1);
            InitializeComplianceWorksValueRBCellElement();
            _trComplianceWorksValueRow.Cells.Add(_tdComplianceWorksValueRBCell);
            InitializeComplianceWorksValueFieldCellElement();
            _trComplianceWorksValueRow.Cells.Add(_tdComplianceWorksValueFieldCell);
            InitializeComplianceWorksEndDateLabelCellElement();
            _trComplianceWorksValueRow.Cells.Add(_tdComplianceWorksEndDateLabelCell);
            InitializeComplianceWorksEndDateFieldCellElement();
            _trComplianceWorksValueRow.Cells.Add(_tdComplianceWorksEndDateFieldCell);
            InitializeComplianceWorksValueRowCell3Element();
            _trComplianceWorksValueRow.Cells.Add(_trComplianceWorksValueRowTdCell3);
        }
    }
    /// <summary>
    /// A placeholder cell with the Label class and no content, which keeps the first column aligned
    /// with the other rows.
    /// </summary>
    public virtual void InitializeComplianceWorksValueRowEmptyCell1Element()
    {
        if (this._trComplianceWorksValueRowTdEmptyCell1 == null)
        {
            this._trComplianceWorksValueRowTdEmptyCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
                Controller = this,
                Id = @"trComplianceWorksValueRow_tdEmptyCell1",
                CssClass = @"Label",
                ParentElement = this._trComplianceWorksValueRow
            };
        }
    }
    /// <summary>
    /// Builds the RB cell and its single div child. The parent is taken from the value row field,
    /// which has already been assigned when this is called from the value row initializer.
    /// </summary>
    public virtual void InitializeComplianceWorksValueRBCellElement()
    {
        if (this._tdComplianceWorksValueRBCell == null)
        {
            this._tdComplianceWorksValueRBCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
                Controller = this,
                Id = @"tdComplianceWorksValueRBCell",
                ParentElement = this._trComplianceWorksValueRow
            };
            // The collection is created before the div initializer runs so that the div can be
            // added right after it returns.
            this._tdComplianceWorksValueRBCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            InitializeComplianceWorksValueRBCellComplianceWorksValueRBDivElement();
            this._tdComplianceWorksValueRBCell.ChildElements.Add(this._tdComplianceWorksValueRBCellDivComplianceWorksValueRBDiv);
        }
    }
    #endregion
}
}
