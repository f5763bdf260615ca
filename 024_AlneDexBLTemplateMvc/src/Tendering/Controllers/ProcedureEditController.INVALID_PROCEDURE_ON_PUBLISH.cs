/*
 * Holds the validation steps this procedure edit controller runs on a procedure request: checks on
 * the procedure team, the questionnaire, readiness to publish and an amendment's purpose text.
 * Each method returns true when its check passes and false after adding messages to the view when
 * it fails. The team and amendment checks read only the bound Model and current step. The
 * questionnaire and publish checks send request messages to TenderingServiceClient and turn the
 * returned error lists into messages. A null service response is treated as passing in both.
 */
using AlneDex.Archive.Client;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.BusinessItemLibrary.MVC.Helpers;
using AlneDex.CommonBusiness.Mvc.Client;
using AlneDex.CommonBusiness.Services.Contracts.Core;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Helpers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.Files;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.HtmlExtensions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Infrastructure;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Mvc.Client;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// This class represents the model controller of ProcedureRequest.
    /// Model class -> ProcedureEditModel
    /// Next id -> 0
    /// Next order -> 0
    /// </summary>
    public partial class ProcedureEditController : Generated.ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        /// <summary>
        /// Marker text looked for inside publish error messages; when found it is removed and the
        /// remaining text is formatted into the "procedure no longer available" sentence.
        /// </summary>
        private const string INVALID_PROCEDURE_ON_PUBLISH = "INVALID_PROCEDURE_ON_PUBLISH";

        #region fields (custom)

        #endregion fields (custom)

        #region properties (custom)
        #endregion properties (custom)

        #region methods (generated)

        #endregion methods (generated)

        #region methods (custom)

        /// <summary>
        /// Runs four team checks in order and stops at the first failure, so at most one message is
        /// added per call.
        /// </summary>
        private bool ValidateProcedureTeam()
        {
            // The checks run only when the flag is present, its inner value is present, and it is
            // true; in every other case the method returns true without checking anything.
            if (Model.ValidateProcedureTeam.HasValue && Model.ValidateProcedureTeam.Value.HasValue && Model.ValidateProcedureTeam.Value.Value)
            {
                // The team must belong to the same profile name and version as the current step; a
                // team built for version 2 of a profile fails while the step is on version 3.
                if ((Model.CurrentDossier.Value.Team.Value.ProcedureUniqueName.Value != CurrentStep.ProfileName.Value) || (Model.CurrentDossier.Value.Team.Value.ProcedureVersion.Value != CurrentStep.ProfileVersion.Value))
                {
                    AddValidationErrorMessage(BusinessLineSentences.TenderingMessages.ProcedureRequestEditInvalidProcedureTeam.Value);
                    return false;
                }

                if (DossierHelper.ProcedureTeamHasMissAssignTasks(Model.CurrentDossier.Value.Team))
                {
                    AddValidationErrorMessage(BusinessLineSentences.TenderingMessages.BuyerDossierEditAssignErrorTeamValidation.Value);
                    return false;
                }

                // The helper returns a message text when a user appears more than once in a step's
                // tasks, and null when none does; that text becomes the error.
                if (DossierHelper.ProcedureTeamHasDuplicateUserInStepTasks(Model.CurrentDossier.Value.Team) != null)
                {
                    AddValidationErrorMessage(DossierHelper.ProcedureTeamHasDuplicateUserInStepTasks(Model.CurrentDossier.Value.Team));
                    return false;
                }
                // This failure adds a warning panel message rather than a validation error, but it
                // still makes the method return false.
                if (!DossierHelper.ProcedureTeamTaskOwnerHaveAccessToPPI(Model.CurrentDossier.Value.PPI.Value, Model.CurrentDossier.Value.Team.Value))
                {
                    AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.ProcedureTeamTaskOwnerHaveNoAccessToPPI.Value);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// isAmendment defaults to false; the request id and amendment id are passed to the service
        /// as given, either of them possibly null.
        /// </summary>
        private bool ValidateQuestionnaire(long? currentRequestId, long? currentAmmendmentId, bool? isAmendment = false)
        {
            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                ValidateProcedureRequestQuestionnaireRequestMessage request = new ValidateProcedureRequestQuestionnaireRequestMessage(CurrentUserContext);
                request.ProcedureRequestId = currentRequestId;
                request.AmendmentId = currentAmmendmentId;
                request.IsAmendment = isAmendment;
                // IsFromAuction is set true only when the request type is DirectRequest, and false
                // for any other type.
                request.IsFromAuction = ((Model.CurrentRequest.Value.RequestType.Value == RequestTypeDataContract.DirectRequest) ? true : false);
                ValidateProcedureRequestQuestionnaireResponseMessage response = client.ValidateProcedureRequestQuestionnaire(request);
                // A null response, or one whose IsValid is true, passes; only an explicit invalid
                // result adds errors.
                if (response != null && !response.IsValid)
                {
                    foreach (string error in response.ErrorMessages.Items)
                    {
                        string message = error;
                        // Each service error is prefixed with the translated questionnaire step
                        // label, which falls back to "Questionnaire" when no translation exists,
                        // giving text such as "Questionnaire - <service error>".
                        TranslatorValueWrapper wrapperReturnSummary = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpQuestionnaireStep", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ScreenFormElement, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Questionnaire") };
                        if (wrapperReturnSummary != null)
                        {
                            string wrapperText = string.IsNullOrEmpty(wrapperReturnSummary.Value) == true ? wrapperReturnSummary.DefaultValue.Value : wrapperReturnSummary.Value;
                            message = wrapperText + " - " + message;
                        }

                        AddValidationErrorMessage(message);
                    }
                    // On failure the current step's executed action name is cleared before
                    // returning false.
                    CurrentStep.ExecutedActionName.Value = string.Empty;

                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// hookName is optional and is passed to the service unchanged, so a null hook name reaches
        /// the request as null.
        /// </summary>
        private bool ValidateProcedureRequestToPublish(string hookName = null)
        {
            ValidateProcedureRequestToPublishResponseMessage response = null;

            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                ValidateProcedureRequestToPublishRequestMessage request = new ValidateProcedureRequestToPublishRequestMessage(UserContext.CurrentUserContext);

                // Reads the request Id through two Value levels, so the request must already have
                // an id when this runs.
                request.RequestId = Model.CurrentRequest.Value.Id.Value.Value;
                request.ProfileUniqueName = CurrentStep.ProfileName;
                request.Event = "Publish";
                request.CompanyCode = base.CurrentUserContext.CurrentCompanyCode;
                // The next request state sent to the service is the NextDocStateName of the
                // current step's Publish action.
                request.NextRequestState = CurrentStep.GetActionByName(ActionTypeName.Publish).NextDocStateName;
                request.HookName = hookName;
                request.IsFromAuction = ((Model.CurrentRequest.Value.RequestType.Value == RequestTypeDataContract.DirectRequest) ? true : false);

                ValidateProcedureRequestToPublishRequestMessage reqToBIP = request;
                // Adds the business transaction process info to the request as the buyer side,
                // using the current document, before the request is sent.
                AlneDex.BLTemplate.Mvc.ProcedureProfile.ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(reqToBIP, ProcedureOriginSideDataContract.Buyer, CurrentDocument, null);
                response = client.ValidateProcedureRequestToPublish(reqToBIP);
            }

            // A null response is treated as success; only an explicit unsuccessful response adds
            // messages and returns false.
            if (response != null && !response.Success)
            {
                // The summary is prepared and bound to the Model only when it has no value node
                // yet, so an existing binding is kept.
                InitializeValidationSummary();
                if (ValidationSummary.ValueNode == null)
                {
                    ValidationSummary.ValueNode = () => Model;
                }
                // Errors are attached to CurrentRequest, which is marked invalid, rather than
                // being added through AddValidationErrorMessage as the other checks do.
                Model.CurrentRequest.IsValid = false;

                foreach (string errorMessage in response.ErrorMessages.Items)
                {
                    // An error containing the marker has the marker removed and the rest formatted
                    // into the "no longer available" sentence; for example, a marker followed by a
                    // procedure name becomes that sentence filled with the name. Every other error
                    // is added with its text unchanged.
                    if (errorMessage.Contains(INVALID_PROCEDURE_ON_PUBLISH))
                    {
                        string handledError = errorMessage.Replace(INVALID_PROCEDURE_ON_PUBLISH, "");
                        Model.CurrentRequest.AddValidationMessage(new MVCViewMessage() { Text = string.Format(BusinessLineSentences.TenderingMessages.ChooseProcedureProfileProcedureNoLongerAvailable.Value, handledError), MessageType = MessageType.Error });
                        continue;
                    }
                    Model.CurrentRequest.AddValidationMessage(new MVCViewMessage() { Text = errorMessage, MessageType = MessageType.Error });
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Applies only in the AmendmentRequest perspective while the amendment is still in the
        /// Draft state; any other perspective or state returns true.
        /// </summary>
        private bool ValidateAmendmentPurpose()
        {
            if (Model.CurrentPerspective == ProcedureEditPerspectiveEnum.AmendmentRequest)
            {
                if (Model.CurrentAmendment.Value.BaseState.Value == RequestAmendmentStateDataContract.Draft)
                {
                    // Fails when the dispatch text wrapper has no value or its value is null or
                    // empty.
                    if (!Model.CurrentAmendment.Value.DispatchText.HasValue || string.IsNullOrEmpty(Model.CurrentAmendment.Value.DispatchText.Value))
                    {
                        string message = BusinessLineSentences.TenderingMessages.ProcedureRequestEditApplyAmendmentPurposeValidation.Value;
                        // The message is prefixed with the translated amendment step label, or
                        // "Amendment" when no translation exists.
                        TranslatorValueWrapper wrapperReturnSummary = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpAmendment", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ScreenFormElement, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Amendment") };
                        if (wrapperReturnSummary != null)
                        {
                            string wrapperText = string.IsNullOrEmpty(wrapperReturnSummary.Value) ? wrapperReturnSummary.DefaultValue.Value : wrapperReturnSummary.Value;
                            message = wrapperText + " - " + message;
                        }
                        AddValidationErrorMessage(message);
                        // On failure this clears the executed action name of CurrentRequestStep,
                        // where the questionnaire check clears it on CurrentStep.
                        Model.CurrentRequestStep.Value.ExecutedActionName.Value = string.Empty;
                        return false;
                    }
                }
            }
            return true;
        }
        #endregion methods (custom)
    }
}
