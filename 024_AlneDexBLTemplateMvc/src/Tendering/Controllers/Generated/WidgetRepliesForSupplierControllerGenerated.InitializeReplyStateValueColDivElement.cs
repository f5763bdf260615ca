/*
 * Builds the view elements for one row of a replies repeater: a div holding a reply-state span, a
 * buyer-feedback table cell holding a span, and a total-value cell holding a read-only currency
 * box plus a "-" placeholder span. Each container method creates its element, gives it a fresh
 * child collection, then calls the child's Initialize method with itself as parent and adds the
 * result. Every id ends with the row index so rows stay distinct. Visibility is set as
 * DelegateValueWrapper lambdas that read the row item or the controller Model when evaluated
 * rather than at construction, and the currency box also pulls formatting settings from Model and
 * may tag the row's model node with an identifier.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
public abstract partial class WidgetRepliesForSupplierControllerGenerated : BusinessLineControllerBase<WidgetRepliesForSupplierModel>
{

        /// <summary>
        /// Row 3, for example, yields the id "divReplyStateValueColDiv_3", and its span child gets
        /// "spnReplyState_3".
        /// </summary>
        public virtual MVCViewDiv InitializeReplyStateValueColDivElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater)
        {
            MVCViewDiv divReplyStateValueColDivElement = new MVCViewDiv()
            {
                Controller = this, 
                Id = string.Format("divReplyStateValueColDiv_{0}", rowIdxRepliesRepeater),
                ParentElement = parent
            };

            // The collection must exist before the Add below; each call creates a new one, so
            // children are never shared between rows.
            divReplyStateValueColDivElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // The child receives this div as its ParentElement, and the Add links the other
            // direction, so parent and child point at each other.
            MVCViewSpan spnReplyStateElement = InitializeReplyStateElement(divReplyStateValueColDivElement, item, rowIdxRepliesRepeater);
            divReplyStateValueColDivElement.ChildElements.Add(spnReplyStateElement);

            return divReplyStateValueColDivElement;
        }


        public virtual MVCViewSpan InitializeReplyStateElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater)
        {
            MVCViewSpan spnReplyStateElement = new MVCViewSpan()
            {
                Controller = this, 
                Id = string.Format("spnReplyState_{0}", rowIdxRepliesRepeater),
                IsVisible = new DelegateValueWrapper<bool?>(() => { return item.Value.StateLabel.HasValue; }),
                ParentElement = parent
            };
            // The label is used only when both the item and its state label have values; otherwise
            // Text is null and the type check below is false.
            spnReplyStateElement.Text = (item.HasValue && item.Value.StateLabel.HasValue) ? item.Value.StateLabel : null;
            // For a format wrapper, each of its values is copied into a JSON array stored in
            // data-sentencevalues, with sentence always empty and a missing value written as an
            // empty string; two values where the second is missing give entries with value v1 and
            // value "".
            if (spnReplyStateElement.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var strTxtWrapper = spnReplyStateElement.Text as StringFormatValueWrapper;
                foreach (var sntVal in strTxtWrapper.Values)
                {
                    sentenceValues.Add(new { sentence = string.Empty, value = sntVal.HasValue ? sntVal.Value : string.Empty });
                }
                spnReplyStateElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return spnReplyStateElement;
        }


        public virtual MVCViewTableCell InitializeBuyerFeedbackCellElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater)
        {
            MVCViewTableCell tdBuyerFeedbackCellElement = new MVCViewTableCell()
            {
                Controller = this, 
                Id = string.Format("tdBuyerFeedbackCell_{0}", rowIdxRepliesRepeater),
                Width = new System.Web.UI.WebControls.Unit("15%"),
                IsVisible = new DelegateValueWrapper<bool?>(() => { return object.Equals(Model.HasTotalFeedback.Value.Value, true); }),
                ParentElement = parent
            };

            tdBuyerFeedbackCellElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            MVCViewSpan spnReplyBuyerFeedbackElement = InitializeReplyBuyerFeedbackSpanElement(tdBuyerFeedbackCellElement, item, rowIdxRepliesRepeater);
            tdBuyerFeedbackCellElement.ChildElements.Add(spnReplyBuyerFeedbackElement);

            return tdBuyerFeedbackCellElement;
        }


        public virtual MVCViewSpan InitializeReplyBuyerFeedbackSpanElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater)
        {
            // Only Id and parent are set here; no Text is assigned in this method, so the check
            // below acts on whatever Text the span starts with.
            MVCViewSpan spnReplyBuyerFeedbackElement = new MVCViewSpan()
            {
                Controller = this, 
                Id = string.Format("spnReplyBuyerFeedbackSpan_{0}", rowIdxRepliesRepeater),
                ParentElement = parent
            };
            if (spnReplyBuyerFeedbackElement.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var strTxtWrapper = spnReplyBuyerFeedbackElement.Text as StringFormatValueWrapper;
                foreach (var sntVal in strTxtWrapper.Values)
                {
                    sentenceValues.Add(new { sentence = string.Empty, value = sntVal.HasValue ? sntVal.Value : string.Empty });
                }
                spnReplyBuyerFeedbackElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return spnReplyBuyerFeedbackElement;
        }


        /// <summary>
        /// The currency box and the "-" span added here use opposite visibility conditions on
        /// TotalValue.HasValue, so at most one of them is shown for a row.
        /// </summary>
        public virtual MVCViewTableCell InitializeTotalValueCellElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater)
        {
            MVCViewTableCell tdTotalValueCellElement = new MVCViewTableCell()
            {
                Controller = this, 
                Id = string.Format("tdTotalValueCell_{0}", rowIdxRepliesRepeater),
                CssClass = "Bold TextAlignRight",
                Width = new System.Web.UI.WebControls.Unit("30%"),
                ParentElement = parent
            };

            tdTotalValueCellElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            MvcViewCurrencyBox cbxReplyGlobalValueElement = InitializeReplyGlobalValueElement(tdTotalValueCellElement, item, rowIdxRepliesRepeater);
            tdTotalValueCellElement.ChildElements.Add(cbxReplyGlobalValueElement);
            MVCViewSpan spnReplyNoGlobalValueElement = InitializeReplyNoGlobalValueElement(tdTotalValueCellElement, item, rowIdxRepliesRepeater);
            tdTotalValueCellElement.ChildElements.Add(spnReplyNoGlobalValueElement);

            return tdTotalValueCellElement;
        }


        public virtual MvcViewCurrencyBox InitializeReplyGlobalValueElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater)
        {
            // One empty wrapper instance is assigned to both HelpText and Title.
            var replyGlobalValuePopup = new StringValueWrapper("");
            MvcViewCurrencyBox cbxReplyGlobalValueElement = new MvcViewCurrencyBox("BusinessLine.Tendering.WidgetRepliesForSupplier.cbxReplyGlobalValue@")
            {
                Controller = this, 
                Id = string.Format("cbxReplyGlobalValue_{0}", rowIdxRepliesRepeater),
                Name = string.Format("cbxReplyGlobalValue_{0}", rowIdxRepliesRepeater),
                ValueNode = () => { return item.Value.TotalValue; },
                IsVisible = new DelegateValueWrapper<bool?>(() => { return item.Value.TotalValue.HasValue; }),
                IsEnabled = false,
                ParentElement = parent,
                HelpText = replyGlobalValuePopup,
                Title =  replyGlobalValuePopup
            };

            cbxReplyGlobalValueElement.Value = item.Value.TotalValue;
            // A bound is copied only when TotalValue and that bound are non-null and the bound has
            // a value; otherwise the box keeps its own default.
            if (item.Value.TotalValue != null && item.Value.TotalValue.MinValue != null && item.Value.TotalValue.MinValue.HasValue)
            {
                cbxReplyGlobalValueElement.MinValue = item.Value.TotalValue.MinValue;
            }
            if (item.Value.TotalValue != null && item.Value.TotalValue.MaxValue != null && item.Value.TotalValue.MaxValue.HasValue)
            {
                cbxReplyGlobalValueElement.MaxValue = item.Value.TotalValue.MaxValue;
            }
            // Decimal places and currency code come from Model, so all rows format totals alike;
            // FixedDecimalDigits forces that digit count.
            cbxReplyGlobalValueElement.DecimalDigits = Model.TotalDecimalPlaces;
            cbxReplyGlobalValueElement.CurrencyCode = Model.CurrentCurrencyCode;
            cbxReplyGlobalValueElement.FixedDecimalDigits = new BooleanValueWrapper(true);
            // When the total node is enabled, it is given an identifier named exactly like the
            // box, for example "cbxReplyGlobalValue_2" on row 2, which ties the model node to the
            // rendered field; this changes the model node itself, not only the view element.
            if (item.HasValue && item.Value.TotalValue != null && item.Value.TotalValue.IsEnabled)
            {
                MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(item.Value.TotalValue);
                identifier.Name = string.Format("cbxReplyGlobalValue_{0}", rowIdxRepliesRepeater);
                item.Value.TotalValue.NodeId = identifier;
            }
            return cbxReplyGlobalValueElement;
        }


        public virtual MVCViewSpan InitializeReplyNoGlobalValueElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater)
        {
            MVCViewSpan spnReplyNoGlobalValueElement = new MVCViewSpan()
            {
                Controller = this, 
                Id = string.Format("spnReplyNoGlobalValue_{0}", rowIdxRepliesRepeater),
                IsVisible = new DelegateValueWrapper<bool?>(() => { return !item.Value.TotalValue.HasValue; }),
                ParentElement = parent
            };
            // The placeholder text is a plain string wrapper holding "-", shown only when the row
            // has no total value.
            spnReplyNoGlobalValueElement.Text = new StringValueWrapper("-");
            if (spnReplyNoGlobalValueElement.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var strTxtWrapper = spnReplyNoGlobalValueElement.Text as StringFormatValueWrapper;
                foreach (var sntVal in strTxtWrapper.Values)
                {
                    sentenceValues.Add(new { sentence = string.Empty, value = sntVal.HasValue ? sntVal.Value : string.Empty });
                }
                spnReplyNoGlobalValueElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return spnReplyNoGlobalValueElement;
        }

}
}
