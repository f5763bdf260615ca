/*
 * Builds the per-row cell elements of the contract invoice grid: a payment id span, a read-only
 * numeric box for the planned payment value, an invoice number span with a "-" placeholder span,
 * and a read-only date-time box for the expected invoice issue date. Each method takes the column
 * element, the row's item node and the row index, and the row index is appended to every Id so
 * elements in different rows stay distinct. Where the bound model node is enabled, the method
 * stores a node identifier carrying the element's name on that node, linking the model value back
 * to the element built for it.
 */
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractDetailViewControllerGenerated
        : CommunityControllerBase<ContractDetailViewModel>
    {
        public virtual MVCViewSpan InitializePaymentIdSpanElement(MVCViewElement paymentIdColColumn, ContractInvoiceModelValueNode item, int rowIdxContractInvoiceGrid)
        {
            // ValueNode is a lambda, so item.Value.PaymentId is read each time the span evaluates
            // it, not captured once here.
            var result = new MVCViewSpan
            { 
                Controller = this
                , Id = $"spnPaymentIdSpan_{rowIdxContractInvoiceGrid}"
                , ValueNode = () => item.Value.PaymentId
                , ParentElement = paymentIdColColumn
            };

            // Text is the PaymentId node itself only when the row has a value and the node has a
            // value; otherwise the span gets null text.
            result.Text = item.HasValue && item.Value.PaymentId.HasValue ? item.Value.PaymentId : null;

            // A format wrapper is flattened into one Text/Value pair per inner value, with an
            // empty string where an inner wrapper has no value. For example, inner values "A" and
            // an empty wrapper serialize as [{Text:"",Value:"A"},{Text:"",Value:""}] into
            // data-sentencevalues.
            if (result.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var formatWrapper = result.Text as StringFormatValueWrapper;
                foreach (var sentenceValue in formatWrapper.Values)
                {
                    sentenceValues.Add(new
                    {
                        Text = string.Empty,
                        Value = (sentenceValue as Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper).HasValue ? (sentenceValue as Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>).Value : string.Empty,
                    });
                }
                
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // The node identifier is set only for a present, non-null, enabled node, and its Name
            // matches the span Id, e.g. spnPaymentIdSpan_2 for row 2.
            if (item.HasValue && item.Value.PaymentId != null && item.Value.PaymentId.IsEnabled)
            {
                var elementId = new MVCViewElementNodeIdentifier(item.Value.PaymentId);
                elementId.Name = $"spnPaymentIdSpan_{rowIdxContractInvoiceGrid}";
                item.Value.PaymentId.NodeId = elementId;
            }

            return result;
        }
        public virtual MvcViewNumericBox InitializePaymentPlanValueBoxElement(MVCViewElement paymentPlanValueColumn, ContractInvoiceModelValueNode item, int rowIdxContractInvoiceGrid)
        {
            // One empty wrapper instance serves as both HelpText and Title.
            var nbxtooltip = new StringValueWrapper("");
            var componentResult = new MvcViewNumericBox("Community.Tendering.ContractDetailView.nbxPaymentPlanValueBox@")
                {
                    Controller = this
                    , Id = $"nbxPaymentPlanValueBox_{rowIdxContractInvoiceGrid}"
                    , Name = $"nbxPaymentPlanValueBox_{rowIdxContractInvoiceGrid}"
                    , ValueNode = () => item.Value.PaymentPlanValue
                    , IsEnabled = false
                    , ParentElement = paymentPlanValueColumn
                    , HelpText = nbxtooltip
                    , Title = nbxtooltip
                };
            // The box uses the four-decimal number mask.
            componentResult.MaskType = NumberDataMask.NumberDecimal4;
            // Value is taken from item.Value without a HasValue check, unlike the span builders.
            componentResult.Value = item.Value.PaymentPlanValue;
            // MinValue is copied only when the node and its MinValue exist and MinValue holds a
            // value; otherwise the box keeps whatever minimum it had. MaxValue below follows the
            // same rule.
            if (item.Value.PaymentPlanValue != null && item.Value.PaymentPlanValue.MinValue != null && item.Value.PaymentPlanValue.MinValue.HasValue)
            {
                componentResult.MinValue = item.Value.PaymentPlanValue.MinValue;
            }
            if (item.Value.PaymentPlanValue != null && item.Value.PaymentPlanValue.MaxValue != null && item.Value.PaymentPlanValue.MaxValue.HasValue)
            {
                componentResult.MaxValue = item.Value.PaymentPlanValue.MaxValue;
            }

            // The identifier Name equals the box Id and Name for this row, e.g.
            // nbxPaymentPlanValueBox_0 for row 0.
            if (item.HasValue && item.Value.PaymentPlanValue != null && item.Value.PaymentPlanValue.IsEnabled)
            {
                var elementId = new MVCViewElementNodeIdentifier(item.Value.PaymentPlanValue);
                elementId.Name = $"nbxPaymentPlanValueBox_{rowIdxContractInvoiceGrid}";
                item.Value.PaymentPlanValue.NodeId = elementId;
            }
            return componentResult;
        }
        public virtual MVCViewSpan InitializeInvoiceNrSpanElement(MVCViewElement invoiceNumberColColumn, ContractInvoiceModelValueNode item, int rowIdxContractInvoiceGrid)
        {
            // IsVisible is a delegate, so the span shows only while InvoiceNumber has a value;
            // InitializeInvoiceNrEmptyElement uses the negated condition on the same column, so
            // the two spans swap with the data.
            var result = new MVCViewSpan
            { 
                Controller = this
                , Id = $"spnInvoiceNrSpan_{rowIdxContractInvoiceGrid}"
                , ValueNode = () => item.Value.InvoiceNumber
                , IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.InvoiceNumber.HasValue)
                , ParentElement = invoiceNumberColColumn
            };

            // Null text when the row or its invoice number has no value; the visibility delegate
            // hides the span in that case anyway.
            result.Text = item.HasValue && item.Value.InvoiceNumber.HasValue ? item.Value.InvoiceNumber : null;

            // Same flattening of format-wrapper values into the data-sentencevalues attribute as
            // in the payment id span.
            if (result.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var formatWrapper = result.Text as StringFormatValueWrapper;
                foreach (var sentenceValue in formatWrapper.Values)
                {
                    sentenceValues.Add(new
                    {
                        Text = string.Empty,
                        Value = (sentenceValue as Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper).HasValue ? (sentenceValue as Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>).Value : string.Empty,
                    });
                }
                
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // Links the InvoiceNumber node to spnInvoiceNrSpan_{row} only when it is present and
            // enabled.
            if (item.HasValue && item.Value.InvoiceNumber != null && item.Value.InvoiceNumber.IsEnabled)
            {
                var elementId = new MVCViewElementNodeIdentifier(item.Value.InvoiceNumber);
                elementId.Name = $"spnInvoiceNrSpan_{rowIdxContractInvoiceGrid}";
                item.Value.InvoiceNumber.NodeId = elementId;
            }

            return result;
        }
        public virtual MVCViewSpan InitializeInvoiceNrEmptyElement(MVCViewElement invoiceNumberColColumn, ContractInvoiceModelValueNode item, int rowIdxContractInvoiceGrid)
        {
            // This placeholder has no ValueNode and so registers no node identifier; it shows only
            // while InvoiceNumber has no value.
            var result = new MVCViewSpan
            { 
                Controller = this
                , Id = $"spnInvoiceNrEmpty_{rowIdxContractInvoiceGrid}"
                , IsVisible = new DelegateValueWrapper<bool?>(() => !item.Value.InvoiceNumber.HasValue)
                , ParentElement = invoiceNumberColColumn
            };

            // Fixed "-" text shown in place of a missing invoice number.
            result.Text = new StringValueWrapper("-");

            if (result.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var formatWrapper = result.Text as StringFormatValueWrapper;
                foreach (var sentenceValue in formatWrapper.Values)
                {
                    sentenceValues.Add(new
                    {
                        Text = string.Empty,
                        Value = (sentenceValue as Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper).HasValue ? (sentenceValue as Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>).Value : string.Empty,
                    });
                }
                
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            return result;
        }
        public virtual MVCViewDateTimeBox InitializeExpectedInvoiceIssueDateBox2Element(MVCViewElement expectedInvoiceIssueDateColumn, ContractInvoiceModelValueNode item, int rowIdxContractInvoiceGrid)
        {
            // Shared empty wrapper used for both HelpText and Title of the date box.
            var dtmbtooltip = new StringValueWrapper("");
            var componentResult = new MVCViewDateTimeBox("Community.Tendering.ContractDetailView.dtmbExpectedInvoiceIssueDateBox2@")
                {
                    Controller = this
                    , Id = $"dtmbExpectedInvoiceIssueDateBox2_{rowIdxContractInvoiceGrid}"
                    , Name = $"dtmbExpectedInvoiceIssueDateBox2_{rowIdxContractInvoiceGrid}"
                    , ValueNode = () => item.Value.ExpectedInvoiceIssueDate
                    , IsEnabled = false
                    , ParentElement = expectedInvoiceIssueDateColumn
                    , HelpText = dtmbtooltip
                    , Title = dtmbtooltip
                };
            // The box gets the node directly and displays it with the day-and-time pattern set
            // next.
            componentResult.Value = item.Value.ExpectedInvoiceIssueDate;
            componentResult.Pattern = MVCViewDateBox.DatePattern.DayDateTime;
            // The working-hours check is run once here, with this component and the key
            // "item_ExpectedInvoiceIssueDate", and its result is frozen in a BooleanValueWrapper
            // rather than re-evaluated later.
            componentResult.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(componentResult, "item_ExpectedInvoiceIssueDate"));


            if (item.HasValue && item.Value.ExpectedInvoiceIssueDate != null && item.Value.ExpectedInvoiceIssueDate.IsEnabled)
            {
                var elementId = new MVCViewElementNodeIdentifier(item.Value.ExpectedInvoiceIssueDate);
                // Unlike the other builders, the identifier Name carries a "_txt_" infix, so for
                // row 3 the box Id is dtmbExpectedInvoiceIssueDateBox2_3 while the node points to
                // dtmbExpectedInvoiceIssueDateBox2_txt_3.
                elementId.Name = $"dtmbExpectedInvoiceIssueDateBox2_txt_{rowIdxContractInvoiceGrid}";
                item.Value.ExpectedInvoiceIssueDate.NodeId = elementId;
            }
            return componentResult;
        }
    }
}
