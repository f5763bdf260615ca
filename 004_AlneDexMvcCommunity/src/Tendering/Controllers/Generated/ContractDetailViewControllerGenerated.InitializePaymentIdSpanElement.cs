/*
 * Builds the view elements for one row of the amortization plan grid in the contract detail view:
 * a span for the payment id, a disabled numeric box for the planned payment value and a disabled
 * currency box for the expected total value. Each builder takes the parent column element, the
 * row's model node and the row index, and appends the index to every id, so row 3 gives
 * "nbxPaymentPlanValue_3" and ids stay unique across rows. Each element reads its field through a
 * ValueNode lambda, which looks the field up again whenever it is called. When the row holds a
 * value and the field is enabled, each builder writes a node identifier onto the model field under
 * the same name as the element id. This ties that model field to the element built for its row.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts.Data;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts.Data;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts.Data;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.Translator.Mvc.Extensions;
using Fenlalio.Translator.Services;
using AlneDex.Services.Community;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Data;
using Fenlalio.ReferenceData.Services.Contracts.Data;
using Fenlalio.ReferenceData.Services.Proxies;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Data;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Extensions;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Enums;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wrappers;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Контроллер представления ContractDetailViewControllerGenerated
    /// </summary>
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
    {    
        /// <summary>
        /// The span's Text is set only when the row has a value and PaymentId has a value,
        /// otherwise null, so an empty row yields a span without text instead of throwing.
        /// </summary>
        public virtual MVCViewSpan InitializePaymentIdSpanElement(MVCViewElement paymentColColumn, ContractNoticeViewAmortizationPlanModelValueNode item, int rowIdxAmortizantionPlanGrid)
        {
            MVCViewSpan paymentId = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("spnPaymentIdSpan_{0}", rowIdxAmortizantionPlanGrid),
                ValueNode = () => item.Value.PaymentId,
                ParentElement = paymentColColumn,
                Text = (item.HasValue && item.Value.PaymentId.HasValue ? item.Value.PaymentId : null)
            };

            // The type check fails on null, so a span without text skips this block and gets no
            // data-sentencevalues attribute.
            if (paymentId.Text is StringFormatValueWrapper)
            {
                // Collects one entry per wrapped parameter, kept in the wrapper's order, for
                // serialization into a markup attribute.
                List<object> sentenceValues = new List<object>();
                
                StringFormatValueWrapper valueWrapper= (paymentId.Text as StringFormatValueWrapper);

                foreach (var param in valueWrapper.Values)
                {
                    // Every entry has an empty parameter name, and a parameter without a value
                    // becomes an empty string, so the list length always matches the number of
                    // parameters.
                    sentenceValues.Add(new
                    {
                        ParameterName = "",
                        ParameterValue = (param.HasValue) ? (param.Value) : ""
                    });
                }

                // The helper serializes the list into a string that is stored as an HTML attribute
                // on the span.
                paymentId.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // A field that is null or disabled keeps whatever NodeId it already had, and an empty
            // row is skipped entirely.
            if (item.HasValue && !object.ReferenceEquals(item.Value.PaymentId, null) && item.Value.PaymentId.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.PaymentId);
                // The name repeats the span's Id for the same row, so the model field and the
                // element carry one shared key.
                nodeId.Name = string.Format("spnPaymentIdSpan_{0}", rowIdxAmortizantionPlanGrid);
                item.Value.PaymentId.NodeId = nodeId;
            }

            return paymentId;
        }

        /// <summary>
        /// Unlike the span builder, this initializer reads item.Value.PaymentPlanValue directly
        /// without checking item.HasValue first. The box is always created disabled and uses the
        /// floating number mask.
        /// </summary>
        public virtual MvcViewNumericBox InitializePaymentPlanValueElement(MVCViewElement paymentPlanValueColColumn, ContractNoticeViewAmortizationPlanModelValueNode item, int rowIdxAmortizantionPlanGrid)
        {
            // One empty wrapper instance serves as both the help text and the title.
            StringValueWrapper helpTextValueWrapper = new StringValueWrapper("");
            
            MvcViewNumericBox paymentPlanValue = new MvcViewNumericBox("Community.Tendering.ContractDetailView.nbxPaymentPlanValue@")
            {
                Controller = this,
                Id = string.Format("nbxPaymentPlanValue_{0}", rowIdxAmortizantionPlanGrid),
                Name = string.Format("nbxPaymentPlanValue_{0}", rowIdxAmortizantionPlanGrid),
                ValueNode = () => item.Value.PaymentPlanValue,
                CssClass = "FullWidth maxWidthMax",
                IsEnabled = false,
                ParentElement = paymentPlanValueColColumn,
                HelpText = helpTextValueWrapper,
                Title = helpTextValueWrapper,

                MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Floating,
                Value = item.Value.PaymentPlanValue,
            };
            // The lower bound is copied only when the field exists and its MinValue holds a value,
            // otherwise the box keeps its default minimum.
            if (item.Value.PaymentPlanValue != null && item.Value.PaymentPlanValue.MinValue != null && item.Value.PaymentPlanValue.MinValue.HasValue)
            {
                paymentPlanValue.MinValue = item.Value.PaymentPlanValue.MinValue;
            }
            // The upper bound follows the same rule as the lower one, using MaxValue.
            if (item.Value.PaymentPlanValue != null && item.Value.PaymentPlanValue.MaxValue != null && item.Value.PaymentPlanValue.MaxValue.HasValue)
            {
                paymentPlanValue.MaxValue = item.Value.PaymentPlanValue.MaxValue;
            }

            // Links the model field to this box by its row-specific name, using the same
            // conditions as the span builder.
            if (item.HasValue && !object.ReferenceEquals(item.Value.PaymentPlanValue, null) && item.Value.PaymentPlanValue.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.PaymentPlanValue);
                nodeId.Name = string.Format("nbxPaymentPlanValue_{0}", rowIdxAmortizantionPlanGrid);
                item.Value.PaymentPlanValue.NodeId = nodeId;
            }

            return paymentPlanValue;
        }

        /// <summary>
        /// Follows the same pattern as the numeric box, but sets no mask type and adds decimal
        /// settings after construction.
        /// </summary>
        public virtual MvcViewCurrencyBox InitializeExpectedTotalValueElement(MVCViewElement expectedTotalValueColColumn, ContractNoticeViewAmortizationPlanModelValueNode item, int rowIdxAmortizantionPlanGrid)
        {
            StringValueWrapper helpTextValueWrapper = new StringValueWrapper("");
            
            MvcViewCurrencyBox expectedTotalValue = new MvcViewCurrencyBox("Community.Tendering.ContractDetailView.cbxExpectedTotalValue@")
            {
                Controller = this,
                Id = string.Format("cbxExpectedTotalValue_{0}", rowIdxAmortizantionPlanGrid),
                Name = string.Format("cbxExpectedTotalValue_{0}", rowIdxAmortizantionPlanGrid),
                ValueNode = () => item.Value.ExpectedTotalValue,
                CssClass = "FullWidth maxWidthMax",
                IsEnabled = false,
                ParentElement = expectedTotalValueColColumn,
                HelpText = helpTextValueWrapper,
                Title = helpTextValueWrapper,

                Value = item.Value.ExpectedTotalValue,
            };
            if (item.Value.ExpectedTotalValue != null && item.Value.ExpectedTotalValue.MinValue != null && item.Value.ExpectedTotalValue.MinValue.HasValue)
            {
                expectedTotalValue.MinValue = item.Value.ExpectedTotalValue.MinValue;
            }
            if (item.Value.ExpectedTotalValue != null && item.Value.ExpectedTotalValue.MaxValue != null && item.Value.ExpectedTotalValue.MaxValue.HasValue)
            {
                expectedTotalValue.MaxValue = item.Value.ExpectedTotalValue.MaxValue;
            }
            // Precision comes from the contract-level TotalDecimalPlaces rather than from the row,
            // so every row in the grid uses the same number of decimal digits.
            expectedTotalValue.DecimalDigits = Model.ContractDetail.Value.TotalDecimalPlaces;
            // Fixed decimal digits are switched on for every row, with no dependence on the row's
            // data.
            expectedTotalValue.FixedDecimalDigits = new BooleanValueWrapper(true);

            // With row index 0 the identifier is named "cbxExpectedTotalValue_0", which matches
            // the box's Id and Name.
            if (item.HasValue && !object.ReferenceEquals(item.Value.ExpectedTotalValue, null) && item.Value.ExpectedTotalValue.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.ExpectedTotalValue);
                nodeId.Name = string.Format("cbxExpectedTotalValue_{0}", rowIdxAmortizantionPlanGrid);
                item.Value.ExpectedTotalValue.NodeId = nodeId;
            }

            return expectedTotalValue;
        }
    }
}
