/*
 * Builds part of the opportunity detail page's view-element tree on demand. It creates a disabled
 * radio button bound to the notice's compliance service value check, and a field cell that holds a
 * table, one row and its cells, ending in the _nbxComplianceServiceValueField element. Each
 * initializer creates its element only while the backing field is null and sets ParentElement from
 * the parent's field. The parent then calls each child's initializer and adds the child to a
 * collection it has just created. Calling a child initializer before its parent leaves that
 * child's ParentElement null, because the parent field has not been set yet.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using AlneDex.Mvc.Community.Tendering.Models;
	
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
    {
        /// <summary>
        /// Initializes element 'ComplianceServiceValueRBCell.divComplianceServiceValueRBDiv.rdbComplianceServiceValueRB'.
        /// </summary>
        public virtual void InitializeComplianceServiceValueRBCellComplianceServiceValueRBDivComplianceServiceValueRBElement()
        {
 
            // Creation is guarded by the backing field, so repeat calls do nothing and the radio
            // button is built once per controller instance.
            if (_tdComplianceServiceValueRBCellDivComplianceServiceValueRBDivRdbComplianceServiceValueRB == null)
            {
                // One wrapper object is shared by HelpText, Title and Text, so all three show the
                // same string.
                var helpTextExpressionWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Value of the warranty");

                // ValueNode is a lambda, so the model path is read only when the element evaluates
                // it, not during construction. Value "true" is the value this button stands for,
                // and IsEnabled is fixed to false here.
                _tdComplianceServiceValueRBCellDivComplianceServiceValueRBDivRdbComplianceServiceValueRB = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton("Community.Tendering.OpportunityDetail.tdComplianceServiceValueRBCell_divComplianceServiceValueRBDiv_rdbComplianceServiceValueRB")
                    {
                        Controller = this,
                        Id = "tdComplianceServiceValueRBCell_divComplianceServiceValueRBDiv_rdbComplianceServiceValueRB",
                        Name = "ComplianceServiceValueRB",
                        ValueNode = () => this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceValueCheck,
                        IsEnabled = false,
                        ParentElement = _tdComplianceServiceValueRBCellDivComplianceServiceValueRBDiv,
                        HelpText = helpTextExpressionWrapper,
                        Title = helpTextExpressionWrapper,
                        Text = helpTextExpressionWrapper,
                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("true"),
                    };
                // This branch runs only when Text is a StringFormatValueWrapper. It exposes the
                // format's argument values to the page through a data-sentencevalues attribute.
                if (_tdComplianceServiceValueRBCellDivComplianceServiceValueRBDivRdbComplianceServiceValueRB.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new System.Collections.Generic.List<object>();
                    var multiLangValue = _tdComplianceServiceValueRBCellDivComplianceServiceValueRBDivRdbComplianceServiceValueRB.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                    foreach (var val in multiLangValue.Values)
                    {
                        // Each value becomes an entry with an empty Language, and a missing value
                        // becomes an empty string. For example, values "a" and one without a value
                        // give [{Language:"",Value:"a"},{Language:"",Value:""}].
                        sentenceValues.Add(new { Language = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
                    }
                    _tdComplianceServiceValueRBCellDivComplianceServiceValueRBDivRdbComplianceServiceValueRB.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The checks short-circuit from left to right: a notice, then financial settings,
                // then a non-null check node, then an enabled node. Only when all four hold is the
                // node tagged. ReferenceEquals compares against null without calling any
                // overloaded equality operator on the node type.
                if (Model.CurrentNotice.HasValue
                    && Model.CurrentNotice.Value.FinancialSettings.HasValue
                    && !object.ReferenceEquals(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceValueCheck, null)
                    && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceValueCheck.IsEnabled)
                {
                    // The identifier wraps the model node and carries the same name as the radio
                    // button's Id, which ties the model value to this view element.
                    var nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceValueCheck);
                    nodeIdentifier.Name = "tdComplianceServiceValueRBCell_divComplianceServiceValueRBDiv_rdbComplianceServiceValueRB";
                    Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceValueCheck.NodeId = nodeIdentifier;
                }
            }
        }
        /// <summary>
        /// Initializes element 'ComplianceServiceValueFieldCell'.
        /// </summary>
        public virtual void InitializeComplianceServiceValueFieldCellElement()
        {
            // Same lazy pattern as above. The cell attaches to _trComplianceServiceValueRow, so
            // that row field should already be set when this runs.
            if (_tdComplianceServiceValueFieldCell == null)
            {
                _tdComplianceServiceValueFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdComplianceServiceValueFieldCell",
                    ParentElement = _trComplianceServiceValueRow,
                };
                // The collection must exist before the Add below. The child initializer runs first
                // so the child field is filled in by the time it is added.
                _tdComplianceServiceValueFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeComplianceServiceValueFieldCellComplianceServiceValueTableElement();
                _tdComplianceServiceValueFieldCell.ChildElements.Add(_tdComplianceServiceValueFieldCellTblComplianceServiceValueTable);
            }

        }
        /// <summary>
        /// Initializes element 'ComplianceServiceValueFieldCell.tblComplianceServiceValueTable'.
        /// </summary>
        public virtual void InitializeComplianceServiceValueFieldCellComplianceServiceValueTableElement()
        {

            if (_tdComplianceServiceValueFieldCellTblComplianceServiceValueTable == null)
            {
                _tdComplianceServiceValueFieldCellTblComplianceServiceValueTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
                {
                    Controller = this,
                    Id = "tdComplianceServiceValueFieldCell_tblComplianceServiceValueTable",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
                    {
                        // This delegate is evaluated whenever visibility is needed, not here. The
                        // whole && chain is the condition of the ?: operator. The table is visible
                        // only when ComplianceServiceQuality has a true value and
                        // ComplianceServiceValueCheck also has a value, which then decides. For
                        // example, quality true and check false gives false, and quality false
                        // gives false whatever the check holds.
                        return (Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceQuality.HasValue
                               && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceQuality != null
                               && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceQuality.Value.Value
                               && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceValueCheck.HasValue
                               ? Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceValueCheck.Value.Value
                               : false);
                    }),
                    ParentElement = _tdComplianceServiceValueFieldCell,
                };
                // The table's children are created fresh here, and its single child is the row
                // built next.
                _tdComplianceServiceValueFieldCellTblComplianceServiceValueTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The row's ParentElement reads the table field, which is already assigned at this
                // point, so the link back to the table is set.
                this.InitializeComplianceServiceValueFieldCellComplianceServiceValueTableRow1Element();
                _tdComplianceServiceValueFieldCellTblComplianceServiceValueTable.ChildElements.Add(_tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1);
            }

        }
        /// <summary>
        /// Initializes element 'ComplianceServiceValueFieldCell.tblComplianceServiceValueTable.trRow1'.
        /// </summary>
        public virtual void InitializeComplianceServiceValueFieldCellComplianceServiceValueTableRow1Element()
        {
            if (_tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1 == null)
            {
                _tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tdComplianceServiceValueFieldCell_tblComplianceServiceValueTable_trRow1",
                    ParentElement = _tdComplianceServiceValueFieldCellTblComplianceServiceValueTable,
                };
                // Rows keep their cells in a Cells collection of table cells rather than in
                // ChildElements like the other containers here.
                _tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cells are initialized and added in this order, cell 1 and then cell 2.
                this.InitializeComplianceServiceValueFieldCellComplianceServiceValueTableRow1Cell1Element();
                _tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1.Cells.Add(_tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell1);
                // Cell 2 follows the same pattern as cell 1. Its field is read right after its
                // initializer returns.
                this.InitializeComplianceServiceValueFieldCellComplianceServiceValueTableRow1Cell2Element();
                _tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1.Cells.Add(_tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell2);
            }

        }
        /// <summary>
        /// Initializes element 'ComplianceServiceValueFieldCell.tblComplianceServiceValueTable.trRow1.tdCell1'.
        /// </summary>
        public virtual void InitializeComplianceServiceValueFieldCellComplianceServiceValueTableRow1Cell1Element()
        {
            // The same null guard makes this cell a one-time build. It attaches to the row field
            // set by the row initializer.
            if (_tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell1 == null)
            {
                _tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdComplianceServiceValueFieldCell_tblComplianceServiceValueTable_trRow1_tdCell1",
                    ParentElement = _tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1,
                };
                // The cell's only child is the number-box field, which is initialized just before
                // it is added so the field is not null when inserted.
                _tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeComplianceServiceValueFieldElement();
                _tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell1.ChildElements.Add(_nbxComplianceServiceValueField);
            }

        }
    }
}
