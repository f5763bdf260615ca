/*
 * Builds the per-row view elements of the clarifications list shown inside each widget row of the
 * buyer dossier work area: three mail-state icons, the detail table cell, its description span and
 * a break line. Each initializer gets the parent element, the current message node with its row
 * index and the widget node with its row index. It then sets the controller and parent links and
 * builds its Id from both indexes so that repeated rows stay distinct. The detail cell calls the
 * span, break-line and other child initializers in a fixed order, passing itself as parent. Icon
 * visibility is given as lambdas over the captured message node, so the state is read each time
 * the lambda runs.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;
    using System;
    using System.Collections.Generic;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.Collections;
    using System.Web;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
    using Fenlalio.CommonLibrary.Common.Expressions;
    using System.Diagnostics.CodeAnalysis;


    public abstract partial class BuyerDossierWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel>
    {
        /// <summary>
        /// Method to Initialize imgReadMessageReplyIcon2P2Gen
        /// </summary>
        public virtual MVCViewImage InitializeReadMessageReplyIcon2P2GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode clarificationsItem, int rowIdxClarifications, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // Passed to the image constructor as its identifier; the element's Id is assigned
            // separately below.
            const string imageAlternate = "BusinessLine.Tendering.BuyerDossierWorkArea.imgReadMessageReplyIcon2P2Gen@@Alt";
            // One wrapper instance is shared by HelpText and Title further down, so both always
            // show the same text.
            StringValueWrapper imageAlternateValue = new StringValueWrapper(@"Read Reply");
            MVCViewImage result = new MVCViewImage(imageAlternate);
            result.Controller = this;
            // The widget index comes first and the message index second: widget row 2, message row
            // 5 gives "imgReadMessageReplyIcon2P2Gen_2_5". Without both indexes, the same message
            // position in different widgets would produce duplicate ids.
            result.Id = string.Format("imgReadMessageReplyIcon2P2Gen_{0}_{1}", rowIdxWidgets, rowIdxClarifications);
            result.CssClass = "WidgetIcon";
            // Shown only for a processed message that is also a reply. A reply flag with no value
            // counts as not a reply, and a missing state simply compares unequal.
            result.IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(clarificationsItem.Value.MessageState.Value, MessageStateDataContract.Processed) &&
                                                                     clarificationsItem.Value.IsReply.Value == true);
            // Alt gets its own wrapper with the same literal rather than reusing the shared one,
            // so changing the shared text does not change Alt.
            result.Alt = new StringValueWrapper("Read Reply");
            result.ParentElement = parent;
            result.HelpText = imageAlternateValue;
            result.Title = imageAlternateValue;
            // The image path is relative with backslashes and goes through GenerateContentUrl
            // before it is wrapped as the source.
            result.Source = new StringValueWrapper(GenerateContentUrl(@"Images\Mail\readReply.png"));
            return result;
        }


        /// <summary>
        /// Method to Initialize imgSentMessageIcon2P2Gen
        /// </summary>
        public virtual MVCViewImage InitializeSentMessageIcon2P2GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode clarificationsItem, int rowIdxClarifications, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // Same key scheme as the reply icon, differing only in the element name segment.
            const string imageAlternate = "BusinessLine.Tendering.BuyerDossierWorkArea.imgSentMessageIcon2P2Gen@@Alt";
            StringValueWrapper imageAlternateValue = new StringValueWrapper(@"Sent");
            MVCViewImage result = new MVCViewImage(imageAlternate);
            result.Controller = this;
            // Widget row 0, message row 1 gives "imgSentMessageIcon2P2Gen_0_1".
            result.Id = string.Format("imgSentMessageIcon2P2Gen_{0}_{1}", rowIdxWidgets, rowIdxClarifications);
            result.CssClass = "WidgetIcon";
            // Unlike the reply icon, IsReply is ignored here; visibility depends only on the state
            // equalling Sent, and object.Equals yields false rather than throwing when the state
            // value is null.
            result.IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(clarificationsItem.Value.MessageState.Value, MessageStateDataContract.Sent));
            result.Alt = new StringValueWrapper("Sent");
            result.ParentElement = parent;
            result.HelpText = imageAlternateValue;
            result.Title = imageAlternateValue;
            result.Source = new StringValueWrapper(GenerateContentUrl(@"Images\Mail\sent.png"));
            return result;
        }


        /// <summary>
        /// Method to Initialize imgDraftMessageIcon2P2Gen
        /// </summary>
        public virtual MVCViewImage InitializeDraftMessageIcon2P2GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode clarificationsItem, int rowIdxClarifications, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            const string imageAlternate = "BusinessLine.Tendering.BuyerDossierWorkArea.imgDraftMessageIcon2P2Gen@@Alt";
            StringValueWrapper imageAlternateValue = new StringValueWrapper(@"Draft");
            MVCViewImage result = new MVCViewImage(imageAlternate);
            result.Controller = this;
            // The same two-index Id scheme keeps draft icons unique across widgets and messages.
            result.Id = string.Format("imgDraftMessageIcon2P2Gen_{0}_{1}", rowIdxWidgets, rowIdxClarifications);
            result.CssClass = "WidgetIcon";
            // Shown only while the message state equals Draft; as with the other icons, the lambda
            // reads the node when it runs, not when the element is built.
            result.IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(clarificationsItem.Value.MessageState.Value, MessageStateDataContract.Draft));
            result.Alt = new StringValueWrapper("Draft");
            result.ParentElement = parent;
            result.HelpText = imageAlternateValue;
            result.Title = imageAlternateValue;
            result.Source = new StringValueWrapper(GenerateContentUrl(@"Images\Mail\draft.png"));
            return result;
        }


        /// <summary>
        /// Method to Initialize tdDetailCell
        /// </summary>
        public virtual MVCViewTableCell InitializeWidgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode clarificationsItem, int rowIdxClarifications, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The constructor receives no identifier; the real Id is assigned from the row indexes
            // on the next lines.
            const string elementId = null;
            MVCViewTableCell result = new MVCViewTableCell(elementId);
            result.Controller = this;
            // The Id spells out the container path from widget row to message row. Widget row 1,
            // message row 4 puts 1 after "trWidgetClarifications_" and 4 after "trMessageRow_",
            // ending in "_tdDetailCell".
            result.Id = string.Format("trWidgetClarifications_{0}_tdCell1_sumClarifications_divPadding_tblClarificationsList_rptClarifications_rpteElements_trMessageRow_{1}_tdDetailCell", rowIdxWidgets, rowIdxClarifications);
            result.ParentElement = parent;
            // The collection must exist before the Add calls below, which would otherwise have
            // nothing to add to.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Every child receives this cell as its parent and the same row data, so its own Id is
            // built from the same two indexes.
            MVCViewSpan widgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellRequestDescriptionElement = InitializeWidgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellRequestDescriptionElement(result, clarificationsItem, rowIdxClarifications, item, rowIdxWidgets);
            result.ChildElements.Add(widgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellRequestDescriptionElement);
            MVCViewBreakline widgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellBreakLineElement = InitializeWidgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellBreakLineElement(result, clarificationsItem, rowIdxClarifications, item, rowIdxWidgets);
            result.ChildElements.Add(widgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellBreakLineElement);
            MVCViewLink widgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellDetailLinkSubjectElement = InitializeWidgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellDetailLinkSubjectElement(result, clarificationsItem, rowIdxClarifications, item, rowIdxWidgets);
            result.ChildElements.Add(widgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellDetailLinkSubjectElement);
            // Both detail links are added: the subject link and then the no-subject link. The
            // children are stored in the order added: description, break, subject link, no-subject
            // link, second break, date box.
            MVCViewLink detailLinkNoSubject1P3GenElement = InitializeDetailLinkNoSubject1P3GenElement(result, clarificationsItem, rowIdxClarifications, item, rowIdxWidgets);
            result.ChildElements.Add(detailLinkNoSubject1P3GenElement);
            MVCViewBreakline widgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellBreakLine1Element = InitializeWidgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellBreakLine1Element(result, clarificationsItem, rowIdxClarifications, item, rowIdxWidgets);
            result.ChildElements.Add(widgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellBreakLine1Element);
            // The date box is added last, after the second break line.
            MVCViewDateTimeBox messageDate2GenElement = InitializeMessageDate2GenElement(result, clarificationsItem, rowIdxClarifications, item, rowIdxWidgets);
            result.ChildElements.Add(messageDate2GenElement);
            return result;
        }


        /// <summary>
        /// Method to Initialize spnRequestDescription
        /// </summary>
        public virtual MVCViewSpan InitializeWidgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellRequestDescriptionElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode clarificationsItem, int rowIdxClarifications, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            const string elementId = null;
            MVCViewSpan result = new MVCViewSpan(elementId);
            result.Controller = this;
            // Same path-style Id as the cell, extended with "_spnRequestDescription".
            result.Id = string.Format("trWidgetClarifications_{0}_tdCell1_sumClarifications_divPadding_tblClarificationsList_rptClarifications_rpteElements_trMessageRow_{1}_tdDetailCell_spnRequestDescription", rowIdxWidgets, rowIdxClarifications);
            result.ParentElement = parent;
            // The text is a two-slot format, object reference then sender in parentheses. A
            // reference "R-12" from "Buyer A" formats as "R-12 (Buyer A)".
            result.Text = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("{0} ({1})"),
                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
                {
                    clarificationsItem.Value.ObjectReference,
                    clarificationsItem.Value.From
                })
            };

            // Text was just set to a format wrapper, so the attribute block below runs for every
            // span this method builds.
            if (result.Text is StringFormatValueWrapper)
            {
                // Mirrors the two format arguments in the same order as plain strings, with an
                // empty Key on each entry. A missing value becomes an empty string, so a message
                // with no reference but sender "Buyer A" yields "" and "Buyer A".
                var sentenceValues = new List<object>()
                {
                    new {Key = string.Empty, Value = clarificationsItem.Value.ObjectReference.HasValue? clarificationsItem.Value.ObjectReference.Value.ToString() : string.Empty},
                    new {Key = string.Empty, Value = clarificationsItem.Value.From.HasValue? clarificationsItem.Value.From.Value.ToString() : string.Empty},
                };
                // The list is serialized for use inside an HTML attribute and stored under
                // "data-sentencevalues", so the markup carries the raw format arguments alongside
                // the formatted text.
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
            };
            return result;
        }



        /// <summary>
        /// Method to Initialize brkBreakLine
        /// </summary>
        public virtual MVCViewBreakline InitializeWidgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellBreakLineElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode clarificationsItem, int rowIdxClarifications, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // A break line needs no identifier here; only its Id, controller and parent are set.
            const string elementId = null;
            MVCViewBreakline result = new MVCViewBreakline(elementId);
            result.Controller = this;
            // The Id ends in "_brkBreakLine", distinguishing it from the second break line that
            // the detail cell also adds.
            result.Id = string.Format("trWidgetClarifications_{0}_tdCell1_sumClarifications_divPadding_tblClarificationsList_rptClarifications_rpteElements_trMessageRow_{1}_tdDetailCell_brkBreakLine", rowIdxWidgets, rowIdxClarifications);
            // It gets no child elements or text, only the link back to the detail cell that
            // created it.
            result.ParentElement = parent;
            return result;
        }

    }
}
