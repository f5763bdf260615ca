/*
 * Builds, on the first call only, the part of the contract detail view's warranties table that
 * shows the seriousness value. It is one table row holding an empty label cell, a cell with a
 * disabled radio button bound to the SeriousnessValueCheck node, a three-column cell wrapping an
 * inner table, and a further cell. Each initializer checks its backing field for null, creates the
 * element, stores it, then calls its children's initializers and adds them to its own collection.
 * So one call to the row initializer builds the whole subtree, and later calls change nothing.
 * Visibility lives in delegates over the model, so it is worked out each time it is read rather
 * than at build time.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Resources;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<Models.ContractDetailViewModel>
    {
        #region Element Initialization
        public virtual void InitializeSeriousnessValueRowElement()
        {
            if (_trSeriousnessValueRow == null)
            {
                // The row is stored in its field before any child initializer runs, because each
                // child reads _trSeriousnessValueRow as its ParentElement. The parent here is
                // whatever the warranties table field holds at this moment. The row shows only
                // when Warranties, Seriousness and SeriousnessValueCheck are all present and true,
                // and WarrantiesByLotsGroupsStages has a value. For example, with Warranties true,
                // Seriousness true and SeriousnessValueCheck false, the inner test fails and the
                // row is hidden.
                _trSeriousnessValueRow = new MVCViewTableRow(null) { Controller = this, Id = @"trSeriousnessValueRow", IsVisible = new DelegateValueWrapper<bool?>(() => Model.ContractDetail.Value.FinancialSettings.Value.Warranties.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.Warranties.Value.Value ? (Model.ContractDetail.Value.FinancialSettings.Value.Seriousness.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.Seriousness.Value.Value && Model.ContractDetail.Value.FinancialSettings.Value.SeriousnessValueCheck.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.SeriousnessValueCheck.Value.Value ? Model.ContractDetail.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue : false) : false), ParentElement = _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable };
                _trSeriousnessValueRow.Cells = new MVCViewTableCellCollection();
                // Each cell is built and then added right away, so the cells sit in the collection
                // in the order empty cell, radio-button cell, field cell, third cell.
                InitializeSeriousnessValueRowEmptyCell1Element();
                _trSeriousnessValueRow.Cells.Add(_trSeriousnessValueRowTdEmptyCell1);
                InitializeSeriousnessValueRBCellElement();
                _trSeriousnessValueRow.Cells.Add(_tdSeriousnessValueRBCell);
                InitializeSeriousnessValueFieldCellElement();
                _trSeriousnessValueRow.Cells.Add(_tdSeriousnessValueFieldCell);
                InitializeSeriousnessValueRowCell3Element();
                _trSeriousnessValueRow.Cells.Add(_trSeriousnessValueRowTdCell3);
            }
        }
        
        public virtual void InitializeSeriousnessValueRowEmptyCell1Element()
        {
            if (_trSeriousnessValueRowTdEmptyCell1 == null)
            {
                // This cell gets only the Label CSS class and no child elements, so it fills the
                // first column next to the radio button.
                _trSeriousnessValueRowTdEmptyCell1 = new MVCViewTableCell(null) { Controller = this, Id = @"trSeriousnessValueRow_tdEmptyCell1", CssClass = @"Label", ParentElement = _trSeriousnessValueRow };
            }
        }
        
        public virtual void InitializeSeriousnessValueRBCellElement()
        {
            if (_tdSeriousnessValueRBCell == null)
            {
                // The radio-button cell spans one column and holds a single child, the
                // SeriousnessMinWagesRB radio button.
                _tdSeriousnessValueRBCell = new MVCViewTableCell(null) { Controller = this, Id = @"tdSeriousnessValueRBCell", ParentElement = _trSeriousnessValueRow, ColumnSpan = new IntValueWrapper(1) };
                _tdSeriousnessValueRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSeriousnessValueRBCellSeriousnessMinWagesRBElement();
                _tdSeriousnessValueRBCell.ChildElements.Add(_tdSeriousnessValueRBCellRdbSeriousnessMinWagesRB);
                _tdSeriousnessValueRBCell.ColumnSpan = new IntValueWrapper(1);
            }
        }
        
        public virtual void InitializeSeriousnessValueRBCellSeriousnessMinWagesRBElement()
        {
            StringValueWrapper valueNodeRadioButtonDefaultText;
            MVCViewRadioButton currentElement;
            if (_tdSeriousnessValueRBCellRdbSeriousnessMinWagesRB == null)
            {
                // One wrapper instance serves as help text, title and text alike.
                valueNodeRadioButtonDefaultText = new StringValueWrapper("Value");
                currentElement = new MVCViewRadioButton(@"Community.Tendering.ContractDetailView.tdSeriousnessValueRBCell_rdbSeriousnessMinWagesRB");
                currentElement.Controller = this;
                currentElement.Id = @"tdSeriousnessValueRBCell_rdbSeriousnessMinWagesRB";
                currentElement.Name = @"SeriousnessMinWagesRB";
                // The node is fetched through a lambda, so each read sees the model's current
                // SeriousnessValueCheck rather than the one present at build time.
                currentElement.ValueNode = () => Model.ContractDetail.Value.FinancialSettings.Value.SeriousnessValueCheck;
                // The button is always disabled and submits "true", so it only displays the
                // SeriousnessValueCheck state.
                currentElement.IsEnabled = false;
                currentElement.ParentElement = _tdSeriousnessValueRBCell;
                currentElement.HelpText = valueNodeRadioButtonDefaultText;
                currentElement.Title = valueNodeRadioButtonDefaultText;
                currentElement.Text = valueNodeRadioButtonDefaultText;
                currentElement.Value = new StringValueWrapper("true");
                // The element is stored in its field before the attribute and node steps below,
                // which work through that field.
                _tdSeriousnessValueRBCellRdbSeriousnessMinWagesRB = currentElement;
                // When the text is a format wrapper, each of its values becomes an entry with an
                // empty name and that value, or an empty string if it has none. The entries are
                // serialized into the data-sentencevalues attribute. For example, values "5" and a
                // missing one give two entries: one with value "5" and one with value "".
                if (_tdSeriousnessValueRBCellRdbSeriousnessMinWagesRB.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var stringFormatValues = (_tdSeriousnessValueRBCellRdbSeriousnessMinWagesRB.Text as StringFormatValueWrapper);
                    foreach (var wrapper in stringFormatValues.Values)
                    {
                        sentenceValues.Add(new { name = string.Empty, value = wrapper.HasValue ? wrapper.Value : string.Empty });
                    }
                    _tdSeriousnessValueRBCellRdbSeriousnessMinWagesRB.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                }
                // Unlike the visibility delegates, this check runs once, at build time. It tags
                // the model node only when ContractDetail and FinancialSettings have values and
                // the node exists and is enabled. Otherwise the node keeps whatever NodeId it had.
                if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.FinancialSettings.HasValue && !ReferenceEquals(Model.ContractDetail.Value.FinancialSettings.Value.SeriousnessValueCheck, null) && Model.ContractDetail.Value.FinancialSettings.Value.SeriousnessValueCheck.IsEnabled)
                {
                    MVCViewElementNodeIdentifier currentNodeIdentifier = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.FinancialSettings.Value.SeriousnessValueCheck);
                    // The identifier's name equals the radio button's Id, which ties the model
                    // node to this element.
                    currentNodeIdentifier.Name = @"tdSeriousnessValueRBCell_rdbSeriousnessMinWagesRB";
                    Model.ContractDetail.Value.FinancialSettings.Value.SeriousnessValueCheck.NodeId = currentNodeIdentifier;
                }
            }
        }
        
        public virtual void InitializeSeriousnessValueFieldCellElement()
        {
            if (_tdSeriousnessValueFieldCell == null)
            {
                // The field cell spans three columns, so together with the one-column radio cell
                // it covers four columns after the label cell.
                _tdSeriousnessValueFieldCell = new MVCViewTableCell(null) { Controller = this, Id = @"tdSeriousnessValueFieldCell", ParentElement = _trSeriousnessValueRow, ColumnSpan = new IntValueWrapper(3) };
                _tdSeriousnessValueFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSeriousnessValueFieldCellSeriousnessValueTableElement();
                _tdSeriousnessValueFieldCell.ChildElements.Add(_tdSeriousnessValueFieldCellTblSeriousnessValueTable);
                _tdSeriousnessValueFieldCell.ColumnSpan = new IntValueWrapper(3);
            }
        }
        
        public virtual void InitializeSeriousnessValueFieldCellSeriousnessValueTableElement()
        {
            if (_tdSeriousnessValueFieldCellTblSeriousnessValueTable == null)
            {
                // The inner table shows only while SeriousnessValueCheck has a value and is true.
                // This is the same flag the radio button displays, so the value fields appear only
                // when that option is set.
                _tdSeriousnessValueFieldCellTblSeriousnessValueTable = new MVCViewTable(null) { Controller = this, Id = @"tdSeriousnessValueFieldCell_tblSeriousnessValueTable", IsVisible = new DelegateValueWrapper<bool?>(() => Model.ContractDetail.Value.FinancialSettings.Value.SeriousnessValueCheck.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.SeriousnessValueCheck.Value.Value), ParentElement = _tdSeriousnessValueFieldCell };
                _tdSeriousnessValueFieldCellTblSeriousnessValueTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSeriousnessValueFieldCellSeriousnessValueTableRow1Element();
                _tdSeriousnessValueFieldCellTblSeriousnessValueTable.ChildElements.Add(_tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1);
            }
        }
        
        public virtual void InitializeSeriousnessValueFieldCellSeriousnessValueTableRow1Element()
        {
            if (_tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1 == null)
            {
                // The inner table's single row gets two cells, added in order as first and second.
                _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1 = new MVCViewTableRow(null) { Controller = this, Id = @"tdSeriousnessValueFieldCell_tblSeriousnessValueTable_trRow1", ParentElement = _tdSeriousnessValueFieldCellTblSeriousnessValueTable };
                _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeSeriousnessValueFieldCellSeriousnessValueTableRow1Cell1Element();
                _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1.Cells.Add(_tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell1);
                InitializeSeriousnessValueFieldCellSeriousnessValueTableRow1Cell2Element();
                _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1.Cells.Add(_tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell2);
            }
        }
        
        #endregion
    }
}
