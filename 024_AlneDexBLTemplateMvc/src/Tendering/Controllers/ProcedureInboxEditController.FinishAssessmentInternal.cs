/*
 * Drives the finish and open steps of a procedure inbox assessment for the selected phase and
 * inbox. Each step first asks the tendering service to validate the assessment and then calls the
 * matching service operation. On success, it writes a redirect back to the Update action carrying
 * the inbox unique identifier and the phase id. Problems are reported by adding error messages to
 * the controller's Messages list, and both actions return an empty result because any redirect
 * goes through an HTML writer. Finishing also requires a nonconformity on disqualified envelopes,
 * while opening checks for an e-auction on the buyer dossier.
 */
using Fenlalio.CommonLibrary.Collections;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.AdvancedSearches;
using AlneDex.Mvc.Marketplace.CommonBusiness;
using AlneDex.Mvc.Marketplace.Economic.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.DataTable;
using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Messages;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Mvc.Marketplace.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Eauctions;
using AlneDex.Mvc.Marketplace.Procurements.BusinessLayer;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureInboxEditController : ProcedureInboxEditControllerGenerated
    {
        #region OverridenMethods        
        /// <summary>
        /// Finishes the assessment only when validation passes and the nonconformity check passes;
        /// otherwise it leaves error messages and writes no redirect.
        /// </summary>
        protected override ActionResult FinishAssessmentInternal()
        {
            // Passing true tells the service that this validation is for finishing, not opening;
            // any service error text is already added to Messages inside ValidateAssessment.
            var validationResult = this.ValidateAssessment(finishAssessment: true);

            // This check runs even when validation has failed, so the user can see both errors at
            // once.
            var hasNonConformity = this.CheckIfDisqualifiedEnvelopesHaveNonConformity();

            if (!hasNonConformity) 
            {
                this.Messages.Add(new MVCViewMessage { Text = BusinessLineSentences.TenderingMessages.DisqualifiedEnvelopesMustHaveNonConformity, MessageType = MessageType.Error });
            }

            // Both conditions must hold before the finish call is made; when either fails, the
            // action just returns the empty result with the queued messages.
            if (validationResult)
            {
                if (hasNonConformity)
                {
                    ((ProcedureDocumentControllerBaseBase<ProcedureInboxEditModel>)this).CurrentStep.GetActionParameterValue(ActionTypeName.FinishAssessment, "TargetState", default(bool?));

                    FinishProcedureAssessmentResponseMessage result = null;
                    using(TenderingServiceClient client = new TenderingServiceClient()){

                        FinishProcedureAssessmentRequestMessage request = new FinishProcedureAssessmentRequestMessage(this.CurrentUserContext);
                        request.OpeningPhaseID = Model.SelectedPhaseId.Value.Value;
                        // The finish request identifies the inbox by its unique identifier,
                        // whereas the validation, nonconformity and open requests use its numeric
                        // Id.
                        request.ProcedureInboxUID = Model.CurrentInbox.Value.UniqueIdentifier.Value;

                        // The model's current step is converted by the adapter into the service's
                        // step shape before being sent.
                        request.CurrentStep = ProcedureProfileModelsAdapter.Transform(this.Model.CurrentStep.Value);
                        result = client.FinishProcedureAssessment(request);

                    }

                    // A null response is treated the same as an unsuccessful one, so both fall
                    // through to the generic validation error.
                    if(result != null && result.Success){

                        using (var writer = CreateHtmlTextWriter())
                        {

                            // The redirect reopens the same inbox and phase in the Update action,
                            // for example docUniqueIdentifier plus the selected phase id.
                            Dictionary<string, object> arguments = new Dictionary<string, object>();
                            arguments.Add("docUniqueIdentifier", this.Model.CurrentInbox.Value.UniqueIdentifier.Value);
                            arguments.Add(PHASE_ID_ARGUMENT_NAME, Model.SelectedPhaseId.Value.Value);

                            // The success message is put on the panel before the redirect is
                            // written.
                            AddMessageToPanel(MessageType.Success, BusinessLineSentences.TenderingMessages.FinshAssessmentSucess);

                            WriteRedirectToAction(writer, AreaName, ControllerName, "Update", arguments, false);
                        }


                    }else{
                        this.Messages.Add(new MVCViewMessage { Text = BusinessLineSentences.TenderingMessages.ProcedureInboxAssessmentValidationError, MessageType = MessageType.Error });
                    }
                }
            }
            // The redirect has already been written through the writer when the call succeeded, so
            // an empty result is returned on every path.
            return new EmptyResult();
        }

        /// <summary>
        /// Returns true only for a non-null, successful service response; a null response counts as
        /// a missing nonconformity and triggers the error in FinishAssessmentInternal.
        /// </summary>
        private bool CheckIfDisqualifiedEnvelopesHaveNonConformity()
        {
            bool result = false;
            using (var client = new TenderingServiceClient())
            {
                CheckIfDisqualifiedEnvelopesHaveNonConformityRequestMessage request =
                    new CheckIfDisqualifiedEnvelopesHaveNonConformityRequestMessage(this.CurrentUserContext);

                request.PhaseId = Model.SelectedPhaseId.Value.Value;
                request.InboxId = Model.CurrentInbox.Value.Id.Value.Value;

                var response = client.CheckIfDisqualifiedEnvelopesHaveNonConformity(request);

                result = response != null && response.Success;
            }

            return result;
        }

        /// <summary>
        /// Reopens the assessment after validation; unlike finishing, it adds no error message when
        /// the open call itself fails.
        /// </summary>
        protected override ActionResult OpenAssessmentInternal()
        {
            // Passing false asks the service to validate for reopening rather than finishing.
            var validationResult = this.ValidateAssessment(finishAssessment: false);
            
            if(validationResult)
            {

                ((ProcedureDocumentControllerBaseBase<ProcedureInboxEditModel>)this).CurrentStep.GetActionParameterValue(ActionTypeName.OpenAssessment, "TargetState", default(bool?));

                OpenProcedureAssessmentResponseMessage result =null;
                using (var client = new TenderingServiceClient())
                {
                    OpenProcedureAssessmentRequestMessage request =
                        new OpenProcedureAssessmentRequestMessage(this.CurrentUserContext);

                    request.OpeningPhaseID = Model.SelectedPhaseId.Value.Value;
                    request.InboxID = Model.CurrentInbox.Value.Id.Value.Value;

                   
                    request.CurrentStep = ProcedureProfileModelsAdapter.Transform(this.Model.CurrentStep.Value);

                    result = client.OpenProcedureAssessment(request);

                }

                // The e-auction lookup and the redirect happen only after a successful open.
                if(result != null && result.Success){

                    GetEAuctionExistsByBuyerDossierUniqueIdentifierResponseMessage eauctionResult = null;

                    using (EauctionsServiceClient eauctionClient = new AlneDex.Services.Marketplace.Contracts.Eauctions.EauctionsServiceClient())
                    {
                        // Looks up by the inbox's buyer dossier unique identifier whether an
                        // e-auction exists, so the user can be warned after reopening.
                        eauctionResult = eauctionClient.GetEAuctionExistsByBuyerDossierUniqueIdentifier(new GetEAuctionExistsByBuyerDossierUniqueIdentifierRequestMessage(this.CurrentUserContext)
                        {
                            QueryParameters = new GetEAuctionExistsByBuyerDossierUniqueIdentifierQueryParametersDataContract
                            {
                                BuyerDossierUniqueIdentifier = (string)Model.CurrentInbox.Value.BuyerDossierUniqueIdentifier
                            }
                        });
                    }

                    using (var writer = CreateHtmlTextWriter())
                    {
                        Dictionary<string, object> arguments = new Dictionary<string, object>();
                        arguments.Add("docUniqueIdentifier", this.Model.CurrentInbox.Value.UniqueIdentifier.Value);
                        arguments.Add(PHASE_ID_ARGUMENT_NAME, Model.SelectedPhaseId.Value.Value);

                        // Every link of the response chain is checked, so a null response or null
                        // query result simply produces no warning.
                        if (eauctionResult != null && eauctionResult.QueryResult != null && eauctionResult.QueryResult.HasEAuction)
                        {
                            // The warning travels as a redirect argument in the form "text|Error",
                            // joining the message text and the message type name with a pipe.
                            arguments.Add("Messages", BusinessLineSentences.EauctionsMessages.EAuctionOpenAssessmentWarningMessage.Value + "|" + MessageType.Error.ToString());
                        }

                        WriteRedirectToAction(writer, AreaName, ControllerName, "Update", arguments, false);
                    }

                }
            }

            // As with finishing, the response is the written redirect, or only the queued messages
            // when nothing was written.
            return new EmptyResult();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Returns false only when the service responds, reports failure, and supplies a non-empty
        /// error message, which is then shown; a null response or a failure without text counts as
        /// valid.
        /// </summary>
        private bool ValidateAssessment(bool finishAssessment)
        {
            bool result = false;
            using (var client = new TenderingServiceClient())
            {
                ValidateAssessmentRequestMessage request =
                    new ValidateAssessmentRequestMessage(this.CurrentUserContext);

                request.PhaseId = Model.SelectedPhaseId.Value.Value;
                request.InboxId = Model.CurrentInbox.Value.Id.Value.Value;
                request.FinishAssessment = finishAssessment;

                var response = client.ValidateAssessment(request);

                if (response != null && !response.Success && !string.IsNullOrEmpty(response.ErrorMessage))
                {
                    this.Messages.Add(new MVCViewMessage { Text = response.ErrorMessage, MessageType = MessageType.Error });
                }
                else
                {
                    // Reached for a successful response, a null response, or a failure with an
                    // empty error message.
                    result = true;
                }
            }

            return result;
        }
        #endregion

    }
}
