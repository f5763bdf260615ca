/*
 * Handles the objection-decision and supplier-evaluation actions of the award edit page.
 * ViewObjectionDecisionInternal reads a decision from the marketplace tendering service and stores
 * it in the model. It then loads the attachments of the decision's reply message from the messages
 * service and disables the reply section. SubmitObjectionReplyInternal validates the decision,
 * checks that its attached documents are available, and submits it through the business-line
 * tendering service. It then clears the decision and reloads the received objections.
 * EvaluateSupplierInternal either switches to the questionnaire-based evaluation flow when a
 * session flag is set, or creates an evaluation and writes a script that opens it in a modal
 * dialog.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Structures;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.Resources;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using System.Web.Mvc;
using System.Web.UI;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class AwardEditController : AwardEditControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        /// <summary>
        /// Loads data only when ViewObjectionDecisionId has a value; otherwise the model is left as
        /// it was and an empty result is returned. Results reach the page through the model, not
        /// through the returned ActionResult.
        /// </summary>
        protected override ActionResult ViewObjectionDecisionInternal()
        {
            long? objectionDecisionViewId = this.ViewObjectionDecisionId;
            if (objectionDecisionViewId.HasValue)
            {
                ObjectionDecisionGetByIdResponseMessage objectionDecisionInformation = null;
                // Uses the marketplace tendering client for reading, while submitting further down
                // uses the business-line client of the same name.
                using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient tenderingClient = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
                {
                    ObjectionDecisionGetByIdRequestMessage request = new ObjectionDecisionGetByIdRequestMessage(this.CurrentUserContext);
                    request.Id = this.ViewObjectionDecisionId.Value;
                    objectionDecisionInformation = tenderingClient.ObjectionDecisionGetById(request);
                }
                // A null QueryResult skips the whole update, so the decision, its documents and
                // the reply section's state stay as they were before this call.
                if (objectionDecisionInformation.QueryResult != null)
                {
                    this.Model.CurrentObjectionDecision.Value = TenderingModelsAdapter.Transform(null, objectionDecisionInformation.QueryResult);
                    using (Fenlalio.CommonLibrary.Services.Contracts.Messages.MessagesServiceClient messageClient = new Fenlalio.CommonLibrary.Services.Contracts.Messages.MessagesServiceClient())
                    {
                        Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessageWithAttachmentsRequestMessage messageWithAttachmentsRequestMessage = new Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessageWithAttachmentsRequestMessage(this.CurrentUserContext);
                        // The attachments requested belong to the decision's reply message, so the
                        // documents shown are the files of that reply.
                        messageWithAttachmentsRequestMessage.Message = this.Model.CurrentObjectionDecision.Value.ReplyMessageId.Value.Value;
                        Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessageWithAttachmentsResponseMessage messageWithAttachmentsResponseMessage = messageClient.GetMessageWithAttachments(messageWithAttachmentsRequestMessage);
                        // The document list is replaced only when both the message and its
                        // attachments come back; otherwise the previous
                        // CurrentObjectionDecisionDocuments stay in the model.
                        if (messageWithAttachmentsResponseMessage.Message != null && messageWithAttachmentsResponseMessage.MessageAttachments != null)
                        {
                            this.Model.CurrentObjectionDecisionDocuments.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(null, messageWithAttachmentsResponseMessage.MessageAttachments);
                        }
                    }
                    // Passing false disables CurrentObjectionDecision, so a decision opened for
                    // viewing is shown read-only.
                    RefreshObjectionReplySection(false);
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Checks run in a fixed order: a target must be set, then a decision state, then every
        /// attached document must be available. The first failing check adds a message to the panel
        /// and nothing is submitted.
        /// </summary>
        protected override ActionResult SubmitObjectionReplyInternal(FormCollection frmData)
        {
            // Covers both a missing Target object and a Target that holds no value.
            if (this.Model.CurrentObjectionDecision.Value.Target == null || !this.Model.CurrentObjectionDecision.Value.Target.HasValue)
            {
                this.AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.AwardEditSelectRecipients.Value);
            }
            else
            {
                if (this.Model.CurrentObjectionDecision.Value.State.Value.HasValue)
                {
                    MessageType dataValidationMessageType = MessageType.Success;
                    string dataValidationMessage = "";
                    // Null when no documents are attached. In that case the availability check is
                    // skipped and fireSubmit stays true, so a reply without documents can still be
                    // submitted.
                    CustomListDataContract<long> currentDocumentsIds = GetDocumentIds(this.Model.CurrentObjectionDecisionDocuments.Value);
                    bool fireSubmit = true;
                    if (currentDocumentsIds != null)
                    {
                        // When a document is unavailable, DocHelper returns false and supplies the
                        // message type and text that the else branch shows.
                        fireSubmit = DocHelper.DocumentsAvailableWithMessage(currentDocumentsIds, out dataValidationMessageType, out dataValidationMessage);
                    }

                    if (fireSubmit)
                    {
                        using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient tenderingClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                        {
                            SubmitObjectionReplyRequestMessage request = new SubmitObjectionReplyRequestMessage(this.CurrentUserContext);
                            // The decision is converted back to a service contract and sent
                            // together with the document ids and the award's PPI, request and
                            // award identifiers, which link the reply to this award.
                            request.ObjectionDecision = TenderingModelsAdapter.Transform(this.Model.CurrentObjectionDecision.Value);
                            request.ObjectionDecisionDocuments = currentDocumentsIds;
                            request.PPIUniqueIdentifier = this.Model.CurrentAward.Value.PPI.Value;
                            request.RequestUniqueIdentifier = this.Model.CurrentAward.Value.RequestUniqueIdentifier.Value;
                            request.AwardUniqueIdentifier = this.Model.CurrentAward.Value.UniqueIdentifier.Value;
                            tenderingClient.SubmitObjectionReply(request);
                        }
                        // Replaces the decision with an empty model once submission has returned,
                        // so the form no longer holds the submitted reply.
                        this.Model.CurrentObjectionDecision.Value = new ObjectionDecisionModel();
                        using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient tenderingClient = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
                        {
                            GetObjectionMessagesByAwardUniqueIdentifierRequestMessage request = new GetObjectionMessagesByAwardUniqueIdentifierRequestMessage(this.CurrentUserContext);
                            request.AwardUniqueIdentifier = this.Model.CurrentAward.Value.UniqueIdentifier.Value;
                            request.PPI = (string)this.Model.CurrentAward.Value.PPI;
                            // Draft messages are excluded from the refreshed list.
                            request.MessageStateToExclude = MessageStateDataContract.Draft;
                            // A range from 1 to long.MaxValue asks for every matching message
                            // instead of a single page.
                            request.StartIdx = 1;
                            request.EndIdx = long.MaxValue;
                            GetObjectionMessagesByAwardUniqueIdentifierResponseMessage messagesResponse = tenderingClient.GetObjectionMessagesByAwardUniqueIdentifier(request);
                            
                            this.Model.ReceivedObjections.Value = TenderingModelsAdapter.Transform(null, messagesResponse.QueryResult);
                        }
                        using (HtmlTextWriter writer = CreateHtmlTextWriter())
                        {
                        }
                        // The success message is added only after both the submit call and the
                        // reload have returned.
                        this.AddMessageToPanel(MessageType.Success, BusinessLineSentences.TenderingMessages.AwardEditSubmitObjectionReplySuccess.Value);
                    }
                    else
                    {
                        this.AddMessageToPanel(dataValidationMessageType, dataValidationMessage);
                    }
                }
                else
                {
                    this.AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.AwardEditSelectDecision.Value);
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Returns null instead of an empty list when the node is null or has no children; the
        /// submit method treats null as "no documents to check". For example, a node with three
        /// document children yields a list of their three ids in iteration order.
        /// </summary>
        private CustomListDataContract<long> GetDocumentIds(NodeBase<DocumentModelValueNode> documents)
        {
            CustomListDataContract<long> result = null;
            if (documents != null && documents.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<long>();
                foreach (DocumentModelValueNode document in documents)
                {
                    result.Add(document.Value.Id.Value.Value);
                }
            }
            return result;
        }

        private void RefreshObjectionReplySection(bool isEnabled)
        {
            // The flag is stored on the model value, so the state of the reply section travels
            // with the model.
            this.Model.CurrentObjectionDecision.IsEnabled = isEnabled;
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
            }
        }

        /// <summary>
        /// When the session's SupplierEvaluationIsActive flag is set, control goes to
        /// SupplierEvaluation with the supplier code and none of the code below runs.
        /// </summary>
        protected override ActionResult EvaluateSupplierInternal()
        {
            if (this.CurrentUserContext.SessionResourceProvider.SupplierEvaluationIsActive)
            {
                return SupplierEvaluation(this.EvaluateSupplierSupplierCode);
            }
            // Stays null unless the service returns an identifier, which makes the check below
            // select the warning branch.
            string doneId = null;
            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient tenderingClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                CreateUpdateSupplierEvaluationRequestMessage request = new CreateUpdateSupplierEvaluationRequestMessage(this.CurrentUserContext);
                request.DocumentUniqueIdentifier = this.EvaluateSupplierDocUniqueIdentifier;
                request.SupplierCompanyCode = this.EvaluateSupplierSupplierCode;
                request.Location = SupplierEvaluationLocationDataContract.Award;
                request.RequestUniqueIdentifier = this.Model.CurrentAward.Value.RequestUniqueIdentifier.Value;
                // Attaches application name, company code and user code to the request alongside
                // the user context.
                request.Info = new RequestMessageInfo() { ApplicationName = CommonSettings.ApplicationName, CompanyCode = this.CurrentUserContext.CurrentCompanyCode, UserCode = this.CurrentUserContext.UserCode };
                CreateUpdateSupplierEvaluationResponseMessage response = tenderingClient.CreateUpdateSupplierEvaluation(request);
                doneId = response.SupplierEvaluationUniqueIdentifier;
            }
            // A null or empty identifier means no evaluation can be opened, so a validation
            // warning is shown instead of the dialog.
            if (!string.IsNullOrEmpty(doneId))
            {
                // The button is only the element passed to trigger.Render; it is never written out
                // itself.
                MVCViewElement modalDialog = new MVCViewButton()
                {
                    Controller = this
                };
                // Opens SupplierEvaluationEdit's UpdatePopupView in an 800 by 450 modal with a
                // scrollbar, title and close option, passing the returned identifier as
                // DocUniqueIdentifier.
                MVCViewElementOpenPageInModalDialogBoxTrigger trigger = new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    AreaName = "Tendering",
                    ControllerName = "SupplierEvaluationEdit",
                    ModalDialogId = "SupplierEvaluationEditModal",
                    ActionName = "UpdatePopupView",
                    DialogWidth = 800,
                    DialogHeight = 450,
                    IframeScrollBar = true,
                    ShowTitle = true,
                    ModalClose = true,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "DocUniqueIdentifier", Value = new StringValueWrapper(doneId) } })
                };
                // The rendered trigger is wrapped in a script tag, so the response carries it as
                // JavaScript rather than as markup.
                using (HtmlTextWriter output = CreateHtmlTextWriter())
                {
                    output.Write(@"<script language=""javascript"" type=""text/javascript""> ");
                    trigger.Render(modalDialog, output);
                    output.Write(@"</script>");
                }
            } 
            else
            {
                this.AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.AwardEditEvaluateSupplierValidation.Value);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// With no existing evaluation for the supplier, a new one is created from the active
        /// evaluation questionnaire, or a warning is shown when none is active. An existing
        /// evaluation is opened for editing instead.
        /// </summary>
        private ActionResult SupplierEvaluation(string awardedSupplierCode)
        {
            GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetDataContract currentSupElement = GetCurrentSupplierEvaluation(awardedSupplierCode);
            if (currentSupElement == null)
            {
                GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetDataContract currentMasterQuest = GetCurrentActiveEvaluationQuest();
                if (currentMasterQuest != null)
                {
                    OpenSupplierEvaluationCreate(currentMasterQuest.UniqueIdentifier, awardedSupplierCode);
                }
                else
                {
                    this.AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.ReplyAnalysisEditEvaluateSupplierQuestValidation.Value);
                }
                
            } else
            {
                // The flag passed to OpenSupplierEvaluationEdit is true only for a Draft
                // evaluation; any other state opens it with false.
                if (currentSupElement.State == CompanyEvaluationInstanceStateDataContract.Draft)
                {
                    OpenSupplierEvaluationEdit(true, currentSupElement.UniqueIdentifier);
                }
                else
                {
                    OpenSupplierEvaluationEdit(false, currentSupElement.UniqueIdentifier);
                }
               
            }
            return new EmptyResult();
        }
    }
}
