// Beside src/: the opportunity detail's generated initializers of the seriousness value row's radio button and value cell, which
// the piece OpportunityDetailControllerGenerated.InitializeSeriousnessMinWagesFieldElement.cs calls and no generated piece
// declares; written as the contract detail view's same row (its pieces ContractDetailViewControllerGenerated
// .InitializeSeriousnessValueRowElement and .InitializeValueFieldCellSeriousnessValueTableRow1Cell1), over the current notice's
// financial settings, with this screen's element codes. The value box and the currency cell
// (OpportunityDetailControllerGenerated.InitializeSeriousnessValueFieldElement.cs) are the screen's own.
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public abstract partial class OpportunityDetailControllerGenerated
    {
        /// <summary>
        /// Builds the seriousness row's radio button on the first call only: it is bound to
        /// SeriousnessValueCheck in the current notice's financial settings, carries the value text
        /// "true", and is always disabled, so the user cannot change it here.
        /// </summary>
        public virtual void InitializeSeriousnessValueRBCellSeriousnessMinWagesRBElement()
        {
            // Later calls find the field already set and keep the first button, so the row is
            // never built twice.
            if (_tdSeriousnessValueRBCellRdbSeriousnessMinWagesRB == null)
            {
                // One wrapper serves as the button's text, title and help text, so all three read
                // "Value".
                StringValueWrapper text = new StringValueWrapper("Value");
                _tdSeriousnessValueRBCellRdbSeriousnessMinWagesRB = new MVCViewRadioButton("Community.Tendering.OpportunityDetail.tdSeriousnessValueRBCell_rdbSeriousnessMinWagesRB")
                {
                    Controller = this,
                    Id = "tdSeriousnessValueRBCell_rdbSeriousnessMinWagesRB",
                    Name = "SeriousnessMinWagesRB",
                    ValueNode = () => this.Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessValueCheck,
                    IsEnabled = false,
                    ParentElement = this._tdSeriousnessValueRBCell,
                    HelpText = text,
                    Title = text,
                    Text = text,
                    Value = new StringValueWrapper("true"),
                };
            }
        }

        /// <summary>
        /// Builds the value cell of the seriousness row once, spanning three columns: a one-row
        /// table whose first cell holds the number box and whose second cell comes from its own
        /// initializer. _trSeriousnessValueRow must already be set, because it becomes the cell's
        /// parent.
        /// </summary>
        public virtual void InitializeSeriousnessValueFieldCellElement()
        {
            if (_tdSeriousnessValueFieldCell == null)
            {
                _tdSeriousnessValueFieldCell = new MVCViewTableCell(null) { Controller = this, Id = "tdSeriousnessValueFieldCell", ParentElement = _trSeriousnessValueRow, ColumnSpan = new IntValueWrapper(3) };
                _tdSeriousnessValueFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table is shown only when the check node holds a value and that value is
                // true, so an unset check hides the box just like false. The delegate reads the
                // model when the wrapper is evaluated, not when the table is built.
                _tdSeriousnessValueFieldCellTblSeriousnessValueTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tdSeriousnessValueFieldCell_tblSeriousnessValueTable",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessValueCheck.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessValueCheck.Value.Value),
                    ParentElement = _tdSeriousnessValueFieldCell
                };
                // Each child collection is created before anything is added to it, so the Add
                // calls below have a list to go into.
                _tdSeriousnessValueFieldCellTblSeriousnessValueTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1 = new MVCViewTableRow(null) { Controller = this, Id = "tdSeriousnessValueFieldCell_tblSeriousnessValueTable_trRow1", ParentElement = _tdSeriousnessValueFieldCellTblSeriousnessValueTable };
                _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1.Cells = new MVCViewTableCellCollection();
                _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "tdSeriousnessValueFieldCell_tblSeriousnessValueTable_trRow1_tdCell1", ParentElement = _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1 };
                _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This must run before the next line, so that _nbxSeriousnessValueField holds the
                // number box that goes into the first cell.
                InitializeSeriousnessValueFieldElement();
                _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell1.ChildElements.Add(_nbxSeriousnessValueField);
                _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1.Cells.Add(_tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell1);
                // Likewise, this fills
                // _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell2 before it is
                // added as the row's second cell.
                InitializeSeriousnessValueFieldCellSeriousnessValueTableRow1Cell2Element();
                _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1.Cells.Add(_tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell2);
                // The parts are attached from the bottom up: cells into the row, the row into the
                // table, and the table into the outer cell.
                _tdSeriousnessValueFieldCellTblSeriousnessValueTable.ChildElements.Add(_tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1);
                _tdSeriousnessValueFieldCell.ChildElements.Add(_tdSeriousnessValueFieldCellTblSeriousnessValueTable);
            }
        }
    }
}
