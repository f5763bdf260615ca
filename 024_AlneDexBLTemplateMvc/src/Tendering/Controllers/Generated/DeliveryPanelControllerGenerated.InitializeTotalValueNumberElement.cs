/*
 * Builds the display controls for one proposal row of the delivery panel: a currency box for the
 * total value, a date-time box for the submission date, a text span for the state label and an
 * image span that marks submitted proposals. Each method takes the parent element, the row's value
 * node and the row index, and appends the index to the element ids so controls from different rows
 * do not collide. The first three bind their element to a member of the node through a ValueNode
 * lambda. Visibility rules are delegate wrappers, so they read the node's state each time they are
 * evaluated, not just when the element is built. When a bound node exists and is enabled, the
 * method gives it an identifier carrying the element's name, which links the model node to its
 * rendered control.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Localization;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class DeliveryPanelControllerGenerated : BusinessLineControllerBase<DeliveryPanelModel>
    {
        /// <summary>
        /// Creates a disabled currency box for the row's total. The min and max bounds are copied
        /// only when TotalValue exists and holds a value for that bound; otherwise the element
        /// keeps its own defaults.
        /// </summary>
        public virtual MvcViewCurrencyBox InitializeTotalValueNumberElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProposalDeliveryModelValueNode item, int rowIdxProposals)
        {
            var __helpTextValueWrapper = new StringValueWrapper("");
            var __elementNameValueWrapper = new StringValueWrapper("BusinessLine.Tendering.DeliveryPanel.cbxTotalValueNumber@");
            var element = new MvcViewCurrencyBox($"{__elementNameValueWrapper.Value}")
            {
                Controller = this,
                Id = $"cbxTotalValueNumber_{rowIdxProposals}",
                Name = $"cbxTotalValueNumber_{rowIdxProposals}",
                ValueNode = () => item.Value.TotalValue,
                IsEnabled = false,
                ParentElement = parent,
                HelpText = __helpTextValueWrapper,
                Title = __helpTextValueWrapper
            };
            element.Value = item.Value.TotalValue;
            if(item.Value.TotalValue != null && item.Value.TotalValue.MinValue != null && item.Value.TotalValue.MinValue.HasValue)
            {
                element.MinValue = item.Value.TotalValue.MinValue;
            }
            if(item.Value.TotalValue != null && item.Value.TotalValue.MaxValue != null && item.Value.TotalValue.MaxValue.HasValue)
            {
                element.MaxValue = item.Value.TotalValue.MaxValue;
            }
            // Decimal places and currency code come from the panel model rather than from the row,
            // so every row is formatted the same way.
            element.DecimalDigits = Model.TotalDecimalPlaces;
            element.CurrencyCode = Model.CurrencyCode;
            // The identifier is attached only for an enabled node. For row 2 it is named
            // cbxTotalValueNumber_2, which matches the Id and Name set above.
            if(item.HasValue && item.Value.TotalValue != null && item.Value.TotalValue.IsEnabled)
            {
                var __identifier = new MVCViewElementNodeIdentifier(item.Value.TotalValue);
                __identifier.Name = $"cbxTotalValueNumber_{rowIdxProposals}";
                item.Value.TotalValue.NodeId = __identifier;
            }
            return element;
        }
        /// <summary>
        /// Creates a disabled, right-aligned date box that is visible only while the row's
        /// BaseState equals Submitted. It shows the date only, in the model's time zone.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeSubmissionDateGenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProposalDeliveryModelValueNode item, int rowIdxProposals)
        {
            var __helpTextValueWrapper = new StringValueWrapper("");
            var __elementNameValueWrapper = new StringValueWrapper("BusinessLine.Tendering.DeliveryPanel.dtmbSubmissionDateGen@");
            var element = new MVCViewDateTimeBox($"{__elementNameValueWrapper.Value}")
            {
                Controller = this,
                Id = $"dtmbSubmissionDateGen_{rowIdxProposals}",
                Name = $"dtmbSubmissionDateGen_{rowIdxProposals}",
                ValueNode = () => item.Value.SubmissionDateTime,
                CssClass = "pull-right",
                PaddingLeft = new System.Web.UI.WebControls.Unit("4"),
                IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(item.Value.BaseState.Value, AlneDex.Services.Marketplace.Contracts.Tendering.ReplyStateDataContract.Submitted)),
                IsEnabled = false,
                ParentElement = parent,
                HelpText = __helpTextValueWrapper,
                Title = __helpTextValueWrapper
            };
            element.Value = item.Value.SubmissionDateTime;
            element.TimeZoneCode = Model.TimeZoneCode;
            element.Pattern = MVCViewDateBox.DatePattern.Date;
            // The working-hours check runs once here, and its result is stored as a fixed boolean
            // rather than a delegate, so later changes to the node do not re-evaluate it.
            element.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(element, "item_SubmissionDateTime"));
            if(item.HasValue && item.Value.SubmissionDateTime != null && item.Value.SubmissionDateTime.IsEnabled)
            {
                var __identifier = new MVCViewElementNodeIdentifier(item.Value.SubmissionDateTime);
                // Unlike the element Id, the identifier name has "_txt_" inserted. For row 2 the
                // Id is dtmbSubmissionDateGen_2 and the name is dtmbSubmissionDateGen_txt_2.
                __identifier.Name = $"dtmbSubmissionDateGen_txt_{rowIdxProposals}";
                item.Value.SubmissionDateTime.NodeId = __identifier;
            }
            return element;
        }
        /// <summary>
        /// Creates a right-aligned span that shows the row's state label and is visible only when
        /// State has a value.
        /// </summary>
        public virtual MVCViewSpan InitializeProposalStateElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProposalDeliveryModelValueNode item, int rowIdxProposals)
        {
            
            var element = new MVCViewSpan(null)
            {
                Controller = this,
                Id = $"spnProposalState_{rowIdxProposals}",
                ValueNode = () => item.Value.StateLabel,
                CssClass = "pull-right",
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.State.HasValue),
                ParentElement = parent
            };

            // The text is null when the item or its label has no value, so the span renders empty
            // rather than reading an absent label.
            element.Text = (item.HasValue && item.Value.StateLabel.HasValue) ? item.Value.StateLabel : null;
            // A format wrapper's values are turned into objects with an empty sentenceBefore. Each
            // value becomes sentenceAfter, or an empty string when it is missing. The list is
            // serialized into the data-sentencevalues attribute; for example, one present value
            // and one missing value give two entries, the second one empty.
            if (element.Text is StringFormatValueWrapper)
            {
                var __sentenceTargetList = new List<object>();
                var __sentenceValue = element.Text as StringFormatValueWrapper;
                foreach(var __sentence in __sentenceValue.Values)
                {
                    __sentenceTargetList.Add(new { sentenceBefore = string.Empty, sentenceAfter = __sentence.HasValue ? __sentence.Value : string.Empty });
                }
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceTargetList);
            }
            if(item.HasValue && item.Value.StateLabel != null && item.Value.StateLabel.IsEnabled)
            {
                var __identifier = new MVCViewElementNodeIdentifier(item.Value.StateLabel);
                __identifier.Name = $"spnProposalState_{rowIdxProposals}";
                item.Value.StateLabel.NodeId = __identifier;
            }
            return element;
        }
        /// <summary>
        /// Creates an image span that is shown only for submitted proposals, with "Submitted" as
        /// its alt text. It has no ValueNode, and its node receives no identifier.
        /// </summary>
        public virtual MVCViewSpan InitializeProposalStateImgElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProposalDeliveryModelValueNode item, int rowIdxProposals)
        {
            
            var element = new MVCViewSpan(null)
            {
                Controller = this,
                Id = $"spnProposalStateImg_{rowIdxProposals}",
                CssClass = "receiptInvoiceImg pull-right",
                IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(item.Value.BaseState.Value, AlneDex.Services.Marketplace.Contracts.Tendering.ReplyStateDataContract.Submitted)),
                Alt = new StringValueWrapper("Submitted"),
                ParentElement = parent
            };

            // Text is not assigned in this method, so this branch depends only on whatever Text
            // the span holds after construction.
            if (element.Text is StringFormatValueWrapper)
            {
                var __sentenceTargetList = new List<object>();
                var __sentenceValue = element.Text as StringFormatValueWrapper;
                foreach(var __sentence in __sentenceValue.Values)
                {
                    __sentenceTargetList.Add(new { sentenceBefore = string.Empty, sentenceAfter = __sentence.HasValue ? __sentence.Value : string.Empty });
                }
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceTargetList);
            }
            return element;
        }
    }
}
