// Beside src/: members of the contract detail view's generated controller that its pieces call and no piece declares: the paging and
// ordering of the supplier warranties, attestation documents and assignation histories' grids (answered as the generated grids'
// default, an empty result, when the hand-written controller does not override them); the invoices grid's cells (the expected and
// invoice totals, their empty dash, the state, the link to the invoice's detail), built as the grid's other cells are; the invoices'
// break; and the "other" compliance row's radio button and field cell, built as the investment compliance row's are (its pieces hold
// the rest of that row).
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Web.Mvc;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public abstract partial class ContractDetailViewControllerGenerated
    {
        /// <summary>
        /// Unless the hand-written controller overrides it, paging the supplier warranties grid
        /// answers with an empty response. The start index, end index and page number are not used
        /// here.
        /// </summary>
        protected virtual ActionResult SupplierWarrantiesListGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new EmptyResult();
        }

        /// <summary>
        /// The default for sorting the supplier warranties list also returns an empty result. The
        /// column id and sort direction go unused unless an override reads them.
        /// </summary>
        protected virtual ActionResult SupplierWarrantiesListOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }

        /// <summary>
        /// Paging the attestation documents history grid defaults to an empty result, with every
        /// argument ignored.
        /// </summary>
        protected virtual ActionResult AttestationDocumentsHistoryGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new EmptyResult();
        }

        /// <summary>
        /// Paging the assignation history grid defaults to an empty result, with every argument
        /// ignored.
        /// </summary>
        protected virtual ActionResult AssignationHistoryGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new EmptyResult();
        }

        /// <summary>
        /// The break line is created only while its field is null, so repeated calls keep the first
        /// element. This method sets only its ParentElement, and adding it to that cell's child
        /// elements is left to the caller.
        /// </summary>
        public virtual void InitializeContainerContentRowCell1FormContractExecutionRowCell1InvoicessBreakElement()
        {
            if (_tblContainerTrContentRowTdCell1TblFormTrContractExecutionRowTdCell1BrkInvoicessBreak == null)
            {
                _tblContainerTrContentRowTdCell1TblFormTrContractExecutionRowTdCell1BrkInvoicessBreak = new MVCViewBreakline() { Controller = this, Id = "tblContainer_trContentRow_tdCell1_tblForm_trContractExecutionRow_tdCell1_brkInvoicessBreak", ParentElement = _tblContainerTrContentRowTdCell1TblFormTrContractExecutionRowTdCell1 };
            }
        }

        // The dash shown when the invoice has no expected total (the currency box beside it shows it when it has one).
        public virtual MVCViewSpan InitializeExpectedTotalValueBoxEmptyElement(MVCViewElement expectedTotalValueColColumn, ContractInvoiceModelValueNode item, int rowIdxContractInvoiceGrid)
        {
            // The Id gets the row index as a suffix, so row 3 yields
            // "spnExpectedTotalValueBoxEmpty_3". IsVisible is a delegate evaluated on each read,
            // and the cast reaches HasValue. The dash shows exactly when ExpectedTotalValue has no
            // value.
            MVCViewSpan ret = new MVCViewSpan(null) { Controller = this, Id = string.Format("spnExpectedTotalValueBoxEmpty_{0}", rowIdxContractInvoiceGrid), IsVisible = new DelegateValueWrapper<bool?>(() => !((ValueNodeBase<decimal?, INode>)item.Value.ExpectedTotalValue).HasValue), ParentElement = expectedTotalValueColColumn };
            // The text is the fixed string "-", whatever the row holds.
            ret.Text = new StringValueWrapper("-");
            return ret;
        }

        // The invoice's total, in its contract's currency, read-only; hidden when the invoice has none.
        public virtual MvcViewCurrencyBox InitializeInvoiceTotalValueBoxElement(MVCViewElement invoiceTotalValueColColumn, ContractInvoiceModelValueNode item, int rowIdxContractInvoiceGrid)
        {
            // One empty wrapper serves as both help text and title, so the box shows neither.
            var nullValueHelper = new StringValueWrapper("");
            // Id and Name both take the row index, for example "cbxInvoiceTotalValueBox_3". The
            // box is disabled, so it only displays the value. Its visibility test is the exact
            // opposite of the dash built by InitializeInvoiceTotalValueBoxEmptyElement, so each
            // row shows either the amount or the dash, never both.
            MvcViewCurrencyBox ret = new MvcViewCurrencyBox("Community.Tendering.ContractDetailView.cbxInvoiceTotalValueBox@") { Controller = this, Id = string.Format("cbxInvoiceTotalValueBox_{0}", rowIdxContractInvoiceGrid), Name = string.Format("cbxInvoiceTotalValueBox_{0}", rowIdxContractInvoiceGrid), ValueNode = () => item.Value.TotalValue, IsVisible = new DelegateValueWrapper<bool?>(() => ((ValueNodeBase<decimal?, INode>)item.Value.TotalValue).HasValue), IsEnabled = false, ParentElement = invoiceTotalValueColColumn, HelpText = nullValueHelper, Title = nullValueHelper };
            // Value and the ValueNode delegate both lead to the same TotalValue node of this row's
            // invoice.
            ret.Value = item.Value.TotalValue;
            // The currency comes from the invoice's own ContractCurrencyCode node, not from a
            // setting shared by the whole grid.
            ret.CurrencyCode = item.Value.ContractCurrencyCode;
            return ret;
        }

        // The dash shown when the invoice has no total.
        public virtual MVCViewSpan InitializeInvoiceTotalValueBoxEmptyElement(MVCViewElement invoiceTotalValueColColumn, ContractInvoiceModelValueNode item, int rowIdxContractInvoiceGrid)
        {
            // This is the counterpart of the invoice total box. It is visible only while
            // TotalValue has no value and then shows "-".
            MVCViewSpan ret = new MVCViewSpan(null) { Controller = this, Id = string.Format("spnInvoiceTotalValueBoxEmpty_{0}", rowIdxContractInvoiceGrid), IsVisible = new DelegateValueWrapper<bool?>(() => !((ValueNodeBase<decimal?, INode>)item.Value.TotalValue).HasValue), ParentElement = invoiceTotalValueColColumn };
            ret.Text = new StringValueWrapper("-");
            return ret;
        }

        // The invoice's approval state (its name).
        public virtual MVCViewSpan InitializeInvoiceStateSpanElement(MVCViewElement invoiceStateColColumn, ContractInvoiceModelValueNode item, int rowIdxContractInvoiceGrid)
        {
            // ValueNode binds the span to ApprovalState, and the span's id carries the row index
            // as a suffix.
            MVCViewSpan ret = new MVCViewSpan(null) { Controller = this, Id = string.Format("spnInvoiceStateSpan_{0}", rowIdxContractInvoiceGrid), ValueNode = () => item.Value.ApprovalState, ParentElement = invoiceStateColColumn };
            // The text is computed once, when the span is created. It holds the enum member's name
            // when the item and its approval state both have a value, and an empty string
            // otherwise, such as for a null state. A later change of state does not rewrite this
            // fixed wrapper.
            ret.Text = new StringValueWrapper(item.HasValue && item.Value.ApprovalState.Value.HasValue ? item.Value.ApprovalState.Value.Value.ToString() : string.Empty);
            return ret;
        }

        // The link to the invoice's detail (the contract invoice view of its id, in a dialog).
        public virtual MVCViewLink InitializeInvoiceDetailLinkGenElement(MVCViewElement invoiceActionsColColumn, ContractInvoiceModelValueNode item, int rowIdxContractInvoiceGrid)
        {
            // One "Detail" wrapper serves as the link's text, title and help text.
            StringValueWrapper text = new StringValueWrapper("Detail");
            MVCViewLink ret = new MVCViewLink("Community.Tendering.ContractDetailView.lnkInvoiceDetailLinkGen@") { Controller = this, Id = string.Format("lnkInvoiceDetailLinkGen_{0}", rowIdxContractInvoiceGrid), ParentElement = invoiceActionsColColumn, HelpText = text, Title = text, Text = text };
            // A click opens the View action of the ContractInvoiceView controller in the Tendering
            // area inside the "ContractInvoiceView" modal dialog, with its title and a scrolling
            // iframe. It passes the invoice's Id together with the screen model's
            // IsFromContractNotice and ShowSpreadsheets values, both cast to IValueWrapper.
            ret.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger()
            {
                ModalDialogId = "ContractInvoiceView",
                ShowTitle = true,
                IframeScrollBar = true,
                AreaName = "Tendering",
                ControllerName = "ContractInvoiceView",
                ActionName = "View",
                Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection()
                {
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "id", Value = item.Value.Id },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "isFromContractNotice", Value = (IValueWrapper)Model.IsFromContractNotice },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "showSpreadsheets", Value = (IValueWrapper)Model.ShowSpreadsheets },
                },
            });
            // The link is returned to the caller, which places it in the row's actions column.
            return ret;
        }

        /// <summary>
        /// Initializes component
        /// </summary>
        public virtual void InitializeComplianceOtherValueRBCellComplianceOtherValueRBDivComplianceOtherValueRBElement()
        {
            // The radio button is built only once, while its field is still null.
            if (_tdComplianceOtherValueRBCellDivComplianceOtherValueRBDivRdbComplianceOtherValueRB == null)
            {
                // A single wrapper holding "Value of the warranty" serves as the button's text,
                // title and help text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper mCreateComplianceOtherValueRBComplianceOtherValueRBText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Value of the warranty");
                // The button is bound to the ComplianceOtherValueCheck node, is disabled so it
                // only displays, and carries the value "true".
                this._tdComplianceOtherValueRBCellDivComplianceOtherValueRBDivRdbComplianceOtherValueRB = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton("Community.Tendering.ContractDetailView.tdComplianceOtherValueRBCell_divComplianceOtherValueRBDiv_rdbComplianceOtherValueRB")
                {
                    Controller = this,
                    Id = "tdComplianceOtherValueRBCell_divComplianceOtherValueRBDiv_rdbComplianceOtherValueRB",
                    Name = "ComplianceOtherValueRB",
                    ValueNode = () => Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherValueCheck,
                    IsEnabled = false,
                    ParentElement = _tdComplianceOtherValueRBCellDivComplianceOtherValueRBDiv,
                    HelpText = mCreateComplianceOtherValueRBComplianceOtherValueRBText,
                    Title = mCreateComplianceOtherValueRBComplianceOtherValueRBText,
                    Text = mCreateComplianceOtherValueRBComplianceOtherValueRBText,
                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("true"),
                };
                              
                // This branch runs only when the text is a format wrapper. It then writes each of
                // its values into the data-sentencevalues attribute as JSON, each with an empty
                // ControlId, and uses an empty string for any value that has none.
                if (_tdComplianceOtherValueRBCellDivComplianceOtherValueRBDivRdbComplianceOtherValueRB.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var mTranslationValues = new System.Collections.Generic.List<object>();
                        
                    var mStringFormatWrapper = _tdComplianceOtherValueRBCellDivComplianceOtherValueRBDivRdbComplianceOtherValueRB.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                        
                    foreach (var mItem in mStringFormatWrapper.Values) 
                    {
                        mTranslationValues.Add(new { ControlId = string.Empty, Value = mItem.HasValue ? mItem.Value : string.Empty });
                    }
                    _tdComplianceOtherValueRBCellDivComplianceOtherValueRBDivRdbComplianceOtherValueRB.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(mTranslationValues);
                }
                // All four conditions must hold: the contract detail and its financial settings
                // have values, the check node exists, and the node is enabled. Only then does the
                // node get a new identifier named after the radio button's id, which ties the
                // model node to this element. Otherwise the node keeps its existing NodeId.
                if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.FinancialSettings.HasValue && !ReferenceEquals(Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherValueCheck, null) && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherValueCheck.IsEnabled)
                {
                    var mNewGeneratedNodeIdComplianceOtherValueRBComplianceOtherValueRB = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherValueCheck);
                    mNewGeneratedNodeIdComplianceOtherValueRBComplianceOtherValueRB.Name = "tdComplianceOtherValueRBCell_divComplianceOtherValueRBDiv_rdbComplianceOtherValueRB";
                    Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherValueCheck.NodeId = mNewGeneratedNodeIdComplianceOtherValueRBComplianceOtherValueRB;
                }
            }
        }

        /// <summary>
        /// Initializes component
        /// </summary>
        public virtual void InitializeComplianceOtherValueFieldCellElement()
        {
            if (_tdComplianceOtherValueFieldCell == null)
            {
                // The cell is built once, sits in the compliance "other" row, and is given a new,
                // empty child collection.
                _tdComplianceOtherValueFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdComplianceOtherValueFieldCell",
                    ParentElement = _trComplianceOtherValueRow,
                };
                // The collection has to exist before the Add two steps below. The initializer
                // called in between fills the table field that this Add then inserts.
                this._tdComplianceOtherValueFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeComplianceOtherValueFieldCellComplianceOtherValueTableElement();
                this._tdComplianceOtherValueFieldCell.ChildElements.Add(_tdComplianceOtherValueFieldCellTblComplianceOtherValueTable);
            }
        }

        /// <summary>
        /// Initializes component
        /// </summary>
        public virtual void InitializeComplianceOtherValueFieldCellComplianceOtherValueTableElement()
        {
            if (_tdComplianceOtherValueFieldCellTblComplianceOtherValueTable == null)
            {
                // By C# precedence the four && tests form the condition of the ?: expression. The
                // table shows only when ComplianceOther has a value and it is true, and
                // ComplianceOtherValueCheck has a value; the result is then that check's value. If
                // ComplianceOther is true but the check has no value, the table is hidden. The
                // delegate is evaluated on each read, so visibility follows the current values.
                this._tdComplianceOtherValueFieldCellTblComplianceOtherValueTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
                {
                    Controller = this,
                    Id = "tdComplianceOtherValueFieldCell_tblComplianceOtherValueTable",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOther.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOther != null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOther.Value.Value && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherValueCheck.HasValue ? Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherValueCheck.Value.Value : false),
                    ParentElement = _tdComplianceOtherValueFieldCell,
                };
                // The single row is built by its initializer and then added as the table's only
                // child.
                this._tdComplianceOtherValueFieldCellTblComplianceOtherValueTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeComplianceOtherValueFieldCellComplianceOtherValueTableRow1Element();
                this._tdComplianceOtherValueFieldCellTblComplianceOtherValueTable.ChildElements.Add(_tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1);
            }
        }

        /// <summary>
        /// Initializes component
        /// </summary>
        public virtual void InitializeComplianceOtherValueFieldCellComplianceOtherValueTableRow1Element()
        {
            if (_tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1 == null)
            {
                // Each call creates the row only once, under the table built by
                // InitializeComplianceOtherValueFieldCellComplianceOtherValueTableElement.
                _tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tdComplianceOtherValueFieldCell_tblComplianceOtherValueTable_trRow1",
                    ParentElement = _tdComplianceOtherValueFieldCellTblComplianceOtherValueTable,
                };
                // The cells are initialized and added in a fixed order, Cell1 first and then
                // Cell2. That order is the order of the columns in the row.
                _tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeComplianceOtherValueFieldCellComplianceOtherValueTableRow1Cell1Element();
                _tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1.Cells.Add(_tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell1);
                InitializeComplianceOtherValueFieldCellComplianceOtherValueTableRow1Cell2Element();
                _tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1.Cells.Add(_tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell2);
            }
        }

        /// <summary>
        /// Initializes component
        /// </summary>
        public virtual void InitializeComplianceOtherValueFieldCellComplianceOtherValueTableRow1Cell1Element()
        {
            if (_tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell1 == null)
            {
                // The first cell is created once, under the row above.
                _tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdComplianceOtherValueFieldCell_tblComplianceOtherValueTable_trRow1_tdCell1",
                    ParentElement = _tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1,
                };
                this._tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // InitializeComplianceOtherValueFieldElement has to set
                // _nbxComplianceOtherValueField before the next line adds it as the cell's only
                // child.
                InitializeComplianceOtherValueFieldElement();
                this._tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell1.ChildElements.Add(_nbxComplianceOtherValueField);
            }
        }
    }
}
