/*
 * Handles the reply-edit actions that change a reply's originating company, create an external
 * reply or a counter proposal, submit a counter proposal, and withdraw one. Each action reads the
 * shared Model (CurrentReply, OriginatorCompany, BuyerDossierUniqueIdentifier), builds a request
 * message carrying the current user context, and calls a service client inside a using block so
 * the client is disposed. The outcome is written through an HtmlTextWriter as a rendered fragment
 * or a redirect, or added as a panel or view message, so every action returns an EmptyResult.
 * Submitting a counter proposal locks the questionnaire first when it is not already locked, and
 * it stops if that lock fails.
 */
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Marketplace.Contracts.ReferenceData;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Messages;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.Tendering;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.DocumentsManager;
using AlneDex.Services.Marketplace.Contracts.References;
using AlneDex.Mvc.Marketplace.References.Models.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Tendering.Enums;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;


/// <summary>
/// Controller of page to edit entity of the type: ReplyHeader.
/// Note that this file is specific for a BL and only generated the first time this interface was created. This file can be customized as necessary.
/// </summary>
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Controller of page to edit entity of the type: ReplyHeader
    /// </summary>
    public partial class ProcedureReplyEditController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureReplyEditControllerGenerated, IMVCViewFlatTreeController
    {
        /// <summary>
        /// Will update the company node with the company data for that company code and will
        /// clear the header reply information
        /// </summary>
        /// <param name="newCompanyCode"></param>
        /// <returns></returns>
        private ActionResult UpdateOriginatorParty(string newCompanyCode)
        {
            //1 There is no reply in edition, we are changing the company of the reply (we are asociating the reply to a different company)

            using (ReferencesServiceClient refSClient = new ReferencesServiceClient())
            {
                // Looks up the chosen company by its code through the references service, so the
                // model holds the full company record rather than just the code.
                GetCompanyRefByCodeRequestMessage getCompanyRequest = new GetCompanyRefByCodeRequestMessage(this.CurrentUserContext);
                getCompanyRequest.Code = newCompanyCode;

                GetCompanyRefByCodeResponseMessage responseCompanyRequest = refSClient.GetCompanyRefByCode(getCompanyRequest);

                // If the lookup returns null, OriginatorCompany keeps its previous value, and step
                // 2 then sends that earlier company to the tendering service.
                if (responseCompanyRequest != null)
                {
                    // The adapted company replaces the model's originator value, and the update
                    // request and the rendered table below both read it.
                    Model.OriginatorCompany.Value = ReferencesModelsAdapter.Transform(null, responseCompanyRequest.QueryResult);
                }
            }

            //2 If there is  a reply in edition we must update it with the editted values
            if (Model.CurrentPerspective != ProcedureReplyEditPerspectiveEnum.CreateReply)
            {
                // In the CreateReply perspective there is no stored reply yet, so only the model
                // changes. In every other perspective the change is also sent to the tendering
                // service.
                using (TenderingServiceClient tsClient = new TenderingServiceClient())
                {
                    UpdateReplyOriginatorPartyRequestMessage replyUpdatePartyMessage = new UpdateReplyOriginatorPartyRequestMessage(this.CurrentUserContext);
                    // Reads the numeric reply id through three levels of value wrappers, so a
                    // reply outside CreateReply is expected to already have an id.
                    replyUpdatePartyMessage.ReplyId = Model.CurrentReply.Value.Id.Value.Value;
                    // The company is converted back from the view model into the service shape, so
                    // the service receives whatever step 1 left in OriginatorCompany.
                    replyUpdatePartyMessage.NewCompany = ReferencesModelsAdapter.Transform(Model.OriginatorCompany.Value);

                    UpdateReplyOriginatorPartyResponseMessage updatePartyResponse = tsClient.UpdateReplyOriginatorParty(replyUpdatePartyMessage);

                    // Only a non-null, successful response updates the model. Otherwise the
                    // reply's version number and owner code stay as they were.
                    if (updatePartyResponse != null && updatePartyResponse.Success)
                    {
                        // Copies the version number returned by the service, keeping the model's
                        // version in step with the stored reply after the change.
                        Model.CurrentReply.Value.VersionNumber.Value = updatePartyResponse.ProcedureReplyVersionNumber;
                        // The owner code comes from the company that was sent in the request, not
                        // from the response.
                        Model.CurrentReply.Value.OwnerCompanyCode.Value = replyUpdatePartyMessage.NewCompany.Code;
                    }
                }
            }
            //Render the page
            using (HtmlTextWriter tw = CreateHtmlTextWriter())
            {
                // Re-initializes the replying-authority element before rendering, so the table is
                // rebuilt from the updated OriginatorCompany.
                this.InitializeReplyingAuthorityP2GenReplyingAuthorityElement();
                _fdsReplyingAuthorityP2GenTblReplyingAuthority.Render(tw);
            }

            // The fragment has already been written through the writer, so no view is returned.
            return new EmptyResult();
        }

        /// <summary>
        /// Handler for operation DoCreateExternalReply of the page 
        /// </summary>
        /// <param name="frmData"></param>
        /// <returns></returns>
        protected override ActionResult DoCreateExternalReplyInternal(FormCollection frmData)
        {
            // A null or empty company code means no reply authority was chosen. A validation error
            // is added and no service call or redirect happens.
            if (string.IsNullOrEmpty(Model.OriginatorCompany.Value.Code.Value))
            {
                //The authority of reply wasn't selected, error
                base.AddValidationErrorMessage(TenderingMessages.ProcedureReplyEditDoCreateExternalReplyAuthorityValidation.Value);
            }

            else
            {
                using (TenderingServiceClient client = new TenderingServiceClient())
                {
                    CreateExternalProcedureReplyRequestMessage msg = new CreateExternalProcedureReplyRequestMessage(this.CurrentUserContext);

                    // Appends a suffix to the reference and uses the result as the name too. For
                    // example, reference "R-12" becomes "R-12_EXT" for both fields. The model is
                    // changed before the service call is made.
                    Model.CurrentReply.Value.Reference.Value += "_EXT";
                    Model.CurrentReply.Value.Name.Value = Model.CurrentReply.Value.Reference.Value;
                    //Pass the reply create to the service
                    msg.ReplyToCreate = TenderingModelsAdapter.Transform(Model.CurrentReply.Value);
                    // Sends the selected originator company alongside the reply so the service can
                    // attach the new reply to it.
                    msg.OriginatorCompany = ReferencesModelsAdapter.Transform(Model.OriginatorCompany.Value);
                    //Request to create a new reply
                    CreateExternalProcedureReplyResponseMessage response = client.CreateExternalProcedureReply(msg);

                    // The info message is queued as soon as the create call returns. The redirect
                    // parameters then read the new reply's identifier from that response.
                    base.AddMessageToPanel(MessageType.Info, this.BuildEntitiesSuccessMessages("Marketplace.Tendering.ProcedureReply", "Reply", 2));

                    Dictionary<string, object> parameters = new Dictionary<string, object>();
                    parameters.Add("DocUniqueIdentifier", response.CreatedReplyUniqueIdentifier);

                    //Redirect to edit the new reply
                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        // Redirects to the Update action of ProcedureReplyEdit with the new
                        // reply's identifier, so the created external reply opens for editing.
                        base.WriteRedirectToAction(writer, "Tendering", "ProcedureReplyEdit", "Update", parameters, false);
                    }
                }
            }

            return new EmptyResult();
        }
        /// <summary>
        ///Handler for operation DoCreateCounterReply of the page 
        /// </summary>
        /// <param name="frmData"></param>
        /// <returns></returns>
        protected override ActionResult DoCreateCounterReplyInternal(FormCollection frmData)
        {

            //Response received from the service
            CreateCounterProposalReplyEventResponseMessage createCounterProposalResponseMesage = null;

            //Call server to create the counter proposal
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                CreateCounterProposalReplyEventRequestMessage createCounterProposalMessage = new CreateCounterProposalReplyEventRequestMessage(this.CurrentUserContext);
                // Identifies the reply analysis being counter-proposed, taken from the model
                // rather than the posted form data.
                createCounterProposalMessage.ReplyAnalysisToCounterProposeUniqueIdentifier = Model.RepAnalToCPUniqueIdentifier.Value;
                // Both the reply name and the reply reference take the current reply's Reference
                // value.
                createCounterProposalMessage.ReplyName = Model.CurrentReply.Value.Reference.Value;
                createCounterProposalMessage.ReplyReference = Model.CurrentReply.Value.Reference.Value;
                createCounterProposalMessage.NotesToCounterPropose = Model.CurrentReply.Value.Notes.Value;
                createCounterProposalMessage.ProfileDocUniqueName = Model.CurrentReply.Value.ProfileDocUniqueName.Value;
                // Asks the service to leave the new counter proposal in edition, which fits the
                // redirect to the Update page on success.
                createCounterProposalMessage.LeaveCounterProposalInEdition = true;
                createCounterProposalMessage.CreatorUserCode = this.CurrentUserContext.UserCode;
                createCounterProposalResponseMesage = client.CreateCounterProposalReplyEvent(createCounterProposalMessage);
            }

            // On success, the browser is redirected to edit the newly created counter-proposal
            // reply. On failure, an error panel message is added and the page stays.
            if (createCounterProposalResponseMesage.Sucess)
            {
                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    Dictionary<string, object> parameters = new Dictionary<string, object>();
                    parameters.Add("DocUniqueIdentifier", createCounterProposalResponseMesage.CreatedReplyUniqueIdentifier);
                    base.WriteRedirectToAction(writer, "Tendering", "ProcedureReplyEdit", "Update", parameters, false);
                }
            }
            else
            {
                // The error text is resolved from the response's error message, with the
                // response's default error message passed as the fallback.
                base.AddMessageToPanel(MessageType.Error, GetGlobalSentenceValue(createCounterProposalResponseMesage.ErrorMessage, createCounterProposalResponseMesage.DefaultErrorMessage));
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Submits the current counter-proposal reply after making sure its questionnaire is
        /// locked, then redirects to the buyer work area.
        /// </summary>
        protected override ActionResult SubmitCounterProposalInternal(FormCollection frmData)
        {
            // Locking runs when QuestionnaireLocked is null or false. Only an explicit true skips
            // it.
            if (Model.CurrentReply.Value.Data.Value.QuestionnaireLocked.HasValue == false || Model.CurrentReply.Value.Data.Value.QuestionnaireLocked.Value != true)
            {
                //Lock questionnaire before submiting proposal
                LockQuestionnaireViewModelsDataJSONStringBusinessItemValues = SubmitCounterProposalViewModelsDataJSONStringBusinessItemValues;
                // Copies the JSON values posted with this submit for business items and price-list
                // lines into the lock operation's properties, so the lock step has the same data.
                LockQuestionnaireViewModelsDataJSONPricelistLineValues = SubmitCounterProposalViewModelsDataJSONPricelistLineValues;
                // A false result from the lock helper ends the action before anything is
                // submitted. Any messages from the lock helper stay on the page.
                if (this.LockQuestionnaireInternalAux() == false)
                {
                    //Validation problem appeared
                    return new EmptyResult();
                }
            }

            SubmitCounterProposalResponseMessage response = null;
            //Chama o serviço
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                SubmitCounterProposalRequestMessage request = new SubmitCounterProposalRequestMessage(this.CurrentUserContext);
                // The service identifies the counter proposal by the reply's unique identifier.
                request.ReplyUniqueIdentifier = Model.CurrentReply.Value.UniqueIdentifier.Value;
                response = client.SubmitCounterProposal(request);
            }

            // On success, redirects to the buyer work area for the dossier. The Messages parameter
            // is "text|Success", so a message text of "Done" is sent as "Done|Success".
            if (response.Success)
            {
                using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
                {
                    //Sets redirect
                    Dictionary<string, object> parameters = new Dictionary<string, object>();
                    parameters.Add("Messages", string.Format("{0}|Success", TenderingMessages.SubmissionCounterProposalSuccess.Value));
                    parameters.Add("DocUniqueIdentifier", Model.BuyerDossierUniqueIdentifier.Value);
                    base.WriteRedirectToAction(writer, "Tendering", "BuyerWorkArea", "Index", parameters, false);
                }
            }
            else
            {
                //Fail message
                Messages.Add(new MVCViewMessage() { MessageType = MessageType.Error, Text = TenderingMessages.SubmissionCounterProposalError.Value });
            }

            // On failure, the error is held in Messages and no redirect is written.
            return new EmptyResult();
        }

        /// <summary>
        /// Does not remove the reply. It asks the service to change the counter proposal's state.
        /// </summary>
        protected override ActionResult DeleteInternal(FormCollection frmData)
        {
            ProcedureReplyCounterProposalChangeStateResponseMessage response = null;
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                ProcedureReplyCounterProposalChangeStateRequestMessage request = new ProcedureReplyCounterProposalChangeStateRequestMessage(this.CurrentUserContext);
                request.ProcedureReplyUniqueIdentifier = Model.CurrentReply.Value.UniqueIdentifier.Value;
                // The target state is WITHDRAWED, as the contract names it.
                request.ProcedureReplyStateEnum = AlneDex.Services.Marketplace.Contracts.Tendering.ReplyStateDataContract.WITHDRAWED;

                response = client.ProcedureReplyCounterProposalChangeState(request);
            }

            // Uses the same success pattern as submission: a "text|Success" message and a redirect
            // to the buyer work area for the dossier. Otherwise an error view message is added.
            if (response.Sucess)
            {
                using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
                {
                    //Sets redirect
                    Dictionary<string, object> parameters = new Dictionary<string, object>();
                    parameters.Add("Messages", string.Format("{0}|Success", TenderingMessages.DeleteCounterProposalSuccess.Value));
                    parameters.Add("DocUniqueIdentifier", Model.BuyerDossierUniqueIdentifier.Value);
                    base.WriteRedirectToAction(writer, "Tendering", "BuyerWorkArea", "Index", parameters, false);
                }
            }
            else
            {
                //Fail message
                Messages.Add(new MVCViewMessage() { MessageType = MessageType.Error, Text = TenderingMessages.DeleteCounterProposalError.Value });
            }

            return new EmptyResult();
        }
    }
}
