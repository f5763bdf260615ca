/*
 * Builds the view elements for one row of an amortization-plan grid and the container for the plan
 * total. Each row method takes the parent column element, the row's model node and the row index.
 * It creates a span or a read-only numeric box whose Id carries the row index, and binds it to one
 * field of the row's value. When that field is enabled, it stores a node identifier with the same
 * name back on the field. The total div is built once and depends on the parent cell field being
 * set before it runs.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Validators;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.CommonBusiness.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Community portal controller named OpportunityDetailController.
    /// Generated base class.
    /// </summary>
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
    {
        #region [  Methods  ]

        #region  Controller Global Methods 

        /// <summary>
        /// Initializes spnPaymentIdSpan element.
        /// </summary>
        /// <param name="paymentColColumn"></param>
        /// <param name="item"></param>
        /// <param name="rowIdxAmortizantionPlanGrid"></param>
        /// <returns></returns>
        public virtual MVCViewSpan InitializePaymentIdSpanElement(MVCViewElement paymentColColumn, ContractNoticeViewAmortizationPlanModelValueNode item, int rowIdxAmortizantionPlanGrid)
        {

            // The row index suffix keeps Ids unique across rows, so row 3 gets
            // "spnPaymentIdSpan_3". ValueNode is a lambda that captures item, so the field is read
            // whenever the element asks for it, not copied here.
            MVCViewSpan t_spnPaymentIdSpanElement = new MVCViewSpan((string)null)
                                                                        {
                                                                          Controller = this,
                                                                          Id = string.Format(@"spnPaymentIdSpan_{0}",rowIdxAmortizantionPlanGrid),
                                                                          ValueNode = () => item.Value.PaymentId,
                                                                          ParentElement = paymentColColumn
                                                                        };
            // Text is set only when the row has a value and its PaymentId reports HasValue;
            // otherwise it is null. The cast on null gives both branches of the conditional the
            // same type. PaymentId is dereferenced here before any null check on it.
            t_spnPaymentIdSpanElement.Text = item.HasValue && item.Value.PaymentId.HasValue  ?item.Value.PaymentId : (IValueWrapper<string>)null;           
            //add data-sentencevalues
            if (t_spnPaymentIdSpanElement.Text is StringFormatValueWrapper)
            {
                // A format wrapper carries separate values, and each becomes an entry with an
                // empty name. A missing value becomes an empty string, so values "A" and a missing
                // one give [{name:"",value:"A"},{name:"",value:""}].
                List<object> t_SentenceValues = new List<object>();
                foreach(IValueWrapper<string> value  in ((StringFormatValueWrapper)t_spnPaymentIdSpanElement.Text).Values)
                {
                    t_SentenceValues.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty});
                }
                // The list is serialized to JSON fit for an HTML attribute and stored as
                // data-sentencevalues on the span.
                t_spnPaymentIdSpanElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(t_SentenceValues);
            }
           
            // Only enabled fields get a node identifier. Its Name is built with the same format as
            // the span Id, so the model field and the rendered element share one name per row.
            if (item.HasValue && item.Value.PaymentId != null && item.Value.PaymentId.IsEnabled)
            {
                MVCViewElementNodeIdentifier t_PaymentIdNodeId = new MVCViewElementNodeIdentifier(item.Value.PaymentId);
                t_PaymentIdNodeId.Name = string.Format(@"spnPaymentIdSpan_{0}",rowIdxAmortizantionPlanGrid);
                item.Value.PaymentId.NodeId = t_PaymentIdNodeId;            
            }
            return t_spnPaymentIdSpanElement;
        }

        /// <summary>
        /// Initializes nbxPaymentPlanValue element.
        /// </summary>
        /// <param name="paymentPlanValueColColumn"></param>
        /// <param name="item"></param>
        /// <param name="rowIdxAmortizantionPlanGrid"></param>
        /// <returns></returns>
        public virtual MvcViewNumericBox InitializePaymentPlanValueElement(MVCViewElement paymentPlanValueColColumn, ContractNoticeViewAmortizationPlanModelValueNode item, int rowIdxAmortizantionPlanGrid)
        {
            // One empty wrapper instance serves as both HelpText and Title, so the box shows
            // neither.
            var t_EmptyHelpText = new StringValueWrapper("");
        
            // Id and Name both use the row suffix, so row 0 yields "nbxPaymentPlanValue_0" for
            // each. IsEnabled is false, which makes the box display-only whatever the model
            // field's own IsEnabled says.
            MvcViewNumericBox t_nbxPaymentPlanValueElement = new MvcViewNumericBox(@"Community.Tendering.OpportunityDetail.nbxPaymentPlanValue@")
                                                                             {
                                                                               Controller = this,
                                                                               Id = string.Format(@"nbxPaymentPlanValue_{0}",rowIdxAmortizantionPlanGrid), 
                                                                               Name = string.Format(@"nbxPaymentPlanValue_{0}",rowIdxAmortizantionPlanGrid), 
                                                                               ValueNode = () => item.Value.PaymentPlanValue,
                                                                               CssClass = "FullWidth maxWidthMax",
                                                                               IsEnabled = false,
                                                                               ParentElement = paymentPlanValueColColumn,
                                                                               HelpText = t_EmptyHelpText,
                                                                               Title = t_EmptyHelpText
                                                                             };
            
            // The default number mask is applied. The value is also assigned directly, alongside
            // the ValueNode lambda. This method reads item.Value without checking item.HasValue,
            // so it expects a row that holds a value.
            t_nbxPaymentPlanValueElement.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Default;
            t_nbxPaymentPlanValueElement.Value = item.Value.PaymentPlanValue;            
            // The minimum is copied only when the field exists and its MinValue wrapper exists and
            // has a value. Otherwise the box keeps whatever minimum it already had.
            if(item.Value.PaymentPlanValue != null && item.Value.PaymentPlanValue.MinValue != null && item.Value.PaymentPlanValue.MinValue.HasValue)
            {
              t_nbxPaymentPlanValueElement.MinValue = item.Value.PaymentPlanValue.MinValue;
            }
            // The maximum follows the same rule: it is copied only when the field, its MaxValue
            // wrapper and that wrapper's value are all present.
            if(item.Value.PaymentPlanValue != null && item.Value.PaymentPlanValue.MaxValue != null && item.Value.PaymentPlanValue.MaxValue.HasValue)
            {
              t_nbxPaymentPlanValueElement.MaxValue = item.Value.PaymentPlanValue.MaxValue;
            }            
                // As with the payment id, the node identifier is attached only when the row has a
                // value and the field is enabled. Its Name equals the box's Id and Name for this
                // row.
                if (item.HasValue && item.Value.PaymentPlanValue != null && item.Value.PaymentPlanValue.IsEnabled)
                {
                  MVCViewElementNodeIdentifier t_PaymentPlanValueNodeId = new MVCViewElementNodeIdentifier(item.Value.PaymentPlanValue);
                  t_PaymentPlanValueNodeId.Name = string.Format(@"nbxPaymentPlanValue_{0}",rowIdxAmortizantionPlanGrid);
                  item.Value.PaymentPlanValue.NodeId = t_PaymentPlanValueNodeId;
                }

            return t_nbxPaymentPlanValueElement;
        }

        /// <summary>
        /// Initializes nbxAmortizationValue element.
        /// </summary>
        /// <param name="amortizationValueColColumn"></param>
        /// <param name="item"></param>
        /// <param name="rowIdxAmortizantionPlanGrid"></param>
        /// <returns></returns>
        public virtual MvcViewNumericBox InitializeAmortizationValueElement(MVCViewElement amortizationValueColColumn, ContractNoticeViewAmortizationPlanModelValueNode item, int rowIdxAmortizantionPlanGrid)
        {
            // The amortization box is built the same way as the payment-plan box, using the
            // AmortizationValue field and the "nbxAmortizationValue_" prefix.
            var t_EmptyHelpText = new StringValueWrapper("");
        
            // A disabled box with an empty help text and title; for row 2 its Id and Name are
            // "nbxAmortizationValue_2".
            MvcViewNumericBox t_nbxAmortizationValueElement = new MvcViewNumericBox(@"Community.Tendering.OpportunityDetail.nbxAmortizationValue@")
                                                                             {
                                                                               Controller = this,
                                                                               Id = string.Format(@"nbxAmortizationValue_{0}",rowIdxAmortizantionPlanGrid), 
                                                                               Name = string.Format(@"nbxAmortizationValue_{0}",rowIdxAmortizantionPlanGrid), 
                                                                               ValueNode = () => item.Value.AmortizationValue,
                                                                               CssClass = "FullWidth maxWidthMax",
                                                                               IsEnabled = false,
                                                                               ParentElement = amortizationValueColColumn,
                                                                               HelpText = t_EmptyHelpText,
                                                                               Title = t_EmptyHelpText
                                                                             };
            
            // This method has the same precondition as the payment-plan box: item.Value is read
            // without checking HasValue.
            t_nbxAmortizationValueElement.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Default;
            t_nbxAmortizationValueElement.Value = item.Value.AmortizationValue;            
            // The lower bound is copied only when the field, its MinValue wrapper and that
            // wrapper's value are all present.
            if(item.Value.AmortizationValue != null && item.Value.AmortizationValue.MinValue != null && item.Value.AmortizationValue.MinValue.HasValue)
            {
              t_nbxAmortizationValueElement.MinValue = item.Value.AmortizationValue.MinValue;
            }
            // The upper bound is copied under the same three checks.
            if(item.Value.AmortizationValue != null && item.Value.AmortizationValue.MaxValue != null && item.Value.AmortizationValue.MaxValue.HasValue)
            {
              t_nbxAmortizationValueElement.MaxValue = item.Value.AmortizationValue.MaxValue;
            }            
                // The node identifier is registered only for an enabled field, named to match this
                // row's element.
                if (item.HasValue && item.Value.AmortizationValue != null && item.Value.AmortizationValue.IsEnabled)
                {
                  MVCViewElementNodeIdentifier t_AmortizationValueNodeId = new MVCViewElementNodeIdentifier(item.Value.AmortizationValue);
                  t_AmortizationValueNodeId.Name = string.Format(@"nbxAmortizationValue_{0}",rowIdxAmortizantionPlanGrid);
                  item.Value.AmortizationValue.NodeId = t_AmortizationValueNodeId;
                }

            return t_nbxAmortizationValueElement;
        }

        /// <summary>
        /// Initializes _divAmortizanPlanTotal element.
        /// </summary>
        public virtual void InitializeAmortizanPlanTotalElement()
        {

            // This guard makes the method idempotent. A second call leaves the existing div alone,
            // so the total span is never added twice. The parent cell field is read once, at
            // creation, so it must be set before the first call or the div gets a null parent.
            if(_divAmortizanPlanTotal == null)
            {
                // Create the div instance.
                _divAmortizanPlanTotal = new MVCViewDiv((string)null)
                                             {
                                               Controller = this, 
                                               Id = @"divAmortizanPlanTotal", 
                                               CssClass = @"InlineBlock FullWidth",
                                               ParentElement = this._trAmortizationPlanRowTdAmortizationPlanCell2
                                             };
                // The child collection must exist before the total span is added to it. The span's
                // own initializer runs first, so the field being added refers to a built element.
                _divAmortizanPlanTotal.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                //Initialize local fields
                InitializeAmortizanPlanTotalSpanElement();
                //Add child elements

                _divAmortizanPlanTotal.ChildElements.Add(_spnAmortizanPlanTotalSpan);
            }
        }

        #endregion 

        #endregion
    }
}
