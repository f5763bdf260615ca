/*
 * Builds part of the contract detail view's element tree: a disabled radio button bound to the
 * model's compliance repay value check, and a table cell that holds a one-row table whose first
 * cell holds the compliance repay value field. Each initializer builds its element only while the
 * backing field is null, so repeated calls change nothing. A parent initializer first assigns its
 * own field, then calls each child initializer and adds the child's field to its collection. A
 * child copies its parent field at construction, so starting from the outer cell initializer gives
 * every element in that chain a non-null parent.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Contract Detail view Contract Detail
    /// </summary>
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
    {









        /// <summary>
        /// Initializes the radiobutton view element 'radiobutton'.
        /// </summary>
        public virtual void InitializeComplianceRepayValueRBCellComplianceRepayValueRBDivComplianceRepayValueRBElement()
        {
            // The null check makes this a one-time build; later calls keep the existing radio
            // button and skip the model linking below.
            if (_tdComplianceRepayValueRBCellDivComplianceRepayValueRBDivRdbComplianceRepayValueRB == null)
            {
                // One wrapper is shared by the help text, title and label, so all three show the
                // same string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper globalStrVar1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Value of the warranty");
                // The element is created disabled, and ValueNode is a delegate, so the model path
                // is read whenever the binding is evaluated, not here. The submitted value is the
                // string "true".
                _tdComplianceRepayValueRBCellDivComplianceRepayValueRBDivRdbComplianceRepayValueRB = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton("Community.Tendering.ContractDetailView.tdComplianceRepayValueRBCell_divComplianceRepayValueRBDiv_rdbComplianceRepayValueRB")
                {
                    Controller = this,
                    Id = "tdComplianceRepayValueRBCell_divComplianceRepayValueRBDiv_rdbComplianceRepayValueRB",
                    Name = "ComplianceRepayValueRB",
                    ValueNode = () => Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayValueCheck,
                    IsEnabled = false,
                    ParentElement = _tdComplianceRepayValueRBCellDivComplianceRepayValueRBDiv,
                    HelpText = globalStrVar1,
                    Title = globalStrVar1,
                    Text = globalStrVar1,
                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("true")
                };
                // This block runs only when the label is a format wrapper; it then exports the
                // format's argument values for client-side use.
                if (_tdComplianceRepayValueRBCellDivComplianceRepayValueRBDivRdbComplianceRepayValueRB.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> globalVar1 = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper globalVar2 = (_tdComplianceRepayValueRBCellDivComplianceRepayValueRBDivRdbComplianceRepayValueRB.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> globalVar3 in globalVar2.Values)
                    {
                        // Each argument becomes an object with an empty category; an argument
                        // without a value contributes an empty string, so the list keeps one entry
                        // per argument, in the order of Values.
                        globalVar1.Add(new
                        {
                            category = string.Empty,
                            value = globalVar3.HasValue ? globalVar3.Value : string.Empty
                        });
                    }

                    // The list is serialized into the data-sentencevalues attribute, with one JSON
                    // entry per format argument.
                    _tdComplianceRepayValueRBCellDivComplianceRepayValueRBDivRdbComplianceRepayValueRB.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(globalVar1);
                }

                // Each step of the model path is checked: the contract detail and financial
                // settings must have values, and the check must be non-null and enabled. If any
                // step fails, the node gets no identifier.
                if (Model.ContractDetail.HasValue && (Model.ContractDetail.Value.FinancialSettings.HasValue && ((Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayValueCheck != null) && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayValueCheck.IsEnabled)))
                {
                    // The identifier wraps the model node and is named with the radio button's Id,
                    // which links the model value back to this element.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier globalItem1 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayValueCheck);
                    globalItem1.Name = "tdComplianceRepayValueRBCell_divComplianceRepayValueRBDiv_rdbComplianceRepayValueRB";
                    Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayValueCheck.NodeId = globalItem1;
                }
            }
        }

        /// <summary>
        /// Initializes the table view element 'tblComplianceRepayValueTable'.
        /// </summary>
        public virtual void InitializeComplianceRepayValueFieldCellComplianceRepayValueTableElement()
        {
            // The table is built only once; a second call leaves the existing table and its row
            // untouched.
            if (_tdComplianceRepayValueFieldCellTblComplianceRepayValueTable == null)
            {
                // IsVisible is a delegate, so it is evaluated on each read. The conditional
                // operator binds looser than &&, so the inner part reads as ((repayment == true)
                // && check has value) ? check value : false. For example, repayment true with a
                // check value of false gives false, and repayment false gives false without
                // reading the check. The table shows only when the repayment flag is true and the
                // check holds true.
                _tdComplianceRepayValueFieldCellTblComplianceRepayValueTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tdComplianceRepayValueFieldCell_tblComplianceRepayValueTable",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayment.HasValue && ((Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayment.Value == true) && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayValueCheck.HasValue ? Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayValueCheck.Value.Value : false)),
                    ParentElement = _tdComplianceRepayValueFieldCell,
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                };
                // The row must be built before the Add below, which reads its field; the row in
                // turn reads this table's field as its parent, which is already assigned at this
                // point.
                InitializeComplianceRepayValueFieldCellComplianceRepayValueTableRow1Element();
                _tdComplianceRepayValueFieldCellTblComplianceRepayValueTable.ChildElements.Add(_tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1);
            }
        }

        /// <summary>
        /// Initializes the table row view element 'trRow1'.
        /// </summary>
        public virtual void InitializeComplianceRepayValueFieldCellComplianceRepayValueTableRow1Element()
        {
            // The guard keeps the row and its two cells from being rebuilt on repeated calls.
            if (_tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1 == null)
            {
                _tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tdComplianceRepayValueFieldCell_tblComplianceRepayValueTable_trRow1",
                    ParentElement = _tdComplianceRepayValueFieldCellTblComplianceRepayValueTable,
                    Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection()
                };
                // Cells are built and added one after another, so the Cells collection holds cell
                // 1 before cell 2.
                InitializeComplianceRepayValueFieldCellComplianceRepayValueTableRow1Cell1Element();
                _tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1.Cells.Add(_tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell1);
                InitializeComplianceRepayValueFieldCellComplianceRepayValueTableRow1Cell2Element();
                _tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1.Cells.Add(_tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell2);
            }
        }

        /// <summary>
        /// Initializes the table cell view element 'tdCell1'.
        /// </summary>
        public virtual void InitializeComplianceRepayValueFieldCellComplianceRepayValueTableRow1Cell1Element()
        {
            // The cell is built once and takes the row field, assigned by the row initializer, as
            // its parent.
            if (_tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell1 == null)
            {
                _tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdComplianceRepayValueFieldCell_tblComplianceRepayValueTable_trRow1_tdCell1",
                    ParentElement = _tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1,
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                };
                // The field is initialized first so that the Add below receives the assigned field
                // rather than null.
                InitializeComplianceRepayValueFieldElement();
                _tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell1.ChildElements.Add(_nbxComplianceRepayValueField);
            }
        }

        /// <summary>
        /// Initializes the table cell view element 'tdComplianceRepayValueFieldCell'.
        /// </summary>
        public virtual void InitializeComplianceRepayValueFieldCellElement()
        {
            // This is the entry point for this branch. Its parent is the row field, which must
            // already be assigned for ParentElement to be non-null.
            if (_tdComplianceRepayValueFieldCell == null)
            {
                _tdComplianceRepayValueFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdComplianceRepayValueFieldCell",
                    ParentElement = _trComplianceRepayValueRow,
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                };
                // The table initializer reads this cell's field as its parent, so the cell must be
                // assigned above before this call.
                InitializeComplianceRepayValueFieldCellComplianceRepayValueTableElement();
                _tdComplianceRepayValueFieldCell.ChildElements.Add(_tdComplianceRepayValueFieldCellTblComplianceRepayValueTable);
            }
        }
    }
}
