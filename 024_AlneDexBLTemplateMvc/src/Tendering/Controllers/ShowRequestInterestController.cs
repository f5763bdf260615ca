/*
 * Records a supplier's interest or lack of interest in a contract notice through the tendering
 * service, then reports the outcome on the shared Model. SendFeedbackInternal checks the feedback
 * text unless the user chose to send without feedback. It then picks SupplierInterested or
 * SupplierNotInterested from the current perspective. Both build the same request and differ only
 * in interest type and in what they write back to the Model. On success a translated confirmation
 * is stored in Model.Message and the modal closes through the opener callback. Failures add a
 * warning to the panel and return an empty result so the modal stays open.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class ShowRequestInterestController : ShowRequestInterestControllerGenerated
    {
        /// <summary>
        /// Sends a NotInterested request with the current feedback text and returns true only when
        /// the service accepts it.
        /// </summary>
        private bool SupplierNotInterested()
        {
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                ShowInterestOnProcedureRequestMessage request = new ShowInterestOnProcedureRequestMessage(UserContext.CurrentUserContext);
                request.ContractNoticeUniqueIdentifier = this.Model.ContractNoticeUniqueIdentifier.Value;
                request.SupplierInterestType = RelatedPPIStateDataContract.NotInterested;
                request.SupplierFeedbackMessage = this.Model.SupplierFeedbackAnswer.Value;
                var response = client.ShowInterestOnProcedure(request);

                // Error code 1002 is compared in its string form and checked before Success. It
                // clears HasOpportunityAccess without adding a warning, and the caller then
                // returns an empty result.
                if(Convert.ToString(response.ErrorCode) == "1002")
                {
                    this.Model.HasOpportunityAccess.Value = false;
                    return false;
                }
                else if (!response.Success)
                {
                    AddMessageToPanel(MessageType.Warning, response.ErrorMessage);
                    return false;
                }
            }

            // Reached only on success, after the client is disposed. A failed call leaves the
            // previous interest state unchanged.
            this.Model.OpportunityDossierInterestState.Value = RelatedPPIStateDataContract.NotInterested;
            
            return true;
        }

        /// <summary>
        /// Sends an Interested request. On success it also keeps the dossier identifier and the
        /// step metadata built from the response, so the result can be shown to the supplier.
        /// </summary>
        private bool SupplierInterested()
        {
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                ShowInterestOnProcedureRequestMessage request = new ShowInterestOnProcedureRequestMessage(UserContext.CurrentUserContext);
                request.ContractNoticeUniqueIdentifier = this.Model.ContractNoticeUniqueIdentifier.Value;
                request.SupplierInterestType = RelatedPPIStateDataContract.Interested;
                request.SupplierFeedbackMessage = this.Model.SupplierFeedbackAnswer.Value;
                var response = client.ShowInterestOnProcedure(request);

                // Unlike the not-interested path, every failure here, including code 1002, becomes
                // a warning on the panel.
                if (!response.Success)
                {
                    AddMessageToPanel(MessageType.Warning, response.ErrorMessage);
                    return false;
                }
                
                // Show supplier the result of the Interest on the Procedure.
                var stepMetaData = ProcedureProfileModelsAdapter.Transform(null, response.DorviFen);
                
                // These three Model values are written only when Success is true, so a rejected
                // request keeps the earlier dossier data.
                this.Model.OpportunityDossierInterestState.Value = RelatedPPIStateDataContract.Interested;
                this.Model.InterestDossierUniqueIdentifier.Value = response.DossierUniqueIdentifier;
                this.Model.InterestStepMetaData.Value = stepMetaData;
            }
            return true;
        }

        protected override ActionResult SendFeedbackInternal(FormCollection frmData)
        {
            // Reset on every submission so that only a 1002 response during this request can turn
            // access off.
            this.Model.HasOpportunityAccess.Value = true;

            /* Send feedback w/o feedback means no verification of feedback text */
            bool checkFeedback = this.SendFeedbackWithoutFeedback.HasValue ? !this.SendFeedbackWithoutFeedback.Value : false;
            // The check runs only when SendFeedbackWithoutFeedback has the value false. With a
            // null flag the check is off, so an empty answer is still sent.
            bool canSendFeedback = true;

            // Sending without feedback means to clean the feedback.
            if (this.SendFeedbackWithoutFeedback != null && this.SendFeedbackWithoutFeedback.Value)
            {
                // The service then receives an empty feedback message rather than whatever text
                // the form held.
                this.Model.SupplierFeedbackAnswer.Value = string.Empty;
            }

            // The feedback check fails when the answer has no value at all or its string is
            // null or empty.
            if (checkFeedback && (!this.Model.SupplierFeedbackAnswer.HasValue || string.IsNullOrEmpty(this.Model.SupplierFeedbackAnswer.Value)))
            {
                canSendFeedback = false;
            }

            if (canSendFeedback)
            {
                // If the perspective is neither of the two known values, no service call is made.
                // The code still falls through to the success message and closes the modal.
                if (this.Model.CurrentPerspective == ShowRequestInterestPerspectiveEnum.ShowInterestPerspective)
                {

                    try
                    {
                        // A false result means a warning was already added, or access was cleared.
                        // Returning an empty result keeps the modal open.
                        if (!this.SupplierInterested())
                        {
                            return new EmptyResult();
                        }
                    }
                    catch (Exception exception)
                    {
                        // Only this exception message, matched as a substring, becomes a "create a
                        // team" warning. Any other exception is rethrown.
                        if (exception.Message.Contains("procTeamSupplier is null"))
                        {
                            var value = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.TenderingMessages.OpportunityDossierWorkAreaCreateReplyTeamValidationExists", ScopeCode = SentenceTypeDataContract.DomainSpecificMessage, DefaultValue = new StringValueWrapper("You need to create a Team.") };
                            AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, value.Value);
                            return new EmptyResult();
                        }
                        else
                        {
                            throw exception;
                        }
                    }
                }
                else if (this.Model.CurrentPerspective == ShowRequestInterestPerspectiveEnum.ShowNotInterestedPerspective && !this.SupplierNotInterested())
                {
                    return new EmptyResult();
                }

                // When sending without feedback, the confirmation text depends on the perspective.
                // Otherwise the generic "feedback sent" text is used.
                if (this.SendFeedbackWithoutFeedback != null && this.SendFeedbackWithoutFeedback.Value)
                {
                    if (this.Model.CurrentPerspective == ShowRequestInterestPerspectiveEnum.ShowInterestPerspective)
                    {
                        var value = new TranslatorValueWrapper() { ScreenCode = "Global.Messages.ContractNoticeInterestConfirmed", ScopeCode = SentenceTypeDataContract.DomainSpecificMessage, DefaultValue = new StringValueWrapper("Interest successfully confirmed!") };
                        // The format string uses only its first argument, so the message is just
                        // the translated text and MessageType.Success does not appear in it.
                        this.Model.Message.Value = string.Format("{0}", value.Value, MessageType.Success);
                    }
                    else if (this.Model.CurrentPerspective == ShowRequestInterestPerspectiveEnum.ShowNotInterestedPerspective)
                    {
                        var value = new TranslatorValueWrapper() { ScreenCode = "Global.Messages.ContractNoticeNoInterestConfirmed", ScopeCode = SentenceTypeDataContract.DomainSpecificMessage, DefaultValue = new StringValueWrapper("No interest successfully confirmed!") };
                        this.Model.Message.Value = string.Format("{0}", value.Value, MessageType.Success);
                    }
                }
                else
                {
                    var value = new TranslatorValueWrapper() { ScreenCode = "Global.Messages.FeedbackSuccesfullySent", ScopeCode = SentenceTypeDataContract.DomainSpecificMessage, DefaultValue = new StringValueWrapper("Your feedback was successfully sent!") };
                    this.Model.Message.Value = string.Format("{0}", value.Value, MessageType.Success);
                }

                // Reached only after the chosen service call succeeded or no call was made.
                return CloseModalAndCallOpenerCallBackAction();
            }
            else
            {
                // Reached when the feedback check was on and the answer was missing or empty.
                // Nothing is sent to the service.
                var value = new TranslatorValueWrapper() { ScreenCode = "Global.Messages.FeedbackWriteMessage", ScopeCode = SentenceTypeDataContract.DomainSpecificMessage, DefaultValue = new StringValueWrapper("Please, write a message!") };
                AddMessageToPanel(MessageType.Warning, value.Value);
                return new EmptyResult();
            }
        }
    }
}
