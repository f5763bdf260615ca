/*
 * Builds per-document view elements for a reply envelope table: a cell that shows Yes or No for a
 * paper submission, a cell of download and copy links, and a link that opens additional
 * information in a modal. Each method takes a parent element, the document node and its index, and
 * the envelope item node and its index, and returns a new element bound to this controller. Both
 * indices go into every Id, envelope index first, so ids stay unique across the nested repeaters.
 * Visibility is set through delegates, so it is read from the model when the framework asks, not
 * when the element is built. Cell methods call the child initializers in turn and add each result
 * to the cell's ChildElements.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using AlneDex.Archive.Client;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public abstract partial class ReplyEnvelopeControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel>
    {

        #region ChildElements

        #region TableElements

        /// <summary>
        /// Builds the paper-submission cell for one document row. The cell shows only when
        /// Model.ShowSubmissionAlsoInPaper has a value, its inner value is true, and the envelope
        /// item's Type equals Submission. For example, envelope 2 and document 0 give the Id
        /// "trReplyEnvelopeDocumentRow_2_0_tdCellSubmissionAlsoInPaperColumn".
        /// </summary>
        public virtual MVCViewTableCell InitializeReplyEnvelopeDocumentRowCellSubmissionAlsoInPaperColumnElement(MVCViewElement parent, ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            MVCViewTableCell element = new MVCViewTableCell(null)
            {
                Controller = (MVCControllerBase)this,
                Id = string.Format("trReplyEnvelopeDocumentRow_{0}_{1}_tdCellSubmissionAlsoInPaperColumn", rowIdxEnvelopeItemRepeater, rowIdxDocuments),
                CssClass = "WidgetTableBottomBorder",

                IsVisible = new DelegateValueWrapper<bool?>(() => Model.ShowSubmissionAlsoInPaper.HasValue && Model.ShowSubmissionAlsoInPaper.Value.Value && Object.Equals(item.Value.Type.Value, ProcedureRequestEnvelopeContentTypeDataContract.Submission)),
                ParentElement = parent,
            };
            // The collection is created before the spans are built. Each span gets this cell as
            // its ParentElement and is then added to the collection.
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Yes is added before No. Only one of them is visible for a given value, so the order
            // just fixes their position in the markup.
            MVCViewSpan childElementYesGen = InitializeYesGenElement(element, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
            element.ChildElements.Add(childElementYesGen);
            MVCViewSpan childElementNoGen = InitializeNoGenElement(element, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
            element.ChildElements.Add(childElementNoGen);
            return element;
        }

        /// <summary>
        /// Builds the Yes span. Object.Equals compares the document's SubmissionAlsoInPaper value
        /// with true, so any other value keeps the span hidden.
        /// </summary>
        public virtual MVCViewSpan InitializeYesGenElement(MVCViewElement parent, ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            // One wrapper is shared by HelpText, Title and Text, so changing its value changes all
            // three.
            StringValueWrapper helpText = new StringValueWrapper("Yes");
            // The "@@"-suffixed key names this span for the view framework. The literal "Yes" is
            // used as help text, title and text alike.
            MVCViewSpan span = new MVCViewSpan("BusinessLine.Tendering.ReplyEnvelope.spnYesGen@@")
            {
                Controller = (MVCControllerBase)this,
                Id = string.Format("spnYesGen_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments),
                IsVisible = new DelegateValueWrapper<bool?>(() => Object.Equals(documentsItem.Value.SubmissionAlsoInPaper.Value.Value, true)),
                ParentElement = parent,
                HelpText = helpText,
                Title = helpText,
                Text = helpText,
            };
            // The text here is a plain StringValueWrapper, so this branch runs only if Text is
            // replaced with a StringFormatValueWrapper. In that case each format value is written
            // to data-sentencevalues, with an empty string for any value that has none.
            if (span.Text is StringFormatValueWrapper)
            {
                // Each entry gets an empty id, so only the order of the values links them to the
                // format's placeholders.
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper text = span.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> textValue in text.Values)
                    sentenceValues.Add(new { id = string.Empty, value = textValue.HasValue ? textValue.Value : string.Empty });
                // For example, values "A" and one with no value give the list
                // [{id:"",value:"A"},{id:"",value:""}]. The list is serialized for safe use as an
                // HTML attribute.
                span.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return span;
        }

        /// <summary>
        /// Builds the No span, which is the mirror of the Yes span and is shown only when the value
        /// equals false. A value that is neither true nor false leaves both spans hidden, so the
        /// cell then renders empty.
        /// </summary>
        public virtual MVCViewSpan InitializeNoGenElement(MVCViewElement parent, ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            // The literal "No" serves as help text, title and text through this single wrapper.
            StringValueWrapper helpText = new StringValueWrapper("No");
            MVCViewSpan span = new MVCViewSpan("BusinessLine.Tendering.ReplyEnvelope.spnNoGen@@")
            {
                Controller = (MVCControllerBase)this,
                Id = string.Format("spnNoGen_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments),
                IsVisible = new DelegateValueWrapper<bool?>(() => Object.Equals(documentsItem.Value.SubmissionAlsoInPaper.Value.Value, false)),
                ParentElement = parent,
                HelpText = helpText,
                Title = helpText,
                Text = helpText,
            };
            // Same sentence-values step as in the Yes span, and likewise skipped while Text stays
            // a plain wrapper.
            if (span.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper text = span.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> textValue in text.Values)
                    sentenceValues.Add(new { id = string.Empty, value = textValue.HasValue ? textValue.Value : string.Empty });
                span.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return span;
        }


        /// <summary>
        /// Builds the fourth cell of a document row, which holds the file links. For envelope 1 and
        /// document 3 its Id is "trReplyEnvelopeDocumentRow_1_3_tdCell4".
        /// </summary>
        public virtual MVCViewTableCell InitializeReplyEnvelopeDocumentRowCell4Element(MVCViewElement parent, ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            // This cell has no IsVisible, so it is rendered for every document row.
            MVCViewTableCell element = new MVCViewTableCell(null)
            {
                Controller = (MVCControllerBase)this,
                Id = string.Format("trReplyEnvelopeDocumentRow_{0}_{1}_tdCell4", rowIdxEnvelopeItemRepeater, rowIdxDocuments),
                CssClass = "WidgetTableBottomBorder",

                ParentElement = parent,
            };
            // Every child gets this cell as its parent and receives the same four arguments, so
            // each one can build its own row-scoped Id and visibility.
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The children render in this order: download link, file name, line break, copy link,
            // then the missing-name message. Reordering them changes the layout of the cell.
            MVCViewLink childElementLnkDownloadDocument = InitializeLnkDownloadDocumentElement(element, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
            element.ChildElements.Add(childElementLnkDownloadDocument);
            MVCViewSpan childElementReplyEnvelopeDocumentRowCell4LabelFileName = InitializeReplyEnvelopeDocumentRowCell4LabelFileNameElement(element, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
            element.ChildElements.Add(childElementReplyEnvelopeDocumentRowCell4LabelFileName);
            MVCViewBreakline childElementReplyEnvelopeDocumentRowCell4LineBreak = InitializeReplyEnvelopeDocumentRowCell4LineBreakElement(element, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
            element.ChildElements.Add(childElementReplyEnvelopeDocumentRowCell4LineBreak);
            MVCViewLink childElementViewCopyP3Gen = InitializeViewCopyP3GenElement(element, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
            element.ChildElements.Add(childElementViewCopyP3Gen);
            MVCViewSpan childElementMissingDocumentNameMsg2Gen = InitializeMissingDocumentNameMsg2GenElement(element, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
            element.ChildElements.Add(childElementMissingDocumentNameMsg2Gen);
            // The cell is returned with all five children attached; the caller adds it to its row.
            return element;
        }

        #endregion

        #region LinkElements

        /// <summary>
        /// Builds the "View Text" link for a document. It shows only while the document's
        /// AdditionalInformation value is not null, so documents without it have no link.
        /// </summary>
        public virtual MVCViewLink InitializeViewTextLinkP3GenElement(MVCViewElement parent, ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            StringValueWrapper helpText = new StringValueWrapper("View Text");
            // OpenInNewWindow is always false here; a click opens the modal through the trigger
            // added below instead.
            MVCViewLink link = new MVCViewLink("BusinessLine.Tendering.ReplyEnvelope.lnkViewTextLinkP3Gen@@")
            {
                Controller = (MVCControllerBase)this,
                Id = string.Format("lnkViewTextLinkP3Gen_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments),
                IsVisible = new DelegateValueWrapper<bool?>(() => documentsItem.Value.AdditionalInformation.Value != null),
                ParentElement = parent,
                HelpText = helpText,
                Title = helpText,
                Text = helpText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };
            // Same sentence-values step as in the spans; it does nothing while Text is the plain
            // "View Text" wrapper.
            if (link.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper text = link.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> textValue in text.Values)
                    sentenceValues.Add(new { id = string.Empty, value = textValue.HasValue ? textValue.Value : string.Empty });
                link.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The modal loads the ViewDoc action of ReplyViewAddtionalInformationSupport in this
            // area, with the document Id as its "id" argument. ModalDialogId must match the name
            // the modal is registered under.
            link.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger()
            {
                ModalDialogId = "ReplyViewAddtionalInformation",
                ScrollBar = false,
                EscClose = false,
                ModalClose = true,
                ShowTitle = true,
                IframeScrollBar = true,
                AreaName = AREA_NAME,
                ControllerName = "ReplyViewAddtionalInformationSupport",
                ActionName = "ViewDoc",
                Arguments = new MVCViewArgumentCollection
                {
                    new MVCViewArgument() { Name="id", Value = documentsItem.Value.Id },
                },
            });
            // The link is returned with its modal trigger already in OnClick; the caller places it
            // in a cell.
            return link;
        }


        #endregion

        #endregion

    }
}
