/*
 * Part of the procedure edit controller that covers checking document availability, resetting page
 * state after language or contrast changes, and the save paths. DocumentsAvailable gathers
 * document ids from the contract and warranty lists and passes them to a shared helper.
 * SaveInternal validates free-text fields, and outside amendment requests also budget origin and
 * SIIF rules, before it pushes screen data into the step and records the executed action. The save
 * entry points then funnel into Save, which updates the dossier, then the request, and finalizes
 * only while each earlier step succeeded. ResetQuestionnaire is shared by the language and high
 * contrast actions.
 */
using Newtonsoft.Json.Linq;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using AlneDex.DataSheetManager.DataSheet.Models;
using AlneDex.DataSheetManager.DataSheet.Models.Generated;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Buttons;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Windows;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Controller for the ProcedureEditPage.
    /// </summary>
    public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {

        /// <summary>
        /// Returns true with SUCCESS and a null message unless the helper is called and reports
        /// otherwise; the out values come straight from the helper when it runs.
        /// </summary>
        private bool DocumentsAvailable(out MessageType messageType, out string errorMessage)
        {
            bool resp = true;
            errorMessage = null;
            messageType = MessageType.SUCCESS;

            // Ids from both lists go into one list in the order they are found, and nothing
            // removes duplicates, so an id present in both lists is sent twice.
            CustomListDataContract<long> idFileList = new CustomListDataContract<long>();

            if (Model.ContractDocumentList.HasValue
                && Model.ContractDocumentList.Value.ContractDocuments.HasValue && Model.ContractDocumentList.Value.ContractDocuments.Value.Count() > 0)
            {
                foreach (var item in Model.ContractDocumentList.Value.ContractDocuments.Value)
                {
                    // Entries without a value or without a DocumentId are skipped, so they never
                    // count toward the availability check.
                    if(item.HasValue && item.Value.DocumentId.HasValue)
                    {
                        long? id = item.Value.DocumentId.Value;
                        if (id.HasValue)
                        {
                            idFileList.Add(item.Value.DocumentId.Value.Value);
                        }
                    }
                }
            }
            // Warranty documents are collected the same way as contract documents, appended after
            // them.
            if (Model.WarrantyDocuments.HasValue && Model.WarrantyDocuments.Value.Count() > 0)
            {
                foreach (var item in Model.WarrantyDocuments.Value)
                {
                    if (item.HasValue && item.Value.DocumentId.HasValue)
                    {
                        long? id = item.Value.DocumentId.Value;
                        if (id.HasValue)
                        {
                            idFileList.Add(item.Value.DocumentId.Value.Value);
                        }
                    }
                }
            }

            // When no ids were collected, the helper is not called, and the method returns true
            // with SUCCESS and a null message.
            if (idFileList.Count > 0)
            {
                resp = Fenlalio.CommonLibrary.MvcBase.Helpers.DocHelper.DocumentsAvailableWithMessage(idFileList, out messageType, out errorMessage);
            }
            return resp;
        }

        /// <summary>
        /// Redirects to error page and passes the url of the page it should return to.
        /// </summary>
        private void RedirectToAccessErrorPage()
        {
            using (var writer = CreateHtmlTextWriter())
            {
                // The return target is the profile catalog start screen for the current step's
                // profile; for profile name P1 and version 3 it becomes
                // "<link>?uniqueName=P1&catalogVersion=3".
                var url = GetScreenLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement", "StartNewProcedureProfile");
                var redirectUrl = string.Format("{0}?uniqueName={1}&catalogVersion={2}", url, CurrentStep.ProfileName, CurrentStep.ProfileVersion);
                // The whole return URL is passed through UrlValueWrapper and placed in the
                // ReturnPage parameter of the access error page link, and the redirect is written
                // to the response writer.
                WriteRedirectToUrl(writer, string.Format("{0}?ReturnPage={1}", GetScreenLink("Common.Common.AccessErrorPage", "Index"), new UrlValueWrapper(redirectUrl)));
            }
        }

        /// <summary>
        /// Gets the Init action name. Used to display the book-mark to the user. 
        /// </summary>
        /// <returns>The Init Action Name</returns>
        public override string GetInitActionName()
        {
            // The bookmark name is the string form of the model's InitAction value.
            return Model.InitAction.ToString();
        }

        /// <summary> 
        /// Forces a reload of the questionnaire. 
        /// </summary> 
        private void ForceRetrieveQuestionnaire()
        {
            // The summary flag is set before the questionnaire is dropped, so the page shows the
            // summary state while no questionnaire model exists.
            Model.DataSheetSummaryDisplayed.Value = true;

            if (Model.QuestionnaireModelKey.HasValue)
            {
                // The stored questionnaire model is removed by its key before the key is cleared;
                // clearing first would leave no key to remove it by.
                RemoveModel(Model.QuestionnaireModelKey.Value);
            }
            Model.QuestionnaireModelKey.Value = null;

            // The cached questionnaire field is cleared as well, so it no longer refers to the
            // model that was just removed.
            if (_incQuestionnaire != null)
            {
                _incQuestionnaire = null;
            }
        }

        /// <summary>
        /// Refreshes approval area element. 
        /// </summary>
        private void RefreshApprovalArea()
        {
            // The element is rebuilt before rendering so the output reflects the current model
            // state, not the state from when it was first built.
            InitializeApprovalAreaElement();

            using (HtmlTextWriter _textWriter = CreateHtmlTextWriter())
            {
                _divApprovalArea.Render(_textWriter);
            }
        }

        /// <summary>
        /// Returns the message for the approval task execution cancellation.
        /// </summary>
        /// <returns>Approval task execution cancelation message.</returns>
        public override string ApprovalTaskExecutionCanceledErrorMessage()
        {
            // Looks up the translated message by screen code in the message scope, with the
            // English sentence given as the default text.
            return new TranslatorValueWrapper()
            {
                ScreenCode = "Global.Messages.ProcedureRequestUserTaskExecutionCanceledErrorMessage",
                ScopeCode = SentenceTypeDataContract.Message,
                DefaultValue = new StringValueWrapper("This Request was cancelled. This task is no longer applicable")
            }.Value;
        }

        /// <summary>
        /// Nothing happens when the questionnaire controller has no model; otherwise the model is
        /// disposed and both the controller's key and this model's key are cleared, so neither
        /// keeps a reference to it.
        /// </summary>
        private void ResetQuestionnaire()
        {
            var dataSheetController = GetQuestionnaireController();
            if (dataSheetController.Model != null)
            {
                dataSheetController.Model.Dispose();
                dataSheetController.ModelKey = null;
                Model.QuestionnaireModelKey.Value = null;
            }
        }

        /// <summary>
        /// The base switch runs first and its result is returned unchanged; the reset afterwards
        /// disposes the questionnaire model that existed before the switch.
        /// </summary>
        public override ActionResult SwitchLanguageForUrl(string languageCode, string currentUrl)
        {
            var ret = base.SwitchLanguageForUrl(languageCode, currentUrl);
            ResetQuestionnaire();

            return ret;
        }
        /// <summary>
        /// Handles the high contrast toggle, keeping the referring page and resetting the
        /// questionnaire around the base action.
        /// </summary>
        public override ActionResult ToggleHighContrastMode()
        {
            // The referring URL is stored before the mode changes, so the page can be brought back
            // afterwards. Request.UrlReferrer is null when the browser sends no referrer, so it is
            // only stored when present.
            if (Request.UrlReferrer != null)
            {
                Model.CurrentUrl.Value = Request.UrlReferrer.OriginalString;
            }

            // The base toggle runs after the URL is stored and before the questionnaire reset, and
            // its result is returned unchanged.
            var ret = base.ToggleHighContrastMode();
            ResetQuestionnaire();
            return ret;
        }

        #region Save Methods

        /// <summary>
        /// Performs normal save operation to backend.
        /// </summary>
        /// <param name="frmData">Contains all the form data from screen.</param>
        /// <returns>Empty Result</returns>
        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            //Checks if the special characters are present in Reference Field, if present Error message is displayed
            if (RemoveSpecialCharactersInReference())
            {
                // Each field check returns early, so only the first failing field's message is
                // shown and nothing is saved.
                AddMessageToPanel(MessageType.ERROR, BusinessLineSentences.TenderingMessages.ProcedureRequestWithSpecialCharacterInReference.Value);
                return new EmptyResult();
            }

            //Checks if the special characters are present in name Field, if present Error message is displayed
            if (RemoveSpecialCharactersInName())
            {
                AddMessageToPanel(MessageType.ERROR, BusinessLineSentences.TenderingMessages.ProcedureRequestWithSpecialCharacterInName.Value);
                return new EmptyResult();
            }

            //Checks if the special characters are present in description Field, if present Error message is displayed
            if (RemoveSpecialCharactersInDescription())
            {
                AddMessageToPanel(MessageType.ERROR, BusinessLineSentences.TenderingMessages.ProcedureRequestWithSpecialCharacterInDescription.Value);
                return new EmptyResult();
            }
            //Checks if the special characters are present in Additional Information Field, if present Error message is displayed
            if (RemoveSpecialCharactersInAdditionalInformation())
            {
                AddMessageToPanel(MessageType.ERROR, BusinessLineSentences.TenderingMessages.ProcedureRequestWithSpecialCharacterInAdditionalInformation.Value);
                return new EmptyResult();
            }

            //Checks if the special characters are present in Sample Submission Notes Field, if present Error message is displayed
            if (RemoveSpecialCharactersInSampleSubmissionNotes())
            {
                AddMessageToPanel(MessageType.ERROR, BusinessLineSentences.TenderingMessages.ProcedureRequestWithSpecialCharacterInSampleSubmissionNotes.Value);
                return new EmptyResult();
            }
            // Budget origin and SIIF checks apply only outside the amendment request perspective.
            if (Model.CurrentPerspective != ProcedureEditPerspectiveEnum.AmendmentRequest)
            {
                //Checks if all the fields of Budget Origin in Procedure Request are populated, if not Error message is displayed
                BudgetOriginFieldsValidation();

                List<string> errors;

                // SIIF dependency rules are checked only when the request exists, has a value and
                // carries SIIF integration data.
                if (Model.CurrentRequest != null && Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.SIIFIntegration.HasValue)
                {
                    errors = ValidateSIIFFieldsDependecyRules(Model.CurrentRequest.Value.SIIFIntegration);
                    errors.ForEach(e =>
                    {
                        // Each error code becomes part of a screen code; an error "X" is looked up
                        // as "BusinessLine.Tendering.TenderingMessages.X", with "SIIF_ERROR" as
                        // the default text. The message is attached to the budget origin step.
                        var siifErrorMessage = new TranslatorValueWrapper
                        {
                            ScreenCode = "BusinessLine.Tendering.TenderingMessages." + e,
                            ScopeCode = SentenceTypeDataContract.Message,
                            DefaultValue = new StringValueWrapper("SIIF_ERROR")
                        };
                        ValidationHelper.AddValidationErrorMessage(Model.BugetOriginStepName,
                            ValidationMessagesTypeEnum.TRANSLATION, string.Empty, siifErrorMessage.Value, null, null, null, null);
                    });

                    // Any SIIF error marks the request invalid, which the following check turns
                    // into an early return.
                    if (errors.Count > 0)
                    {
                        Model.CurrentRequest.IsValid = false;
                    }
                }
                // The request may be invalid from the SIIF check or from state set before it;
                // either way the save stops before the view models are updated or anything is
                // written.
                if (!Model.CurrentRequest.IsValid)
                {
                    return new EmptyResult();
                }
            }
            // View models are updated and stored in the step before the form values are applied to
            // the value nodes, and all three happen before the action is recorded and the data
            // saved.
            UpdateViewModelsData();
            SaveViewModelInStep();

            UpdateValueNodes(frmData);

            // When the current step's document is the request's profile document, a SaveRequest
            // action is recorded on the request step; otherwise a SaveDossier action is recorded
            // on the dossier step.
            if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.ProfileDocUniqueName.Value.Equals(CurrentStep.DocUniqueName.Value))
            {
                OnDocumentExecutedAction(Model.CurrentRequestStep.Value, ActionTypeName.SaveRequest);
            }
            else
            {
                OnDocumentExecutedAction(Model.CurrentDossierStep.Value, ActionTypeName.SaveDossier);
            }
            // The dossier is saved when it is enabled, and the request only when it exists, has a
            // value and is enabled. The success message appears only when Save returns true.
            if (Save(Model.CurrentDossier.IsEnabled, Model.CurrentRequest != null && Model.CurrentRequest.Value.HasValue && Model.CurrentRequest.IsEnabled))
            {
                AddMessageToPanel(MessageType.SUCCESS, BusinessLineSentences.TenderingMessages.ProcedureSaveSuccess.Value);
            }
            // After saving, the questionnaire is refreshed when the current step shows the
            // request, and the categorization row when it shows the dossier; when the step matches
            // neither, nothing is refreshed.
            if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.ProfileDocUniqueName.Value.Equals(CurrentStep.DocUniqueName.Value))
            {
                RefreshQuestionnaire();
            }
            else if (Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.ProfileDocUniqueName.Value.Equals(CurrentStep.DocUniqueName.Value))
            {
                RefreshCategorizationRow();
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Saves the Amendment Request.
        /// </summary>
        /// <param name="frmData">Contains all the form data from screen.</param>
        /// <returns>Empty Result</returns>
        private ActionResult SaveAmendement(FormCollection frmData)
        {
            // Runs the same update sequence as a normal save but without any field validation.
            UpdateViewModelsData();
            SaveViewModelInStep();

            UpdateValueNodes(frmData);

            // With both flags false, Save skips the dossier and request updates and goes straight
            // to finalizing; its result is ignored, so no message is added here.
            Save(false, false);

            return new EmptyResult();
        }

        /// <summary>
        /// Saves visible fields of Step. 
        /// </summary> 
        /// <param name="frmData">Contains all form data.</param> 
        /// <returns>Empty Result</returns>
        private ActionResult SaveFields(FormCollection frmData)
        {
            // Same update and action-recording sequence as SaveInternal, but without validation,
            // success message or refresh, and the action is recorded without passing a step.
            UpdateViewModelsData();
            SaveViewModelInStep();
            UpdateValueNodes(frmData);

            if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.ProfileDocUniqueName.Value.Equals(CurrentStep.DocUniqueName.Value))
            {
                OnDocumentExecutedAction(ActionTypeName.SaveRequest);
            }
            else
            {
                OnDocumentExecutedAction(ActionTypeName.SaveDossier);
            }

            Save(Model.CurrentDossier.IsEnabled, Model.CurrentRequest != null && Model.CurrentRequest.Value.HasValue && Model.CurrentRequest.IsEnabled);

            return new EmptyResult();
        }

        /// <summary>
        /// Used only to save Buyer Dossier when it is edited.
        /// </summary>
        /// <returns>Result of save operation.</returns>
        private bool SaveBuyerDossier(bool finishDossierAndCreateRequest)
        {
            // Only the dossier is updated; the flag is passed through to the processing of the
            // save result.
            return Save(saveBuyerDossier: true, saveRequest: false, finishDossierAndCreateRequest: finishDossierAndCreateRequest);
        }

        /// <summary>
        /// Saves Request information.
        /// </summary>
        /// <param name="changedBaseSate">Should be true only if one of the fields EngagementType, ProcedureType or TenderingType were changed to call the rules.</param>
        private bool SaveRequest(bool changedBaseSate, bool refreshPageElements)
        {
            // The dossier is always saved before the request; refreshPageElements is passed by
            // position as Save's third parameter.
            return Save(saveBuyerDossier: true, saveRequest: true, refreshPageElements, changedBaseSate: changedBaseSate);
        }

        /// <summary>
        /// Each stage runs only while the previous one succeeded. For example, with both flags true
        /// and UpdateDossierInformation returning false, the request update and the finalize step
        /// are skipped and false is returned. With both flags false, the result stays true and
        /// finalizing still runs.
        /// </summary>
        private bool Save(bool saveBuyerDossier, bool saveRequest, bool refreshPageElements = false, bool finishDossierAndCreateRequest = false, bool changedBaseSate = false, bool saveContractNotice = false)
        {
            bool result = true;
            if (saveBuyerDossier)
            {
                result = UpdateDossierInformation();
            }
            if (saveRequest)
            {
                if (result)
                {
                    // saveContractNotice is used only here, in the request update.
                    result = UpdateRequestInformation(saveContractNotice);
                }
            }

            if (result)
            {
                // Finalizing receives the same dossier and request flags, and its response decides
                // the final result, together with the refresh, finish-and-create and changed-state
                // options.
                SaveProcedureResponseMessage resMessage = FinalizeSaveProcedure(saveBuyerDossier, saveRequest, false);
                return ProcessSaveProcedureResult(resMessage, refreshPageElements, finishDossierAndCreateRequest, changedBaseSate);
            }
            return result;
        }
        #endregion
    }
}
