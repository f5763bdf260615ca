/*
 * Builds, on first use, the view elements for one row of the financial settings table: the row,
 * its empty label cell, its radio-button cell with a disabled radio button, and its field cell.
 * Each initializer checks its backing field for null, creates the element with Controller, Id and
 * ParentElement, stores it, then runs the initializers of its children and adds them to its own
 * collection. Children read the parent's field as their ParentElement, so a parent must be stored
 * before its child initializers run. Row visibility and the radio button's bound node are read
 * from the model through delegates when asked for, not when built.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using global::AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;

    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        /// <summary>
        /// Backing fields stay null until their initializer runs; the null checks make every
        /// initializer run its body at most once, so repeated calls return without rebuilding or
        /// re-adding children.
        /// </summary>
        protected MVCViewTableCell _trSeriousnessValueRowTdEmptyCell1;
        protected MVCViewTableCell _tdSeriousnessValueRBCell;
        protected MVCViewRadioButton _tdSeriousnessValueRBCellRdbSeriousnessMinWagesRB;
    
        /// <summary>
        /// Cells are added in this order: empty cell, radio-button cell, field cell, then cell 3.
        /// </summary>
        public virtual void InitializeSeriousnessValueRowElement()
        {
            if (_trSeriousnessValueRow == null)
            {
                MVCViewTableRow trSeriousnessValueRow = new MVCViewTableRow()
                {
                    Controller = this, 
                    Id = "trSeriousnessValueRow", 
                    IsVisible = new DelegateValueWrapper<bool?>(() => 
                    {
                        // Evaluated each time IsVisible is read. The row shows only when
                        // Warranties, Seriousness and SeriousnessValueCheck each have a value that
                        // is true and WarrantiesByLotsGroupsStages has a value; each HasValue test
                        // comes before its .Value.Value, so && stops before an absent value is
                        // read. For example, Warranties true and Seriousness false gives false.
                        return Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.Warranties != null && Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value.Value && Model.CurrentNotice.Value.FinancialSettings.Value.Seriousness.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.Seriousness != null && Model.CurrentNotice.Value.FinancialSettings.Value.Seriousness.Value.Value && Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessValueCheck.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessValueCheck != null && Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessValueCheck.Value.Value && Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue;
                    }), 
                    ParentElement = _tblFinancialSettingsTable, 
                };
                // Must be stored before the cell initializers below, because each cell takes
                // _trSeriousnessValueRow as its ParentElement; with the steps reversed the cells
                // would get a null parent.
                _trSeriousnessValueRow = trSeriousnessValueRow;
                // The collection has to exist before the Add calls that follow.
                _trSeriousnessValueRow.Cells = new MVCViewTableCellCollection();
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
        
        /// <summary>
        /// A cell with no children, styled with the Label class, holding the first column of the
        /// row.
        /// </summary>
        public virtual void InitializeSeriousnessValueRowEmptyCell1Element()
        {
            if (_trSeriousnessValueRowTdEmptyCell1 == null)
            {
                MVCViewTableCell trSeriousnessValueRowTdEmptyCell1 = new MVCViewTableCell()
                {
                    Controller = this, 
                    Id = "trSeriousnessValueRow_tdEmptyCell1", 
                    CssClass = "Label", 
                    ParentElement = _trSeriousnessValueRow, 
                };
                _trSeriousnessValueRowTdEmptyCell1 = trSeriousnessValueRowTdEmptyCell1;
            }
        }
        
        /// <summary>
        /// Single-column cell whose only child is the radio button; the radio button's initializer
        /// reads _tdSeriousnessValueRBCell as its parent, so the field is stored before that call.
        /// </summary>
        public virtual void InitializeSeriousnessValueRBCellElement()
        {
            if (_tdSeriousnessValueRBCell == null)
            {
                MVCViewTableCell tdSeriousnessValueRBCell = new MVCViewTableCell()
                {
                    Controller = this, 
                    Id = "tdSeriousnessValueRBCell", 
                    ParentElement = _trSeriousnessValueRow, 
                    ColumnSpan = new IntValueWrapper(1), 
                };
                _tdSeriousnessValueRBCell = tdSeriousnessValueRBCell;
                _tdSeriousnessValueRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSeriousnessValueRBCellSeriousnessMinWagesRBElement();
                _tdSeriousnessValueRBCell.ChildElements.Add(_tdSeriousnessValueRBCellRdbSeriousnessMinWagesRB);
                _tdSeriousnessValueRBCell.ColumnSpan = new IntValueWrapper(1);
            }
        }
        
        public virtual void InitializeSeriousnessValueRBCellSeriousnessMinWagesRBElement()
        {
            if (_tdSeriousnessValueRBCellRdbSeriousnessMinWagesRB == null)
            {
                // One wrapper instance serves as help text, title and label.
                var valueText = new StringValueWrapper("Value");
                MVCViewRadioButton tdSeriousnessValueRBCellRdbSeriousnessMinWagesRB = new MVCViewRadioButton("BusinessLine.Tendering.ContractNoticeView.tdSeriousnessValueRBCell_rdbSeriousnessMinWagesRB")
                {
                    Controller = this, 
                    Id = "tdSeriousnessValueRBCell_rdbSeriousnessMinWagesRB", 
                    Name = "SeriousnessMinWagesRB", 
                    ValueNode = () => 
                    {
                        return Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessValueCheck;
                    }, 
                    IsEnabled = false, 
                    ParentElement = _tdSeriousnessValueRBCell, 
                    HelpText = valueText, 
                    Title = valueText, 
                    Text = valueText, 
                    Value = new StringValueWrapper("true"), 
                };
                _tdSeriousnessValueRBCellRdbSeriousnessMinWagesRB = tdSeriousnessValueRBCellRdbSeriousnessMinWagesRB;
                // Runs only when Text is a StringFormatValueWrapper. Each format value becomes an
                // object with an empty UniqueId and its value, or an empty string when absent, and
                // the list is serialized into the data-sentencevalues attribute; values ["a",
                // absent] give [{UniqueId:"",Value:"a"},{UniqueId:"",Value:""}].
                if (_tdSeriousnessValueRBCellRdbSeriousnessMinWagesRB.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValues = new List<Object>();
                    StringFormatValueWrapper sfw = _tdSeriousnessValueRBCellRdbSeriousnessMinWagesRB.Text as StringFormatValueWrapper;
                    foreach (var v in sfw.Values)
                    {
                        sentenceValues.Add(new 
                        {
                            UniqueId = String.Empty, 
                            Value = v.HasValue ? v.Value : String.Empty
                        });
                    }
                    _tdSeriousnessValueRBCellRdbSeriousnessMinWagesRB.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The node is linked only when CurrentNotice and FinancialSettings have values,
                // the check node is non-null and the node is enabled; otherwise its NodeId is left
                // as it was.
                if (Model.CurrentNotice.HasValue && (Model.CurrentNotice.Value.FinancialSettings.HasValue && (Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessValueCheck != null && (Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessValueCheck.IsEnabled))))
                {
                    // The identifier wraps the model node and is named with the radio button's Id,
                    // tying that node to this element.
                    var nodeId = new MVCViewElementNodeIdentifier((Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessValueCheck));
                    nodeId.Name = "tdSeriousnessValueRBCell_rdbSeriousnessMinWagesRB";
                    Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessValueCheck.NodeId = nodeId;
                }
            }
        }
        
        /// <summary>
        /// Cell spanning three columns that holds the seriousness value table; as with the other
        /// cells, the field is stored before the table's initializer runs and the span ends as 3.
        /// </summary>
        public virtual void InitializeSeriousnessValueFieldCellElement()
        {
            if (_tdSeriousnessValueFieldCell == null)
            {
                MVCViewTableCell tdSeriousnessValueFieldCell = new MVCViewTableCell()
                {
                    Controller = this, 
                    Id = "tdSeriousnessValueFieldCell", 
                    ParentElement = _trSeriousnessValueRow, 
                    ColumnSpan = new IntValueWrapper(3), 
                };
                _tdSeriousnessValueFieldCell = tdSeriousnessValueFieldCell;
                _tdSeriousnessValueFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSeriousnessValueFieldCellSeriousnessValueTableElement();
                _tdSeriousnessValueFieldCell.ChildElements.Add(_tdSeriousnessValueFieldCellTblSeriousnessValueTable);
                _tdSeriousnessValueFieldCell.ColumnSpan = new IntValueWrapper(3);
            }
        }
    }
}
