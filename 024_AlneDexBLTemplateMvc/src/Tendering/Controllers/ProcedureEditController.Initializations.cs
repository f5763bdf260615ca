/*
 * Runs the two server steps of publishing a tendering procedure request.
 * ValidateDatesInPublishRequestInternal checks text fields, line items and SIIF budget data. It
 * then renders a script that may ask the user to confirm warnings and posts back to the
 * PublishRequest action with four view-model JSON payloads. DoPublishRequest commits pending
 * evaluation changes and runs the publish validations. It then saves those payloads, records
 * either the PLACE-publish or the create action, stores the printed questionnaire hash and
 * finalizes the save. Every failing check adds a panel message and ends with EmptyResult, so the
 * page keeps its state.
 */
using System;
using System.IO;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Validations;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Generated;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Messages.Generated;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Converters;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Components;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Archive.Client.Exceptions;
using AlneDex.Archive.Client.Helpers;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using AlneDex.DataSheetManager.DataSheet.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.Community.Contracts.Generated;
using AlneDex.Services.Community.Contracts.Messages;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;
using AlneDex.Services.Marketplace.Contracts.Generated;
using AlneDex.Services.Marketplace.Contracts.General;
using AlneDex.Services.Marketplace.Contracts.Messages;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// From this controller you can...
    ///  - EDIT:
    ///    - The procedure dossier attributes. 
    ///  - PUBLISH:
    ///    - The procedure if you click on "Reply" button
    /// </summary>
	public partial class ProcedureEditController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureEditControllerGenerated, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeController
    {   


        #region Initializations

        /// <summary>
        /// The special-character checks run first, one at a time in a fixed order: reference, name,
        /// description, additional information, then sample submission notes. The first one that
        /// returns true shows its own message and stops the method, so at most one such message
        /// appears per attempt and nothing after it runs.
        /// </summary>
        protected override ActionResult ValidateDatesInPublishRequestInternal(FormCollection frmData)
        {          
            // If reference is invalid, won't validate anything else - Important so that users don't waste time inputing data and only then being confronted with the invalid reference
            if (RemoveSpecialCharactersInReference())
            {                
                AddMessageToPanel(MessageType.Information, BusinessLineSentences.TenderingMessages.ProcedureRequestWithSpecialCharacterInReference.Value);
                return new EmptyResult();
            }

            if(RemoveSpecialCharactersInName())
            {                
                AddMessageToPanel(MessageType.Information, BusinessLineSentences.TenderingMessages.ProcedureRequestWithSpecialCharacterInName.Value);
                return new EmptyResult();
            }

            if(RemoveSpecialCharactersInDescription())
            {                
                AddMessageToPanel(MessageType.Information, BusinessLineSentences.TenderingMessages.ProcedureRequestWithSpecialCharacterInDescription.Value);
                return new EmptyResult();
            }

            if (RemoveSpecialCharactersInAdditionalInformation())
            {                
                AddMessageToPanel(MessageType.Information, BusinessLineSentences.TenderingMessages.ProcedureRequestWithSpecialCharacterInAdditionalInformation.Value);
                return new EmptyResult();
            }

            if(RemoveSpecialCharactersInSampleSubmissionNotes())
            {                
                AddMessageToPanel(MessageType.Information, BusinessLineSentences.TenderingMessages.ProcedureRequestWithSpecialCharacterInSampleSubmissionNotes.Value);
                return new EmptyResult();
            }
            
            // Without a current request nothing is validated or rendered, and the method falls
            // through to the final EmptyResult.
            if (Model.CurrentRequest.HasValue)
            {
                String SIIFValidationMessage  = null;
                String validationDateMessage = null;                

                // Both item validations run before IsValid is read, so each can mark the request
                // invalid. When the request is invalid the method returns before any script is
                // written, and the publish call never reaches the client.
                SIIFItemsValidation();
                SPGRItemsValidation();
                if(!Model.CurrentRequest.IsValid)
                {
                    return new EmptyResult();
                }

                // IsFromConnect is a wrapper around a nullable bool, so all three tests are
                // needed. The form data is saved only when the wrapper is set, the inner value is
                // present and that value is true.
                if (CurrentRequest.IsFromConnect.HasValue && CurrentRequest.IsFromConnect.Value.HasValue && CurrentRequest.IsFromConnect.Value.Value)
                {
                    SaveFields(frmData);
                }

                // The SIIF service is called only when budget settings are visible, the request
                // has SIIF integration data and the company is flagged as registered in SIIF. A
                // missing flag at any level skips the call, and SIIFValidationMessage stays null.
                if (Model.BudgetSettingsVisible != null && Model.BudgetSettingsVisible.Value.HasValue && Model.BudgetSettingsVisible.Value.Value && this.CurrentRequest.SIIFIntegration != null)
                {
                    if (this.CurrentRequest.SIIFIntegration.Value != null && Model.CompanyRegisterInSIIF != null)
                    {
                        if (Model.CompanyRegisterInSIIF.Value.HasValue && Model.CompanyRegisterInSIIF.Value.Value)
                        {
                            using (ExternalIntegrationServiceClient client = new ExternalIntegrationServiceClient())
                            {                                
                                ValidateSIIFIntegrationOnPublishRequestMessage request = new ValidateSIIFIntegrationOnPublishRequestMessage(this.CurrentUserContext);
                                request.RequestBasePrice = this.CurrentRequest.BasePrice.Value;
                                request.SIIFIntegration = ExternalIntegrationModelsAdapter.Transform(this.CurrentRequest.SIIFIntegration.Value);                                   
                                // Only a non-null response with Success false produces a warning.
                                // The two known error codes each map to a sentence. Any other
                                // error code leaves the message null, so no confirmation is shown
                                // for it.
                                ValidateSIIFIntegrationOnPublishResponseMessage response = client.ValidateSIIFIntegrationOnPublish(request);

                                if (response != null && !response.Success)
                                {
                                    if (response.ErrorMessage.Equals("ItemsNotApproved"))
                                    {
                                        SIIFValidationMessage = BusinessLineSentences.TenderingMessages.ProcedureRequestSIIFValidation1.Value;
                                    }
                                    else if (response.ErrorMessage.Equals("BasePriceLowerThanBalance"))
                                    {
                                        SIIFValidationMessage = BusinessLineSentences.TenderingMessages.ProcedureRequestSIIFValidation2.Value;
                                    }                                    

                                }               
                            }
                        }
                    }
                }

                // Date warnings are collected separately and then placed in front of any SIIF
                // warning, so one confirm dialog shows both.
                validationDateMessage =  ValidateProcedureRequestDatesDefinedInPast();

                if (validationDateMessage != null && !String.IsNullOrEmpty(validationDateMessage.ToString()) && validationDateMessage.ToString().Length > 0)
                {
                    // "\\n" in C# writes a backslash and an n into the output. Inside the
                    // JavaScript string literal this becomes a line break in the dialog. When
                    // there is no SIIF warning, the text is the date message followed by that
                    // break.
                    String dateMessage = new StringValueWrapper(validationDateMessage) + "\\n" + SIIFValidationMessage;
                    SIIFValidationMessage = dateMessage;
                }

                MVCViewLiteralElement publishRequest = new MVCViewLiteralElement();
                StringBuilder sb = new StringBuilder();
                System.IO.StringWriter sr = new StringWriter(sb);
                sr.WriteLine("<script type=\"text/javascript\">");                
                // With a warning present, the AJAX post is wrapped in an if (confirm(...)) block.
                // Publishing then goes ahead only if the user accepts. Without a warning the post
                // runs at once.
                if(!String.IsNullOrEmpty(SIIFValidationMessage))
                {
                    sr.WriteLine("if (confirm(\"" + SIIFValidationMessage + "\")) {");
                }

                // Each argument asks the client to send the named view model as JSON under the
                // given parameter name. The PublishRequest... properties read in DoPublishRequest
                // use matching names.
                MVCViewArgumentCollection viewModelsData = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument(){Name="viewModelsDataJSONStringBusinessItemValues",Value=new MVCViewGetViewModelsJSONArgumentValue(){ViewModelName = new StringValueWrapper("BusinessItemValues")}},
                        new MVCViewArgument(){Name="viewModelsDataJSONPricelistLineValues",Value=new MVCViewGetViewModelsJSONArgumentValue(){ViewModelName = new StringValueWrapper("PriceListLineValues")}},
                        new MVCViewArgument(){Name="viewModelsDataJSONStringEvaluation",Value=new MVCViewGetViewModelsJSONArgumentValue(){ViewModelName = new StringValueWrapper("EvaluationData")}},
                        new MVCViewArgument(){Name="viewModelsDataJSONLotValues",Value=new MVCViewGetViewModelsJSONArgumentValue(){ViewModelName = new StringValueWrapper("LotValues")}}
                    });

                MVCHelper.WriteAjaxPostCall(sr, Model.ModelKey.ToString(), "Tendering", ControllerName, "PublishRequest", true, viewModelsData);                
                    
                // This uses the same condition as the opening confirm block, so the brace is
                // closed exactly when it was opened.
                if (!String.IsNullOrEmpty(SIIFValidationMessage))
                {
                    sr.WriteLine("}");
                }
                sr.WriteLine("</script>");
                publishRequest.Content = sb.ToString();
                // The script is rendered through the writer from CreateHtmlTextWriter. The client
                // therefore gets the script even though the action itself returns EmptyResult.
                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    publishRequest.Render(writer);
                }                
                
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Server side of the PublishRequest post. The checks run in order, and the first failure
        /// stops the method before anything is saved.
        /// </summary>
        public ActionResult DoPublishRequest(string hookName = null)
        {
            ///This is used when we have an evaluation configuration not confirmed but has unconfirmed changes to confirm
            /// Such as the case when the user modifies an element on the page and clicks save and then publish.
            /// The event on change for the tree is only fired after the ajax call for publish request, because
            /// the perform post is the one that updates the model.
            /// For this reason the evaluation configuration changes are not confirmed,
            /// and the user gets an message saying the publish could not be made
            /// due to an unconfirmed state of the evaluation configuration.
            /// This confirms the changes without the need for the user to manually perform that action.
            EvaluationConfigEditController controller = GetEvaluationController();
            // The commit runs only when the evaluation controller has a model with a current
            // evaluation, so procedures without an evaluation skip it.
            if (controller.Model != null && controller.Model.CurrentEval != null)
            {
                controller.CommitEvaluationConfigChange();
            }


            // Because || stops at the first true operand, ValidateProcedureRequestToPublish with
            // the hook name runs only after ValidateAuction has passed.
            if (!ValidateAuction() || !ValidateProcedureRequestToPublish(hookName))
            {
                return new EmptyResult();
            }

            ///Only saves and publishes if there are no more APPs not published
            if (!ValidateAPPsNotPublished())
            {
                return new EmptyResult();
            }            

            // When SaveViewModel returns false, the integration, questionnaire and finalize steps
            // are all skipped. The method still reaches the callback reset below.
            if (SaveViewModel(PublishRequestViewModelsDataJSONStringBusinessItemValues, PublishRequestViewModelsDataJSONPricelistLineValues, PublishRequestViewModelsDataJSONStringEvaluation, PublishRequestviewModelsDataJSONLotValues))
            {
                if (!ValidateProcedureTeam())
                {
                    return new EmptyResult();
                }

                bool integrate = false;
                // The procedure takes the integration path only when Integrate is set and
                // explicitly true. A missing or false value leads to the plain create path.
                if (CurrentRequest.Integrate.HasValue && CurrentRequest.Integrate.Value.HasValue && CurrentRequest.Integrate.Value.Value)
                {
                    integrate = true;
                }

                if (integrate)
                {
                    // The contracting-authority contact check runs only when the enforcement
                    // setting has a value and it is true. An unset setting skips the check.
                    if (Model.EnforceContractingAuthorityContactValidation.HasValue && Model.EnforceContractingAuthorityContactValidation.Value.HasValue)
                    {
                        if (Model.EnforceContractingAuthorityContactValidation.Value.Value && !DossierHelper.ValidateThatContractingAuthorityHasContactFieldsDefined(this.CurrentUserContext))
                        {
                            AddMessageToPanel(MessageType.Information,BusinessLineSentences.TenderingMessages.PLACEContractingAuthorityContactFieldsWarning.Value);
                            return new EmptyResult();
                        }
                    }

                    // Contract subtype, base price and duration are required for integrated
                    // procedures. They are checked in this order, and only the first missing one
                    // is reported.
                    if(CurrentDossier.SubTypeOfContractCode.HasValue==false)
                    {
                        AddMessageToPanel(MessageType.Information,BusinessLineSentences.TenderingMessages.PLACEContractSubTypeMandatoryWarning.Value);
                        return new EmptyResult();
                    }

                    if (CurrentRequest.BasePrice.HasValue == false)
                    {
                        AddMessageToPanel(MessageType.Information,BusinessLineSentences.TenderingMessages.PLACEBasePriceMandatoryWarning.Value);
                        return new EmptyResult();
                    }

                    if (CurrentDossier.Duration.HasValue == false)
                    {
                        AddMessageToPanel(MessageType.Information, BusinessLineSentences.TenderingMessages.PLACEDurationMeasureMandatoryWarning.Value);
                        return new EmptyResult();
                    }


                    // The executed action differs by path: PublishPLACEProcedure for integrated
                    // procedures, CreateProcedure otherwise. Either is recorded before the
                    // questionnaire is printed and the procedure is finalized.
                    OnDocumentExecutedAction(ActionTypeName.PublishPLACEProcedure);
                }
                else
                {
                    OnDocumentExecutedAction(ActionTypeName.CreateProcedure);
                }
                DataSheetManagerController questionnaireController = GetQuestionnaireController();
                try
                {
                    // The questionnaire hash is assigned before FinalizeSaveProcedure, so the save
                    // that follows includes it.
                    this.CurrentRequest.QuestionnaireHTMLHash.Value = questionnaireController.PrintAndStoreQuestionnaire(DataSheetManagerPerspectiveEnum.PrintOnly);
                    /// Update Procedure Country from procurement legal framework
                    if (!String.IsNullOrEmpty(this.CurrentDossier.LegalFrameworkCode.Value) && String.IsNullOrEmpty(this.CurrentDossier.ProcedureCountryCode.Value))
                    {
                        FillCountry();
                    }

                    ///publish and process the result
                    SaveProcedureResponseMessage response = FinalizeSaveProcedure(true, true, true);
                    // Only ArchiveClientException is caught for this block. If it is thrown while
                    // printing the questionnaire or finalizing, the error is logged and a
                    // questionnaire-closing message is shown. Other exceptions propagate.
                    ProcessPublishRequestResult(response);
                }
                catch (ArchiveClientException ex)
                {
                    LogHelper.Instance.Error(ex);
                    AddMessageToPanel(MessageType.Information, BusinessLineSentences.TenderingMessages.ProcedureRequestErrorClosingQuestionnaire.Value);
                }
            }

            // The callback action is cleared after every path that gets past the early validation
            // returns: success, a failed SaveViewModel and a caught archive error. Paths that
            // return earlier leave it unchanged.
            Model.ProcedureTeamTaskAlertsCallbackAction.Value = String.Empty;
            return new EmptyResult();
        }


        #endregion
    }
}
