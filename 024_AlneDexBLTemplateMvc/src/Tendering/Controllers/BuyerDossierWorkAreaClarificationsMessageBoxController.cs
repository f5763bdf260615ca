/*
 * Handles a buyer dossier's clarifications message box: replying to selected clarification
 * messages, and re-rendering the grid when the selected question changes. ReplyInternal decides
 * which messages to quote and calls GetInfoFromSelectedMessageToReply once per message. That
 * helper builds up the subject, HTML body, recipient list and id list in variables the caller
 * owns. The gathered data goes to the tendering service in one reply request, and a redirect to
 * the ProcedureMessage edit action is written using the returned message id. When nothing usable
 * is selected, a warning is added to the panel instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.SmartGridModel;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Logs;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.SmartBLXmlItemModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    public class BuyerDossierWorkAreaClarificationsMessageBoxController : BuyerDossierWorkAreaClarificationsMessageBoxControllerGenerated {
        
        /// <summary>
        /// Initializes the MainForm FormContainer ToolBarPlaceholder Row ToolBarPlaceholdert Cell ToolBarPlaceholder Back element
        /// </summary>
        public override void InitializeMainFormFormContainerToolBarPlaceholderRowToolBarPlaceholdertCellToolBarPlaceholderBackElement() {
            base.InitializeMainFormFormContainerToolBarPlaceholderRowToolBarPlaceholdertCellToolBarPlaceholderBackElement();

            // The sentence code is read from the toolbar back link and copied onto the placeholder
            // back link's data-sentencecode attribute, but only when the toolbar link exists.
            if (this._frmMainFormTblFormContainerTrToolbarRowTdToolbarCellTbToolBarLnkBack != null) {
                this._frmMainFormTblFormContainerTrToolBarPlaceholderRowTdToolBarPlaceholdertCellTbToolBarPlaceholderLnkBack.Attributes["data-sentencecode"] = 
                                                        this._frmMainFormTblFormContainerTrToolbarRowTdToolbarCellTbToolBarLnkBack.SentenceCode;
            }
            
        }

        protected override ActionResult ReplyInternal() {
            // Only an explicit true counts as checked; a null wrapper, a wrapper without a value,
            // or a null inner value all give false.
            bool someMessageIsChecked = this.Model.MessageQuestionsEnabled == null ? false : !this.Model.MessageQuestionsEnabled.HasValue ? false : this.Model.MessageQuestionsEnabled.Value == null ? false : this.Model.MessageQuestionsEnabled.Value.Value;
            // Recipients count as checked only when a selection exists and it has at least one
            // child node.
            bool someReceiversAreChecked = this.Model.SelectedRecipients.HasValue && this.Model.SelectedRecipients.Value.ChildNodesCount > 0;
            // A single selected message is used only when questions mode is on and a message id is
            // actually present at every nesting level.
            bool selectedMessageCheckedToReply = someMessageIsChecked && this.Model.MessageQuestionsSelectedMessage != null && this.Model.MessageQuestionsSelectedMessage.HasValue && this.Model.MessageQuestionsSelectedMessage.Value.HasValue;

            if (someReceiversAreChecked || selectedMessageCheckedToReply) {
                string messageBody = String.Empty;
                // Each quoted message's subject is appended to this prefix, so messages with
                // subjects "A" and "B" give "RE: A, B".
                string messageSubject = "RE: ";
                CustomListDataContract<MessageRecipientDataContract> originalMessageRecipients = new CustomListDataContract<MessageRecipientDataContract>();
                CustomListDataContract<long> messageIds = new CustomListDataContract<long>();

                // In questions mode with one message selected only that message is quoted; otherwise
                // every selected recipient entry is treated as a message id and quoted in turn.
                if (selectedMessageCheckedToReply) {
                    GetInfoFromSelectedMessageToReply(ref messageBody, ref messageSubject, originalMessageRecipients, messageIds, this.Model.MessageQuestionsSelectedMessage.Value.Value);
                } else {

                    foreach (var receiver in this.Model.SelectedRecipients.Value) {
                        // Each recipient entry's inner value is passed as the message id, so it
                        // must match a loaded clarification's id.
                        GetInfoFromSelectedMessageToReply(ref messageBody, ref messageSubject, originalMessageRecipients, messageIds, receiver.Value.Value);
                    }
                }

                Services.Contracts.Tendering.BuyerDossierWorkAreaClarificationsMessageBoxReplyResponseMessage response = null;
                using (Services.Contracts.Tendering.TenderingServiceClient ws = new Services.Contracts.Tendering.TenderingServiceClient())
                {
                    Services.Contracts.Tendering.BuyerDossierWorkAreaClarificationsMessageBoxReplyRequestMessage request = new Services.Contracts.Tendering.BuyerDossierWorkAreaClarificationsMessageBoxReplyRequestMessage(this.CurrentUserContext);

                    request.BuyerDossierUniqueIdentifier = this.Model.BuyerDossierUniqueIdentifier.Value;
                    request.ProcedureRequestUniqueIdentifier = this.Model.ProcedureRequest.Value.UniqueIdentifier.Value;
                    request.MessageBody = messageBody;
                    request.MessageSubject = messageSubject;
                    request.OriginalRecipients = originalMessageRecipients;
                    request.ReplyMessagesIds = messageIds;
                    // The checked flag value is sent, so a missing flag is sent as false.
                    request.MessageQuestionsEnabled = someMessageIsChecked;

                    response = ws.BuyerDossierWorkAreaClarificationsMessageBoxReply(request);
                }

                // When the response is null, no redirect is written and the action still returns
                // an empty result.
                if (response != null) {
                    // These are the route values for the ProcedureMessage Edit action: the new
                    // message id, a previous-context label, the current URL and the dossier
                    // identifier.
                    Dictionary<string, object> messageDic = new Dictionary<string, object>() {
                       { "Id", response.MessageId },
                       { "PrevCtxLbl", "Clarifications Message Box" },
                       { "PrevCtxUrl", this.Model.CurrentUrl.Value },
                       { "BuyerDossierUniqueIdentifier", this.Model.BuyerDossierUniqueIdentifier.Value}
                    };

                    using (var writer = CreateHtmlTextWriter())
                    {
                        // The redirect is written into the response through the writer rather than
                        // returned as an ActionResult, which is why the method ends with
                        // EmptyResult.
                        WriteRedirectToAction(writer, "Tendering", "ProcedureMessage", "Edit", messageDic);
                    }
                }

            } else if (someMessageIsChecked) {
                this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.BuyerDossierWorkAreaClarificationsMessageBoxSelectClarificationForReply_Questions.Value);
            } else {
                this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.BuyerDossierWorkAreaClarificationsMessageBoxSelectClarificationForReply.Value);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Appends one clarification to the accumulators; because the caller passes the same
        /// strings and lists on every call, repeated calls build a single combined reply.
        /// </summary>
        private void GetInfoFromSelectedMessageToReply(ref string messageBody, ref string messageSubject, CustomListDataContract<MessageRecipientDataContract> originalMessageRecipients, CustomListDataContract<long> messageIds, long msgId) {
            // Single throws when no clarification, or more than one, has this id, so each id
            // passed in must match exactly one loaded clarification.
            var message = this.Model.Clarifications.Value.Single(o => o.Value.Id.Value.Value == msgId);

            messageIds.Add(msgId);
            // The separator is chosen after the id is added: the first message gets no prefix
            // (count is 1) and later ones get ", ".
            messageSubject += String.Format("{1}{0}", message.Value.Subject.Value, messageIds.Count == 1 ? "" : ", ");

            // Each quoted message adds two line breaks, then its date converted to the user's time
            // zone and culture followed by the sender's friendly name, then its body in a
            // blockquote.
            messageBody += String.Format("<br><br>");
            messageBody += String.Format("{0} {1}", 
                Fenlalio.CommonLibrary.Services.DataFormatServiceBase.Instance.ConvertToTimeZone(
                                    message.Value.MessageDate.Value.Value, 
                                    Fenlalio.CommonLibrary.MvcLib.Helpers.MvcCultureHelper.Current.Name, 
                                    this.CurrentUserContext.UserTimeZoneCode) , 
                                message.Value.FromFriendlyname.Value);
            messageBody += String.Format("<blockquote>{0}</blockquote>", message.Value.MessageBody.Value);

            MessageRecipientDataContract recipient = new MessageRecipientDataContract();
            // A sender already in the list, matched by message box identifier, is skipped, so
            // replying to two messages from the same sender yields one recipient.
            if (originalMessageRecipients != null && originalMessageRecipients.Items.Find(obj => obj.MessageBoxUniqueIdentifier == message.Value.From.Value) == null) {
                recipient.Friendlyname = message.Value.FromFriendlyname.Value;
                recipient.MessageBoxUniqueIdentifier = message.Value.From.Value;

                originalMessageRecipients.Add(recipient);
            }
        }

        protected override ActionResult MessageQuestionsSelectedMessageChangedInternal() {
            // The changed id is stored as the selected message before the grid is rebuilt, so the
            // grid is initialized with the new selection; only the clarifications grid is rendered
            // into the response.
            this.Model.MessageQuestionsSelectedMessage.Value = MessageQuestionsSelectedMessageChangedId;
            InitializeClarificationsGridElement();

            using (var writer = CreateHtmlTextWriter())
            {
                _grdClarificationsGrid.Render(writer);
            }

            return new EmptyResult();
        }

    }
}
