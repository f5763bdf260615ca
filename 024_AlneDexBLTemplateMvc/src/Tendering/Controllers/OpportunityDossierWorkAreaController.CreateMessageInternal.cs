/*
 * Handles supplier-side actions on an opportunity dossier work area: creating a procedure message,
 * accepting or rejecting a negotiation invite, and registering to reply. Each action builds a
 * request from the current user context and the page Model, then calls the tendering service
 * client inside a using block. Depending on the outcome, it writes a redirect, re-renders the
 * reply list or posts a message to the panel. Every action returns an empty result, so output
 * reaches the browser only through the HTML writer or the message panel. Accept and reject share
 * RegisterNegotiationInviteDecision, which changes the in-memory reply list only after the service
 * reports success.
 */
using AlneDex.BLTemplate.Mvc.Authorization;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.Translator.Services.Contracts.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class OpportunityDossierWorkAreaController : OpportunityDossierWorkAreaControllerGenerated
    {

        /// <summary>
        /// Validation runs first, and the service is called only when validation returns no
        /// message. On success the browser is redirected to the message editor; otherwise the
        /// validation message goes to the panel.
        /// </summary>
        protected override System.Web.Mvc.ActionResult CreateMessageInternal()
        {
            // A null result means the message box name, PPI and request identifier passed the
            // check; any non-null message blocks creation.
            Fenlalio.CommonLibrary.Messages.IMessage resultMessage = ValidateIfCanCreateMessage(CreateMessageMessageBoxName, CreateMessagePPI, CreateMessageRequestUniqueIdentifier);
            if (resultMessage == null)
            {
                long messageId;
                System.Guid messageUID = new System.Guid();

                // The client is disposed before the redirect is written, so only the returned id
                // and unique identifier are carried out of this block.
                using (TenderingServiceClient client = new TenderingServiceClient())
                {
                    // The supplier PPI comes from the action parameter and the buyer PPI from the
                    // current contract notice. The side is fixed to Supplier, attachments are
                    // enabled, and ProcedureLink holds the raw URL of this request.
                    CreateMessageRequestMessage createMessageRequest = new CreateMessageRequestMessage(CurrentUserContext)
                    {
                        RequestUniqueIdentifier = CreateMessageRequestUniqueIdentifier,
                        SupplierPPI = CreateMessagePPI,
                        BuyerPPI = this.Model.CurrentContractNotice.Value.PPI.Value,
                        MessageSide = MessageOriginSideDataContract.Supplier,
                        OpportunityUniqueIdentifier = CreateMessageUniqueIdentifier,
                        MessageBoxUniqueName = CreateMessageMessageBoxName,
                        CompanyCode = this.CurrentUserContext.CurrentCompanyCode,
                        UserCode = this.CurrentUserContext.UserCode,
                        EnableAttachments = true,
                        ProcedureReference = this.Model.CurrentContractNotice.Value.RequestReference.Value,
                        ProcedureDescrition = this.Model.CurrentDossier.Value.Name.Value,
                        ProcedureLink = Request.RawUrl
                    };

                    CreateMessageResponseMessage createmessageResponse = client.CreateMessage(createMessageRequest);

                    messageId = createmessageResponse.MessageId;
                    messageUID = createmessageResponse.MessageUniqueIdentifier;
                }
                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    // Route values carry the new message's keys and the previous-context label and
                    // URL, which point back to this page. They also carry the dossier's unique
                    // identifier.
                    WriteRedirectToAction(
                        writer,
                        "Tendering",
                        "ProcedureMessage",
                        "Edit",
                        new Dictionary<string, object>()
                        {
                                { "Id", messageId },
                                { "UniqueIdentifier", messageUID },
                                { "PrevCtxLbl", CreateMessagePrevCtxLbl },
                                { "PrevCtxUrl", this.Model.CurrentUrl.Value },
                                { "OpportunityDossierUniqueIdentifier", this.Model.CurrentDossier.Value.UniqueIdentifier.Value }
                        },
                         false
                     );
                }
            }
            else
            {
                // The panel shows the text with the validation message's own type.
                AddMessageToPanel(resultMessage.MessageType, resultMessage.Text);
            }
            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Acceptance is refused with a warning only when the first notice limits replies to small
        /// companies and the model says the current company is not one. Any null or unset value on
        /// the way lets acceptance proceed. Example: limit true with IsSmallCompany false gives the
        /// warning; limit true with IsSmallCompany null registers the acceptance.
        /// </summary>
        protected override System.Web.Mvc.ActionResult AcceptNegotiationInviteInternal()
        {
            GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModel negotiationOccurence = null;
            // Only the first negotiation notice is checked. An empty list is treated as having
            // no notice.
            if (this.Model.NegotiationNoticesList != null && this.Model.NegotiationNoticesList.Value != null && this.Model.NegotiationNoticesList.Value.Any() && this.Model.NegotiationNoticesList.Value.First().Value != null)
            {
                negotiationOccurence = this.Model.NegotiationNoticesList.Value.First().Value;
            }
            if (negotiationOccurence != null && negotiationOccurence.LimitRepliesToSmallCompanies != null)
            {
                bool? limitRepliesToSCs = negotiationOccurence.LimitRepliesToSmallCompanies.Value;
                if (limitRepliesToSCs.HasValue)
                {
                    // The small-company lock is read from the notice's own value, which is known
                    // to be set here.
                    bool? isScValue = limitRepliesToSCs;
                    if (isScValue.Value && this.Model.IsSmallCompany != null)
                    {
                        bool? isSC = this.Model.IsSmallCompany.Value;
                        if (isSC.HasValue)
                        {
                            if (this.Model.IsSmallCompany.Value.Value == false)
                            {
                                AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.ProcedureLockedToSmallCompanies.Value);
                                return new System.Web.Mvc.EmptyResult();
                            }
                        }
                    }
                }
            }

            // Acceptance passes true; the reject action uses the same helper with false.
            RegisterNegotiationInviteDecision(AcceptNegotiationInviteNegotiationReplyUniqueIdentifier, true);
            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Rejection skips the small-company check and goes straight to the shared helper.
        /// </summary>
        protected override System.Web.Mvc.ActionResult RejectNegotiationInviteInternal()
        {
            RegisterNegotiationInviteDecision(RejectNegotiationInviteNegotiationReplyUniqueIdentifier, false);

            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Does nothing for a null or empty identifier. On service success it sets
        /// InvitationAccepted on the matching row, rebuilds the reply list element and renders the
        /// table. When the service fails or no row matches, nothing is rendered and no message is
        /// shown.
        /// </summary>
        private void RegisterNegotiationInviteDecision(string negotiationReplyUniqueIdentifier, bool decision)
        {
            if (!string.IsNullOrEmpty(negotiationReplyUniqueIdentifier))
            {
                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient serviceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    RegisterNegotiationInvitationDecisionRequestMessage requestMessage = new RegisterNegotiationInvitationDecisionRequestMessage(this.CurrentUserContext)
                    {
                        NegotiationReplyUniqueIdentifier = negotiationReplyUniqueIdentifier,
                        AcceptedBySupplier = decision
                    };

                    RegisterNegotiationInvitationDecisionResponseMessage responseMessage = serviceClient.RegisterNegotiationInvitationDecision(requestMessage);
                    // The local model changes only after the service confirms, so a failed call
                    // leaves the displayed state as it was.
                    if (responseMessage.Success)
                    {
                        var negotiationRepliesTable = this.Model.NegotiationReplyList.Value;
                        // Takes the first reply whose unique identifier equals the passed one,
                        // using exact string comparison.
                        AlneDex.Mvc.Marketplace.Tendering.Models.NegotiationReplySearchQueryResultSetModelValueNode foundReply = negotiationRepliesTable.FirstOrDefault(reply => reply.Value.UniqueIdentifier.Value == negotiationReplyUniqueIdentifier);
                        if (foundReply != null)
                        {
                            foundReply.Value.InvitationAccepted.Value = decision;
                            // The element is rebuilt after the model update so that the rendered
                            // table shows the new decision.
                            InitializeReplyListElement();
                            using (HtmlTextWriter writer = CreateHtmlTextWriter())
                            {
                                _tblReplyList.Render(writer);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The request is built before the deadline check. If the interest deadline has passed, the
        /// action stops with a warning. Otherwise it calls the service and, on success, marks
        /// interest as confirmed and picks one of three follow-ups from the DorviFen data in the
        /// response.
        /// </summary>
        protected override System.Web.Mvc.ActionResult RegisterToReplyInternal()
        {
            RegisterToReplyRequestMessage registerToReplyRequestMessage = new RegisterToReplyRequestMessage(CurrentUserContext)
            {
                OpportunityDossierId = this.Model.CurrentDossier.Value.Id.Value.Value,
                CurrentStep = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(this.Model.CurrentStep.Value)
            };

            // A missing deadline wrapper, or one holding no date, skips the check and lets
            // registration proceed. Example: a deadline earlier than DateTime.UtcNow shows the
            // warning and returns before any service call.
            if (this.Model.DeadlineToShowInterest.HasValue)
            {
                if (this.Model.DeadlineToShowInterest.Value.HasValue && this.Model.DeadlineToShowInterest.Value.Value < DateTime.UtcNow)
                {
                    // The translator wrapper supplies the screen text, with the English sentence
                    // as its default.
                    AddMessageToPanel(MessageType.Warning, new TranslatorValueWrapper()
                    {
                        ScreenCode = "BusinessLine.Tendering.TenderingMessages.RegisterToReplyIsNotAvailable",
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Register to reply is not available after the procedure is closed.")
                    }.Value);
                    return new System.Web.Mvc.EmptyResult();
                }
            }

            RegisterToReplyResponseMessage responseMessage = null;

            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                responseMessage = client.RegisterToReply(registerToReplyRequestMessage);
            }


            // A null or empty ErrorMessage counts as success; any other text is shown as a warning
            // instead.
            if (string.IsNullOrEmpty(responseMessage.ErrorMessage))
            {
                // The flag is set on the local model so that later rendering in this request sees
                // the confirmed interest.
                this.Model.CurrentDossier.Value.ConfirmedInterestInReplying.Value = true;
                var translatorsValue = new TranslatorValueWrapper()
                {
                    ScreenCode = "Global.Messages.ContractNoticeInterestConfirmed",
                    ScopeCode = SentenceTypeDataContract.Message,
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Interest successfully confirmed!")
                };

                // The success note is added straight to Messages rather than through
                // AddMessageToPanel.
                this.Messages.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewMessage()
                {
                    Text = translatorsValue.Value,
                    MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Success
                });

                // NeedsRedirectToDorviFen takes precedence. Otherwise a returned DorviFen becomes
                // the current step and RefresPageElements runs. With neither, the browser is sent
                // back to this work area's Index for the same dossier.
                if (responseMessage.NeedsRedirectToDorviFen)
                {
                    this.HandleDorviFen(AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(null, responseMessage.DorviFen), false);
                }
                else if (responseMessage.DorviFen != null)
                {
                    this.Model.CurrentStep.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(null, responseMessage.DorviFen);

                    RefresPageElements();
                }
                else
                {
                    //Refresh page
                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        WriteRedirectToAction(
                            writer,
                            "Tendering",
                            "OpportunityDossierWorkArea",
                            "Index",
                            new Dictionary<string, object>
                            {
                                {
                                    "DocUniqueIdentifier",
                                    this.Model.CurrentDossier.Value.UniqueIdentifier.Value
                                }
                            },
                            false
                        );
                    }
                }
            }
            else
            {
                // The service's own error text is shown unchanged, and the dossier's interest flag
                // stays as it was.
                AddMessageToPanel(MessageType.Warning, responseMessage.ErrorMessage);
            }

            return new System.Web.Mvc.EmptyResult();
        }
    }
}
