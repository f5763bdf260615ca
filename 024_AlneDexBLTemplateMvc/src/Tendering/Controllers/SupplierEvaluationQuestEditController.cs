namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.Mvc;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary;
    using System.ServiceModel;
    using AlneDex.Mvc.Marketplace;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Util;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Buttons;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Factories;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Information;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

    
    /// <summary>
    /// Class that represents the MVC Controller for BusinessLine.
    /// </summary>
    public class SupplierEvaluationQuestEditController : SupplierEvaluationQuestEditControllerGenerated {
        
        /// <summary>
        /// Method invoked when the initialization of the MVC UI elements is executed. If this method is not overriden then all the UI elements from the specific BusinessLine controller will not be initialized and presented in the UI.
        /// </summary>
        public override void InitializeElements() {
            base.InitializeElements();
            // Disabling here, after base initialization, makes the whole screen and its embedded
            // data sheet read-only in the view perspective.
            if (Model.CurrentPerspective == SupplierEvaluationQuestEditPerspectiveEnum.SupplierEvaluationQuestView) {
                Model.IsEnabled = false;
            }
        }
        
        #region Protected Methods

        /// <summary>
        /// Handles the event associated with the click of button Save.
        /// </summary>
        /// <param name="frmData">
        /// The data posted by the user in the client box (form data).
        /// </param>
        /// <returns>
        /// Returns the next user control to invoke. If the result is null then the same view will be shown without updating.
        /// </returns>
        protected override ActionResult SaveInternal(FormCollection frmData) {
            // The posted data sheet values must reach the included controller and be saved into
            // the questionnaire model before Save sends it to the service.
            SaveViewModel(SaveViewModelsDataJSONStringBusinessItemValues, SaveViewModelsDataJSONPricelistLineValues);
            // Save runs first for every perspective; only a successful save in the create
            // perspective redirects, and any other case stays on the same screen.
            if (Save() && Model.CurrentPerspective == SupplierEvaluationQuestEditPerspectiveEnum.SupplierEvaluationQuestCreate) {
                
                // Reopening in Update with the new unique identifier means another Save updates
                // this record instead of creating a second one.
                Dictionary<string, object> routeValues = new Dictionary<string, object>();
                routeValues.Add("docUniqueIdentifier", Model.CurrentSupplierEvaluationQuest.Value.UniqueIdentifier.Value);
                // The previous context label and url are passed on so the reopened screen can
                // still go back to where the user came from.
                if (Model.PreviousContextLabel != null) {
                    routeValues.Add("PrevCtxLbl", Model.PreviousContextLabel.Value);
                }
                if (Model.PreviousContextUrl != null) {
                    routeValues.Add("PrevCtxUrl", Model.PreviousContextUrl.Value);
                }
                using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter()) {
                    WriteRedirectToAction(htmlWriter, "Tendering", "SupplierEvaluationQuestEdit", "Update", routeValues, false);
                }
            }
            // The redirect, if any, has already been written to the response, so an empty result
            // is returned whether the save succeeded or failed.
            return new EmptyResult();
        }
        
        /// <summary>
        /// Handles the event associated with the click of button SaveAndReturn.
        /// </summary>
        /// <param name="frmData">
        /// The data posted by the user in the client box (form data).
        /// </param>
        /// <returns>
        /// Returns the next user control to invoke. If the result is null then the same view will be shown without updating.
        /// </returns>
        protected override ActionResult SaveAndReturnInternal(FormCollection frmData) {
            SaveViewModel(SaveAndReturnViewModelsDataJSONStringBusinessItemValues, SaveAndReturnViewModelsDataJSONPricelistLineValues);
            // On failure no redirect is written, so the user stays on the form with the warning
            // message showing.
            if (Save()) { 
                using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter()) {
                    WriteRedirectToAction(htmlWriter, "Tendering", "SupplierEvaluationQuestManagement", "Index");
                }
            }
            return new EmptyResult();
        }
        
        private bool Save() {
            using (TenderingServiceClient tenderingServiceClient = new TenderingServiceClient()) {
                SaveSupplierEvaluationQuestRequestMessage saveSupplierEvaluationQuestRequestMessage = new SaveSupplierEvaluationQuestRequestMessage(CurrentUserContext);
                saveSupplierEvaluationQuestRequestMessage.SupplierEvaluationQuest = Model.CurrentSupplierEvaluationQuest.Value.Transform();
                SaveSupplierEvaluationQuestResponseMessage saveSupplierEvaluationQuestResponse = tenderingServiceClient.SaveSupplierEvaluationQuest(saveSupplierEvaluationQuestRequestMessage);
                // The model is replaced with the saved entity so that later steps, such as the
                // create redirect, read the identifier the service assigned.
                if (saveSupplierEvaluationQuestResponse.QuestSaved) {
                    Model.CurrentSupplierEvaluationQuest.Value = Model.CurrentSupplierEvaluationQuest.Value.Transform(saveSupplierEvaluationQuestResponse.SavedSupplierEvaluationQuest);
                    AddMessageToPanel(MessageType.Success, BuildEntitiesSuccessMessages("Marketplace.Tendering.SupplierEvaluationQuest", "Supplier Evaluation Quest", 5)); 
                } else {
                    AddMessageToPanel(MessageType.Warning, TenderingMessages.SupplierEvaluationQuestAlreadyExists.Value);  
                }
                return saveSupplierEvaluationQuestResponse.QuestSaved;
            }
        }
        
        private void SaveViewModel(string JSONBusinessItemValues, string JSONPriceListLineValues) {
            // This also creates and loads the included data sheet controller when no element
            // initialization has happened earlier in the request.
            AlneDex.DataSheetManager.DataSheet.Controllers.DataSheetManagerController mainController = GetQuestionnaireController();
            mainController.Model.JSONBusinessItemValues.Value = JSONBusinessItemValues;
            mainController.Model.JSONPriceListLineValues.Value = JSONPriceListLineValues;
            mainController.SaveDataSheetViewModel();
        }
        
        #endregion
    }

    
}
