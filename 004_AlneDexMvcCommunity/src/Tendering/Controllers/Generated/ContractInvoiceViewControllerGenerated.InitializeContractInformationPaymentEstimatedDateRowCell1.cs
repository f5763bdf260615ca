/*
 * Lazily builds part of a view element tree for the buyer information table: the label, value and
 * validation cells of the payment estimated date row, and the amortization percentage row with its
 * cells. Each Initialize method runs only while its backing field is null. It creates the element
 * with this controller, an Id and a ParentElement read from a field another initializer sets. It
 * then calls its children's initializers and adds their fields to its ChildElements or Cells. A
 * parent's field must be assigned before its children are built, and the date box reads
 * Model.CurrentInvoice, so the model must be loaded first.
 */
#pragma warning disable 0108


using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.DataTypes;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Resources;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Responses;
using Fenlalio.CommonLibrary.MvcLib.References;
using Fenlalio.CommonLibrary.Client;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager.Mvc;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using Fenlalio.CommonLibrary.Tenant;
using Fenlalio.CommonLibrary.Services.Contracts.ReferenceData;
using Fenlalio.CommonLibrary.Authentication;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    #region Skeleton

    /// <summary>
    /// Controller for controlling view of type [AlneDex.Mvc.Community.Tendering.Views.ContractInvoiceView]
    /// </summary>
    public abstract partial class ContractInvoiceViewControllerGenerated : CommunityControllerBase<ContractInvoiceViewModel>
    {
        /// <summary>
        /// Initializes the Buyer information fieldset_generic contract information_Payment estimated date row_Cell 1 element
        /// </summary>
        public virtual void InitializeBuyerInformationFieldsetGenericContractInformationPaymentEstimatedDateRowCell1Element()
        {
            // The null check makes repeated calls no-ops, so the existing cell keeps its children
            // and the label is never added twice.
            if (_fdsBuyerInformationFieldsetTblGenericContractInformationTrPaymentEstimatedDateRowTdCell1 == null)
            {
                // ParentElement is read from the row field at this moment; if the row has not been
                // assigned yet, the cell keeps a null parent. CssClass "Label" marks the first
                // column, next to "Field" and "Validation" in the sibling cells.
                _fdsBuyerInformationFieldsetTblGenericContractInformationTrPaymentEstimatedDateRowTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "fdsBuyerInformationFieldset_tblGenericContractInformation_trPaymentEstimatedDateRow_tdCell1", CssClass = "Label", ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrPaymentEstimatedDateRow };
                // The collection has to exist before the Add below, since a fresh cell gets no
                // collection otherwise.
                _fdsBuyerInformationFieldsetTblGenericContractInformationTrPaymentEstimatedDateRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label is built only after this cell's field is set, because the span takes
                // that field as its ParentElement.
                this.InitializePaymentEstimatedDateLabelElement();
                // If the label field was already filled by an earlier direct call, that same
                // instance is what gets added here.
                _fdsBuyerInformationFieldsetTblGenericContractInformationTrPaymentEstimatedDateRowTdCell1.ChildElements.Add(_spnPaymentEstimatedDateLabel);

            }
        }

        /// <summary>
        /// Initializes the Payment estimated date label element
        /// </summary>
        public virtual void InitializePaymentEstimatedDateLabelElement()
        {
            // Same guard as the cell initializers: once the span exists, later calls return
            // without rebuilding or re-serializing it.
            if (_spnPaymentEstimatedDateLabel == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same literal.
                var mvcValueWrapperPaymentEstimatedDateLabelText = new StringValueWrapper("Payment Estimated Date");
                _spnPaymentEstimatedDateLabel = new MVCViewSpan("Community.Tendering.ContractInvoiceView.spnPaymentEstimatedDateLabel") { Controller = this, Id = "spnPaymentEstimatedDateLabel", ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrPaymentEstimatedDateRowTdCell1, HelpText = mvcValueWrapperPaymentEstimatedDateLabelText, Title = mvcValueWrapperPaymentEstimatedDateLabelText, Text = mvcValueWrapperPaymentEstimatedDateLabelText };

                // Sentence serialization
                if (_spnPaymentEstimatedDateLabel.Text is StringFormatValueWrapper)
                {
                    // Only when Text is a StringFormatValueWrapper is each of its values turned
                    // into an object with an empty Resource, and the list is written to the
                    // data-sentencevalues HTML attribute.
                    var sentenceValues = new List<object>();
                    var sentence = _spnPaymentEstimatedDateLabel.Text as StringFormatValueWrapper;
                    foreach (var item in sentence.Values)
                    {
                        // A value without HasValue becomes an empty string, so the list keeps one
                        // entry per format value, in the same order.
                        sentenceValues.Add(new { Resource = "", Value = item.HasValue ? item.Value : string.Empty });
                    }
                    // The list is serialized through SerializeToHtmlAttribute, so the client reads
                    // it from the rendered span's attribute.
                    _spnPaymentEstimatedDateLabel.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                }


            }
        }

        /// <summary>
        /// Initializes the Buyer information fieldset_generic contract information_Payment estimated date row_Cell 2 element
        /// </summary>
        public virtual void InitializeBuyerInformationFieldsetGenericContractInformationPaymentEstimatedDateRowCell2Element()
        {
            // Mirrors the label cell, but with CssClass "Field" and the date box as its only
            // child.
            if (_fdsBuyerInformationFieldsetTblGenericContractInformationTrPaymentEstimatedDateRowTdCell2 == null)
            {
                _fdsBuyerInformationFieldsetTblGenericContractInformationTrPaymentEstimatedDateRowTdCell2 = new MVCViewTableCell(null) { Controller = this, Id = "fdsBuyerInformationFieldset_tblGenericContractInformation_trPaymentEstimatedDateRow_tdCell2", CssClass = "Field", ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrPaymentEstimatedDateRow };
                _fdsBuyerInformationFieldsetTblGenericContractInformationTrPaymentEstimatedDateRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The date box is created after this cell's field is assigned so its ParentElement
                // points at this cell.
                this.InitializePaymentEstimatedDateValueElement();
                _fdsBuyerInformationFieldsetTblGenericContractInformationTrPaymentEstimatedDateRowTdCell2.ChildElements.Add(_dtmbPaymentEstimatedDateValue);

            }
        }

        /// <summary>
        /// Initializes the Payment estimated date value element
        /// </summary>
        public virtual void InitializePaymentEstimatedDateValueElement()
        {
            // Guarded like the other initializers; the node identifier below is therefore set at
            // most once per box instance.
            if (_dtmbPaymentEstimatedDateValue == null)
            {
                var mvcValueWrapperDateValueSentence = new StringValueWrapper("");
                // ValueNode is a lambda evaluated later against whatever Model holds then, whereas
                // Value is read right now. This line dereferences Model.CurrentInvoice.Value
                // directly, so the invoice must hold a value when the method runs. Pattern selects
                // the Date member of MVCViewDateBox.DatePattern.
                _dtmbPaymentEstimatedDateValue = new MVCViewDateTimeBox("Community.Tendering.ContractInvoiceView.dtmbPaymentEstimatedDateValue") { Controller = this, Id = "dtmbPaymentEstimatedDateValue", Name = "dtmbPaymentEstimatedDateValue", ValueNode = () => Model.CurrentInvoice.Value.PaymentEstimatedDate, IsEnabled = false, ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrPaymentEstimatedDateRowTdCell2, HelpText = mvcValueWrapperDateValueSentence, Title = mvcValueWrapperDateValueSentence, Value = Model.CurrentInvoice.Value.PaymentEstimatedDate, Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.Date };
                // The base ValidateWorkingHours receives the box and the key
                // "Model_CurrentInvoice_PaymentEstimatedDate"; its boolean result is fixed in a
                // BooleanValueWrapper at build time, not re-evaluated later.
                _dtmbPaymentEstimatedDateValue.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbPaymentEstimatedDateValue, "Model_CurrentInvoice_PaymentEstimatedDate"));
                // The three conditions short-circuit left to right, so the date node is touched
                // only when the invoice has a value, the node is not null and it is enabled.
                if ((Model.CurrentInvoice.HasValue) && (Model.CurrentInvoice.Value.PaymentEstimatedDate != null) && (Model.CurrentInvoice.Value.PaymentEstimatedDate.IsEnabled))
                {
                    // The identifier is built from the model node and then renamed to the box's
                    // Name plus "_txt".
                    MVCViewElementNodeIdentifier custom_dtmbPaymentEstimatedDateValueTextboxId = new MVCViewElementNodeIdentifier(Model.CurrentInvoice.Value.PaymentEstimatedDate);
                    custom_dtmbPaymentEstimatedDateValueTextboxId.Name = "dtmbPaymentEstimatedDateValue_txt";

                    // Assigning NodeId ties the model node to that renamed identifier instead of
                    // the one built from the node alone.
                    Model.CurrentInvoice.Value.PaymentEstimatedDate.NodeId = custom_dtmbPaymentEstimatedDateValueTextboxId;
                }

            }
        }

        /// <summary>
        /// Initializes the Buyer information fieldset_generic contract information_Payment estimated date row_Validation element
        /// </summary>
        public virtual void InitializeBuyerInformationFieldsetGenericContractInformationPaymentEstimatedDateRowValidationElement()
        {
            // The validation cell gets no ChildElements collection, unlike the label and field
            // cells, so nothing can be added to it without creating one first.
            if (_fdsBuyerInformationFieldsetTblGenericContractInformationTrPaymentEstimatedDateRowTdValidation == null)
            {
                _fdsBuyerInformationFieldsetTblGenericContractInformationTrPaymentEstimatedDateRowTdValidation = new MVCViewTableCell(null) { Controller = this, Id = "fdsBuyerInformationFieldset_tblGenericContractInformation_trPaymentEstimatedDateRow_tdValidation", CssClass = "Validation", ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrPaymentEstimatedDateRow };

            }
        }

        /// <summary>
        /// Initializes the Buyer information fieldset_generic contract information_Amortization percentage row element
        /// </summary>
        public virtual void InitializeBuyerInformationFieldsetGenericContractInformationAmortizationPercentageRowElement()
        {
            // Builds the whole amortization percentage row once; the guard also keeps its three
            // cells from being added again.
            if (_fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationPercentageRow == null)
            {
                // IsVisible is a DelegateValueWrapper, so Model.AdvancePayments.Value.Value is
                // read whenever visibility is evaluated, not when the row is built; the row
                // follows the current advance payments value.
                _fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationPercentageRow = new MVCViewTableRow(null) { Controller = this, Id = "fdsBuyerInformationFieldset_tblGenericContractInformation_trAmortizationPercentageRow", IsVisible = new DelegateValueWrapper<bool?>(() => Model.AdvancePayments.Value.Value), ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformation };
                // The Cells collection must exist before the three Add calls below.
                _fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationPercentageRow.Cells = new MVCViewTableCellCollection();
                // The row field was assigned on the line above, so each cell built from here on
                // gets this row as its ParentElement.
                this.InitializeBuyerInformationFieldsetGenericContractInformationAmortizationPercentageRowCell1Element();
                // The order of the Add calls fixes the column order: label cell, field cell, then
                // validation cell.
                _fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationPercentageRow.Cells.Add(_fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationPercentageRowTdCell1);
                this.InitializeBuyerInformationFieldsetGenericContractInformationAmortizationPercentageRowCell2Element();
                _fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationPercentageRow.Cells.Add(_fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationPercentageRowTdCell2);
                this.InitializeBuyerInformationFieldsetGenericContractInformationAmortizationPercentageRowValidationElement();
                _fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationPercentageRow.Cells.Add(_fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationPercentageRowTdValidation);

            }
        }

        /// <summary>
        /// Initializes the Buyer information fieldset_generic contract information_Amortization percentage row_Cell 1 element
        /// </summary>
        public virtual void InitializeBuyerInformationFieldsetGenericContractInformationAmortizationPercentageRowCell1Element()
        {
            if (_fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationPercentageRowTdCell1 == null)
            {
                // Same shape as the payment estimated date label cell: CssClass "Label" with a
                // single span child.
                _fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationPercentageRowTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "fdsBuyerInformationFieldset_tblGenericContractInformation_trAmortizationPercentageRow_tdCell1", CssClass = "Label", ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationPercentageRow };
                _fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationPercentageRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label span is built after the cell field is set so its parent is this cell.
                this.InitializeAmortizationPercentageLabelElement();
                _fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationPercentageRowTdCell1.ChildElements.Add(_spnAmortizationPercentageLabel);

            }
        }

        /// <summary>
        /// Initializes the Amortization percentage label element
        /// </summary>
        public virtual void InitializeAmortizationPercentageLabelElement()
        {
            // Guard keeps a second call from rebuilding the span or rewriting its
            // data-sentencevalues attribute.
            if (_spnAmortizationPercentageLabel == null)
            {
                // The wrapper is shared by HelpText, Title and Text, so tooltip and visible text
                // are both "Amortization %".
                var mvcValueWrapperPaymentEstimatedLabelText = new StringValueWrapper("Amortization %");
                _spnAmortizationPercentageLabel = new MVCViewSpan("Community.Tendering.ContractInvoiceView.spnAmortizationPercentageLabel") { Controller = this, Id = "spnAmortizationPercentageLabel", ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationPercentageRowTdCell1, HelpText = mvcValueWrapperPaymentEstimatedLabelText, Title = mvcValueWrapperPaymentEstimatedLabelText, Text = mvcValueWrapperPaymentEstimatedLabelText };

                // Sentence serialization
                if (_spnAmortizationPercentageLabel.Text is StringFormatValueWrapper)
                {
                    // As with the date label, the sentence list is built only when Text is a
                    // StringFormatValueWrapper; each value with no HasValue becomes an empty
                    // string.
                    var sentenceValues = new List<object>();
                    var sentence = _spnAmortizationPercentageLabel.Text as StringFormatValueWrapper;
                    foreach (var item in sentence.Values)
                    {
                        sentenceValues.Add(new { Resource = "", Value = item.HasValue ? item.Value : string.Empty });
                    }
                    // The serialized list is stored under the same data-sentencevalues attribute
                    // key used by the other labels.
                    _spnAmortizationPercentageLabel.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                }


            }
        }

        /// <summary>
        /// Initializes the Buyer information fieldset_generic contract information_Amortization percentage row_Cell 2 element
        /// </summary>
        public virtual void InitializeBuyerInformationFieldsetGenericContractInformationAmortizationPercentageRowCell2Element()
        {
            // The field cell holds two children, unlike the date field cell, which holds one.
            if (_fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationPercentageRowTdCell2 == null)
            {
                _fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationPercentageRowTdCell2 = new MVCViewTableCell(null) { Controller = this, Id = "fdsBuyerInformationFieldset_tblGenericContractInformation_trAmortizationPercentageRow_tdCell2", CssClass = "Field", ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationPercentageRow };
                _fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationPercentageRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The number box is built and added first, so it renders before the symbol span.
                this.InitializeAmortizationPercentageValueElement();
                _fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationPercentageRowTdCell2.ChildElements.Add(_nbxAmortizationPercentageValue);
                // The symbol span is added second; swapping these two pairs of calls would swap
                // their order in the cell.
                this.InitializeAmortizationPercentageSymbolElement();
                _fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationPercentageRowTdCell2.ChildElements.Add(_spnAmortizationPercentageSymbol);

            }
        }
    }
    #endregion
}
#pragma warning restore 0108
