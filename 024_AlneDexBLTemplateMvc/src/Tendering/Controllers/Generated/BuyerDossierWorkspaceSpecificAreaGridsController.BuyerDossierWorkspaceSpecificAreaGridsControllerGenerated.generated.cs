/*
 * Builds the view elements for one row of a replies grid, each tied to this controller, given a
 * row-indexed Id and attached to the column element it is passed. The supplier name span and the
 * dash span turn a StringFormatValueWrapper text into a JSON "data-sentencevalues" attribute. The
 * delivery date box and the dash span share one column and use opposite visibility tests on the
 * delivery date, so a row shows either the date or "-". The global value div groups two child
 * elements that are built by other initializer methods.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierWorkspaceSpecificAreaGridsControllerGenerated : BusinessLineControllerBase<BuyerDossierWorkspaceSpecificAreaGridsModel>
    {
        /// <summary>
        /// This method is responsible for the initialization of the ReplySupplierCommercialNameSpan element.
        /// </summary>
        public virtual MVCViewSpan InitializeReplySupplierCommercialNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement replySupplierCommercialNameColumn, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxReplies)
        {
            MVCViewSpan span;
            List<object> sentenceValues;
            StringFormatValueWrapper formatWrapper;
            MVCViewSpan newSpan = new MVCViewSpan(null);
            newSpan.Controller = this;
            // The row index makes each Id unique within the grid; for row 3 the Id is
            // "spnReplySupplierCommercialName_3".
            newSpan.Id = string.Format("spnReplySupplierCommercialName_{0}", rowIdxReplies);
            newSpan.ParentElement = replySupplierCommercialNameColumn;
            span = newSpan;
            // When the item or its commercial name has no value, Text is null, so the type check
            // below fails and no sentence-values attribute is written.
            span.Text = (IValueWrapper<string>)(item.HasValue && item.Value.CommercialName.HasValue ? item.Value.CommercialName : null);
            // Only a format wrapper carries separate values; each one becomes an entry with an
            // empty tooltip, and the list is serialized into an HTML attribute for the client
            // side.
            if (span.Text is StringFormatValueWrapper)
            {
                sentenceValues = new List<object>();
                formatWrapper = span.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in formatWrapper.Values)
                {
                    // A value that is missing becomes an empty string rather than being skipped,
                    // so the list keeps one entry for each wrapped value, in the same order.
                    sentenceValues.Add(new
                    {
                        Tooltip = string.Empty,
                        Value = value.HasValue ? value.Value : string.Empty
                    });
                }
                span.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
            }
            return span;
        }
        /// <summary>
        /// This method is responsible for the initialization of the ReplyDeliveryDateDtmb element.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeReplyDeliveryDateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement replyDeliveryDateColumn, 
            AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxReplies)
        {
            // This one empty wrapper is given to both HelpText and Title.
            var stringValueWrapper1 = new StringValueWrapper("");
            // ValueNode and IsVisible are delegates, so they read item.Value when they are
            // evaluated, not at construction. Value, however, reads item.Value.DeliveryDate at
            // once, so item.Value must be available when this method is called.
            var deliveryDateBox = new MVCViewDateTimeBox("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbReplyDeliveryDate@")
            {
                Controller = this,
                Id = $"dtmbReplyDeliveryDate_{rowIdxReplies}",
                Name = $"dtmbReplyDeliveryDate_{rowIdxReplies}",
                ValueNode = () => item.Value.DeliveryDate,
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.DeliveryDate.HasValue),
                IsEnabled = false,
                ParentElement = replyDeliveryDateColumn,
                HelpText = stringValueWrapper1,
                Title = stringValueWrapper1,
                Value = item.Value.DeliveryDate,
                TimeZoneCode = Model.TimeZoneCode,
                Pattern = MVCViewDateBox.DatePattern.dd_MM_yyyy_HH_mm
            };
            // This is assigned after construction because ValidateWorkingHours takes the finished
            // box. Its result is passed to it together with the key "item_DeliveryDate".
            deliveryDateBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(deliveryDateBox, "item_DeliveryDate"));
            // A node identifier is attached only when the item has a value and its delivery date
            // node exists and is enabled; for row 0 the identifier's name is
            // "dtmbReplyDeliveryDate_txt_0".
            if (item.HasValue && !Object.ReferenceEquals(item.Value.DeliveryDate, null) && item.Value.DeliveryDate.IsEnabled)
            {
                var nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.DeliveryDate);
                nodeIdentifier.Name = $"dtmbReplyDeliveryDate_txt_{rowIdxReplies}";
                item.Value.DeliveryDate.NodeId = nodeIdentifier;
            }
            return deliveryDateBox;
        }
        /// <summary>
        /// This method is responsible for the initialization of the ReplyDeliveryDateTimeNullableSpan element.
        /// </summary>
        public virtual MVCViewSpan InitializeReplyDeliveryDateTimeNullableElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement replyDeliveryDateColumn, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxReplies)
        {
            MVCViewSpan span;
            List<object> sentenceValues;
            StringFormatValueWrapper formatWrapper;
            MVCViewSpan newSpan = new MVCViewSpan(null);
            newSpan.Controller = this;
            newSpan.Id = string.Format("spnReplyDeliveryDateTimeNullable_{0}", rowIdxReplies);
            // This is the inverse of the date box's visibility test, so in the shared column the
            // dash is shown only when the row has no delivery date.
            newSpan.IsVisible = new DelegateValueWrapper<bool?>(() => !item.Value.DeliveryDate.HasValue);
            newSpan.ParentElement = replyDeliveryDateColumn;
            span = newSpan;
            // The fixed "-" text goes through the same sentence-values step as the supplier name
            // span.
            span.Text = new StringValueWrapper("-");
            if (span.Text is StringFormatValueWrapper)
            {
                sentenceValues = new List<object>();
                formatWrapper = span.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in formatWrapper.Values)
                {
                    sentenceValues.Add(new
                    {
                        Tooltip = string.Empty,
                        Value = value.HasValue ? value.Value : string.Empty
                    });
                }
                span.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
            }
            return span;
        }
        /// <summary>
        /// This method is responsible for the initialization of the ReplyGlobalValueColDivDiv element.
        /// </summary>
        public virtual MVCViewDiv InitializeReplyGlobalValueColDivElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement replyGlobalValueColumn, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxReplies)
        {
            MVCViewDiv div;
            MvcViewCurrencyBox globalValueBox;
            MVCViewSpan noGlobalValueSpan;
            MVCViewDiv newDiv = new MVCViewDiv(null);
            newDiv.Controller = this;
            newDiv.Id = string.Format("divReplyGlobalValueColDiv_{0}", rowIdxReplies);
            // The "AlignRight" class right-aligns the value content in its column.
            newDiv.CssClass = "AlignRight";
            newDiv.ParentElement = replyGlobalValueColumn;
            div = newDiv;
            // The collection must exist before children are added. The global value box is added
            // first and the no-value span second, and both are given this div as their parent.
            div.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            globalValueBox = InitializeReplyGlobalValueElement(div, item, rowIdxReplies);
            div.ChildElements.Add(globalValueBox);
            noGlobalValueSpan = InitializeReplyNoGlobalValueElement(div, item, rowIdxReplies);
            div.ChildElements.Add(noGlobalValueSpan);
            return div;
        }
    }
}
