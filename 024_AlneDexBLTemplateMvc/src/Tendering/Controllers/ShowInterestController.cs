using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Services;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Documents;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Data;
using Fenlalio.Translator.Services.Contracts.Translation;
using ScopeCodeEnum = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Represents a controller that process a show interest perspective
    /// on a contract notice
    /// </summary>
    public class ShowInterestController : ShowInterestControllerGenerated
    {
        /// <summary>
        /// The base initialisation runs first so that the text area element exists before its
        /// placeholder is replaced.
        /// </summary>
        public override void InitializeSupplierFeedbackMessageElement()
        {
            base.InitializeSupplierFeedbackMessageElement();

            // The base call may leave the element unset. In that case no placeholder is applied
            // and nothing is thrown.
            if (_txaSupplierFeedbackMessage != null)
            {
                // The placeholder comes from the translated help text rather than a fixed string,
                // so it follows the page language.
                _txaSupplierFeedbackMessage.PlaceHolder = new StringValueWrapper(BusinessLineSentences
                    .TenderingMessages.ShowInterestHelpText.Value);
            }
        }

        /// <summary>
        /// Notifies the Marketplace that the supplier is not interested on
        /// the dossier
        /// </summary>
        private ActionResult SupplierNotInterested()
        {
            // Creates a service client
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                // Creates a show interest request message
                ShowInterestOnProcedureRequestMessage request =
                    new ShowInterestOnProcedureRequestMessage(UserContext.CurrentUserContext)
                    {
                        // Contract notice unique identifier
                        ContractNoticeUniqueIdentifier = Model.ContractNoticeUniqueIdentifier.Value,
                        // No Interest 
                        SupplierInterestType = RelatedPPIStateDataContract.NoInterest,
                        // Supplier feedback answer
                        SupplierFeedbackMessage = Model.SupplierFeedbackAnswer.Value,
                        // Conditional that send the feedback to the buyer
                        ShouldSendFeedback = (bool)(Model.SendToBuyer.HasValue && Model.SendToBuyer.Value == true)
                    };

                // Calls the backend service
                ShowInterestOnProcedureResponseMessage response = client.ShowInterestOnProcedure(request);

                // An error code of 1002 is matched as text after Convert.ToString. It only clears
                // the access flag and returns before the Success check. So no error message is set
                // and the interest state keeps its earlier value.
                if (Convert.ToString(response.ErrorCode) == "1002")
                {
                    // The view reads this flag after the call. SendFeedbackInternal sets it back
                    // to true before each submission, so this false lasts for one request only.
                    Model.HasOpportunityAccess.Value = false;

                    // The caller ignores this result. Only the model changes above reach the page.
                    return new EmptyResult();
                }

                // Checks if the response was a success
                if (!response.Success)
                {
                    // Sets the response message
                    Model.Message.Value = response.ErrorMessage;
                    // Sets the message type
                    Model.MessageType.Value = (int)MessageType.Error;

                    // Returns an empty result
                    return new EmptyResult();
                }
            }

            // Sets the supplier procedure profile interest state
            Model.OpportunityDossierInterestState.Value = RelatedPPIStateDataContract.NoInterest;

            // Returns an empty result
            return new EmptyResult();
        }

        /// <summary>
        /// Notifies the Marketplace that the supplier is interested on
        /// the dossier
        /// </summary>
        private ActionResult SupplierInterested()
        {
            // Creates a service client
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                // Creates a show interest request message
                ShowInterestOnProcedureRequestMessage request =
                    new ShowInterestOnProcedureRequestMessage(UserContext.CurrentUserContext)
                    {
                        // Contract notice unique identifier
                        ContractNoticeUniqueIdentifier = Model.ContractNoticeUniqueIdentifier.Value,
                        // Interested 
                        SupplierInterestType = RelatedPPIStateDataContract.Interested,
                        // Supplier feedback answer
                        SupplierFeedbackMessage = Model.SupplierFeedbackAnswer.Value,
                        // Conditional that send the feedback to the buyer
                        ShouldSendFeedback = (bool)(Model.SendToBuyer.HasValue && Model.SendToBuyer.Value == true)
                    };

                // Calls the backend service
                ShowInterestOnProcedureResponseMessage response = client.ShowInterestOnProcedure(request);

                // Checks if the response was a success
                if (!response.Success)
                {
                    // Sets the response message
                    Model.Message.Value = response.ErrorMessage;
                    // Sets the message type
                    Model.MessageType.Value = (int)MessageType.Error;

                    // Returns an empty result
                    return new EmptyResult();
                }

                // Transforms the response next step into a StepMetaDataModel
                StepMetaDataModel dorviFen = ProcedureProfileModelsAdapter.Transform(null, response.DorviFen);

                // Sets the supplier procedure profile interest state
                Model.OpportunityDossierInterestState.Value = RelatedPPIStateDataContract.Interested;

                // Sets the dossier unique identifier
                Model.InterestDossierUniqueIdentifier.Value = response.DossierUniqueIdentifier;

                // Sets the interest step meta data
                Model.InterestStepMetaData.Value = dorviFen;
            }

            // Returns an empty result
            return new EmptyResult();
        }

        /// <summary>
        /// Sends the interest feedback to the Marketplace
        /// </summary>
        protected override ActionResult SendFeedbackInternal(FormCollection frmData)
        {
            // The access flag is reset at the start of every submission. A false value left by an
            // earlier 1002 response would otherwise stick even when the next call succeeds.
            Model.HasOpportunityAccess.Value = true;

            // Identifies if the user tried to send the feedback to the buyer 
            bool feedbackWasSent = (bool)(Model.SendToBuyer.HasValue && Model.SendToBuyer.Value == true);
            // Identifies if the validRun condition
            bool validRun = true;

            // The submission is rejected only when the supplier chose to send feedback and the
            // answer has no value or no text. Choosing not to send never blocks the call,
            // even with an empty answer.
            if ((feedbackWasSent)
                && (!Model.SupplierFeedbackAnswer.HasValue
                || string.IsNullOrEmpty(Model.SupplierFeedbackAnswer.Value)))
            {
                // When this is false, no backend call is made. The "write a message" prompt at the
                // end is shown instead, and the modal stays open.
                validRun = false;
            }

            // This runs after validation and before either backend call. A typed answer that the
            // supplier chose not to send therefore goes to the service as an empty string.
            if (!feedbackWasSent)
            {
                // Both request builders copy this value into SupplierFeedbackMessage, so it must
                // be cleared here rather than after the call.
                Model.SupplierFeedbackAnswer.Value = string.Empty;
            }

            // Checks if the valid run me condition
            if (validRun)
            {
                // Identifies the perspective
                if (Model.CurrentPerspective == ShowInterestPerspectiveEnum.ShowInterestPerspective)
                {
                    // Calls the "interest" internal method
                    try
                    {
                        // The result is discarded. SupplierInterested reports only through the
                        // model, setting the interest state, dossier identifier and next step from
                        // the response.
                        SupplierInterested();
                    }
                    catch (Exception ex)
                    {
                        // The missing-team case is recognised only by this exact text inside the
                        // exception message. If the service words it differently, the exception
                        // falls through to the rethrow below.
                        if (ex.Message.Contains("procTeamSupplier is null"))
                        {
                            // No Team Validation
                            TranslatorValueWrapper ValidateTeamExists = new TranslatorValueWrapper
                            {
                                // Screen Code
                                ScreenCode = "BusinessLine.Tendering.TenderingMessages.OpportunityWorkAreaCreateReplyTeamValidationExists",
                                // Scope Code
                                ScopeCode = ScopeCodeEnum.WebPage,
                                // Default Value
                                DefaultValue = new StringValueWrapper("You need to create a Team.")
                            };

                            // The team error goes to the message panel and the modal stays open.
                            // The success message and the opener callback are both skipped.
                            AddMessageToPanel(MessageType.Error, ValidateTeamExists.Value);

                            // Returning here leaves OpportunityDossierInterestState unchanged,
                            // because SupplierInterested threw before assigning it.
                            return new EmptyResult();
                        }

                        // Any other exception from the interested call leaves this action.
                        throw ex;
                    }
                }
                else if (Model.CurrentPerspective == ShowInterestPerspectiveEnum.ShowNotInterestedPerspective)
                {
                    // Calls the "not interested" internal method
                    SupplierNotInterested();
                }

                // Check if the feedback wasn't sent
                if (!feedbackWasSent)
                {
                    // Check the perspective context
                    if (Model.CurrentPerspective == ShowInterestPerspectiveEnum.ShowInterestPerspective
                        && string.IsNullOrEmpty(Model.Message.Value))
                    {
                        // Sets the show interest message
                        Model.Message.Value = string.Format("{0}", new TranslatorValueWrapper
                        {
                            // Screen Code
                            ScreenCode = "Global.Messages.ContractNoticeInterestConfirmed",
                            // Scope Code
                            ScopeCode = ScopeCodeEnum.WebPage,
                            // Default Value
                            DefaultValue = new StringValueWrapper("Interest successfully confirmed!")
                        }.Value, MessageType.Success);
                    }
                    // Check the perspective context
                    else if (Model.CurrentPerspective == ShowInterestPerspectiveEnum.ShowNotInterestedPerspective
                            && string.IsNullOrEmpty(Model.Message.Value))
                    {
                        // Sets the show interest message
                        Model.Message.Value = string.Format("{0}", new TranslatorValueWrapper
                        {
                            // Screen Code
                            ScreenCode = "Global.Messages.ContractNoticeNoInterestConfirmed",
                            // Scope Code
                            ScopeCode = ScopeCodeEnum.WebPage,
                            // Default Value
                            DefaultValue = new StringValueWrapper("No interest successfully confirmed!")
                        }.Value, MessageType.Success);
                    }
                }
                else if (string.IsNullOrEmpty(Model.Message.Value))
                {
                    // Sets the comment successfully message
                    Model.Message.Value = string.Format("{0}", new TranslatorValueWrapper
                    {
                        // Screen Code
                        ScreenCode = "Global.Messages.FeedbackSuccesfullySent",
                        // Scope Code
                        ScopeCode = ScopeCodeEnum.WebPage,
                        // Default Value
                        DefaultValue = new StringValueWrapper("Your feedback was successfully sent!")
                    }.Value, MessageType.Success);
                }

                // Return modal close and opener callback control
                return CloseModalAndCallOpenerCallBackAction();
            }

            // Adds a nofitication message
            AddMessageToPanel(MessageType.Error, new TranslatorValueWrapper
            {
                // Screen Code
                ScreenCode = "Global.Messages.FeedbackWriteMessage",
                // Scope Code
                ScopeCode = ScopeCodeEnum.WebPage,
                // Default Value
                DefaultValue = new StringValueWrapper("Please, write a message!")
            }.Value);

            // Returns an empty action result
            return new EmptyResult();
        }
    }
}
