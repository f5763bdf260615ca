/*
 * Builds the per-row view elements of a receipt attachment table: read-only spans for the name,
 * reference and description of an attachment, and a date-time box for its date. Each method takes
 * the parent column element, the row's attachment value node and the row index, and derives the
 * element's Id from a fixed prefix plus that index. ValueNode is bound through a lambda, so the
 * field is read from item when the lambda runs rather than here. Where the field is non-null and
 * enabled, the method also assigns it a NodeId named from the row index. The three span methods
 * repeat the same steps and differ only in field and prefix.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated{
    public abstract partial class ReceiptDisplayControllerGenerated : BusinessLineControllerBase<ReceiptDisplayModel>{

        /// <summary>
        /// Span for the Name field; with rowIdxBLG 3 the Id becomes "tdBLNameColP2Gen_spnBLName_3",
        /// so each row's span stays distinct.
        /// </summary>
        public virtual MVCViewSpan InitializeBLNameColP2GenBLNameElement(MVCViewElement bLNameColColumn, Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode item, int rowIdxBLG)
        {
            var viewElement = new MVCViewSpan(){
                Controller = this,
                Id = string.Format("tdBLNameColP2Gen_spnBLName_{0}", rowIdxBLG),
                ValueNode = () => item.Value.Name,
                ParentElement = bLNameColColumn,
            };
            // Text is null when the row has no value or Name has no value; otherwise the Name
            // wrapper itself becomes the text.
            viewElement.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
            // Only a format-string wrapper gets extra data: its format values are serialized into
            // a data-sentencevalues attribute on the span.
            if (viewElement.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var sentenceWrapper = viewElement.Text as StringFormatValueWrapper;
                foreach (var sentenceValue in sentenceWrapper.Values)
                {
                    // A format value without a value still adds an entry, with an empty
                    // textWithClass, so the list keeps one entry per value in the same order;
                    // textWithoutClass is always empty here.
                    sentenceValues.Add(new { textWithoutClass = String.Empty, textWithClass = sentenceValue.HasValue ? sentenceValue.Value : String.Empty });
                }
                viewElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // A disabled, null or absent field gets no NodeId here, so whatever NodeId it already
            // held is left in place.
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {
                // The node identifier's Name is the same string as the span's Id for this row.
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.Name) { Name = string.Format("tdBLNameColP2Gen_spnBLName_{0}", rowIdxBLG) };
                item.Value.Name.NodeId = nodeId;
            }
            return viewElement;
        }

        /// <summary>
        /// Same steps as the name span, applied to ItemReference with its own Id prefix.
        /// </summary>
        public virtual MVCViewSpan InitializeBLReferenceColP2GenBLReferenceElement(MVCViewElement bLReferenceColColumn, Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode item, int rowIdxBLG)
        {
            var viewElement = new MVCViewSpan(){
                Controller = this,
                Id = string.Format("tdBLReferenceColP2Gen_spnBLReference_{0}", rowIdxBLG),
                ValueNode = () => item.Value.ItemReference,
                ParentElement = bLReferenceColColumn,
            };
            // Null text again covers both a row without a value and a reference without a value.
            viewElement.Text = item.HasValue && item.Value.ItemReference.HasValue ? item.Value.ItemReference : null;
            if (viewElement.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var sentenceWrapper = viewElement.Text as StringFormatValueWrapper;
                foreach (var sentenceValue in sentenceWrapper.Values)
                {
                    sentenceValues.Add(new { textWithoutClass = String.Empty, textWithClass = sentenceValue.HasValue ? sentenceValue.Value : String.Empty });
                }
                viewElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            if (item.HasValue && item.Value.ItemReference != null && item.Value.ItemReference.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.ItemReference) { Name = string.Format("tdBLReferenceColP2Gen_spnBLReference_{0}", rowIdxBLG) };
                item.Value.ItemReference.NodeId = nodeId;
            }
            return viewElement;
        }

        /// <summary>
        /// Date-time box for ItemDate; unlike the spans it sets Name as well as Id, and sets Value
        /// directly from the field.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeBLDate2GenElement(MVCViewElement bLDateColColumn, Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode item, int rowIdxBLG)
        {
            // One empty wrapper instance is shared by HelpText and Title.
            var textWrapper = new StringValueWrapper("");
            var viewElement = new MVCViewDateTimeBox("BusinessLine.Tendering.ReceiptDisplay.dtmbBLDate2Gen@"){
                Controller = this,
                Id = string.Format("dtmbBLDate2Gen_{0}", rowIdxBLG),
                Name = string.Format("dtmbBLDate2Gen_{0}", rowIdxBLG),
                ValueNode = () => item.Value.ItemDate,
                ParentElement = bLDateColColumn,
                HelpText = textWrapper,
                Title = textWrapper,
                Value = item.Value.ItemDate,
            };
            // The working-hours flag is the base class's ValidateWorkingHours result for this
            // element and the "item_ItemDate" key, wrapped as a boolean.
            viewElement.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(viewElement, "item_ItemDate"));
            if (item.HasValue && item.Value.ItemDate != null && item.Value.ItemDate.IsEnabled)
            {
                // The node name adds "_txt_", so it differs from the element Id: for row 0 the Id
                // is "dtmbBLDate2Gen_0" and the node name is "dtmbBLDate2Gen_txt_0".
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.ItemDate) { Name = string.Format("dtmbBLDate2Gen_txt_{0}", rowIdxBLG) };
                item.Value.ItemDate.NodeId = nodeId;
            }
            return viewElement;
        }

        /// <summary>
        /// Same steps as the name span, applied to Description.
        /// </summary>
        public virtual MVCViewSpan InitializeBLDescriptionColP2GenBLDescriptionElement(MVCViewElement bLDescriptionColColumn, Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode item, int rowIdxBLG)
        {
            var viewElement = new MVCViewSpan(){
                Controller = this,
                Id = string.Format("tdBLDescriptionColP2Gen_spnBLDescription_{0}", rowIdxBLG),
                ValueNode = () => item.Value.Description,
                ParentElement = bLDescriptionColColumn,
            };
            viewElement.Text = item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null;
            if (viewElement.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var sentenceWrapper = viewElement.Text as StringFormatValueWrapper;
                foreach (var sentenceValue in sentenceWrapper.Values)
                {
                    sentenceValues.Add(new { textWithoutClass = String.Empty, textWithClass = sentenceValue.HasValue ? sentenceValue.Value : String.Empty });
                }
                // The attribute is written only in this branch, so plain-text descriptions carry
                // no data-sentencevalues.
                viewElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            if (item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
            {
                // As with the other spans, the node name matches this row's span Id.
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.Description) { Name = string.Format("tdBLDescriptionColP2Gen_spnBLDescription_{0}", rowIdxBLG) };
                item.Value.Description.NodeId = nodeId;
            }
            return viewElement;
        }
    }
}
