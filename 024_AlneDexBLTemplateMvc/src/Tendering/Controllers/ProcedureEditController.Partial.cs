/*
 * Handles several postback events of the procedure edit screen, each returning an EmptyResult and
 * writing any visible effect straight to the response through an HtmlTextWriter. Migration saves
 * the current dossier as a newly inserted one under the chosen procedure profile through the
 * tendering service, then writes a redirect to the Update action carrying the values that action
 * receives. Other handlers copy a posted currency, or a user picked in a popup, into the shared
 * Model and re-render only the affected elements. Private helpers create included controllers on
 * first use before loading their sub-models, and gather document ids for an availability check.
 */
using AlneDex.BLTemplate.Mvc.ProcedureProfile;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels.BusinessEntities;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using AlneDex.Mvc.Marketplace;
    using AlneDex.Mvc.Marketplace.Users.Models;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common.Exception;
    using Fenlalio.CommonLibrary.SOA;

    public partial class ProcedureEditController : Generated.ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        /// <summary>
        /// On migration option Selected event
        /// </summary>
        /// <returns>The empty result</returns>
        protected override ActionResult OnMigrationOptionSelectedInternal()
        {
            // Route values for the redirect; they are filled only after the save has succeeded.
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            // With no posted option name, nothing is saved and no redirect is written.
            if (!string.IsNullOrEmpty(OnMigrationOptionSelectedValue))
            {
                SaveProcedureResponseMessage procedureResult = null;

                // First throws if no option's OptionName equals the posted value, so the posted
                // value must name one of the options already in the model.
                DossierMigrationOptionModel selectedMigrationOption = Model.MigrationOptions.Value.ChildNodes.First(o => o.Value.OptionName.Value == OnMigrationOptionSelectedValue).Value;

                //Set that in inserted onto the dossier. In a migration is supposed to not have the ID -> when doing the save, the dossier is inserting and will create a new ProcurementProcess
                Model.CurrentDossier.Value.BaseState.Value = BuyerDossierStateDataContract.Inserted;

                // Stays null when no related dossiers are selected, and the request then carries
                // null rather than an empty list.
                CustomList<long> relatedDossierIds = null;
                if (Model.SelectedRelatedDossiers.Value != null && Model.SelectedRelatedDossiers.Value.HasChildNodes)
                {
                    // The double Value unwraps the nullable Id, so a selected dossier without an
                    // Id throws here.
                    relatedDossierIds = new CustomList<long>(Model.SelectedRelatedDossiers.Value.ChildNodes.Select(o => o.Value.Id.Value.Value).ToList());
                }

                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient tendClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    //Save Previous and Perform migration
                    SaveProcedureRequestMessage request = new SaveProcedureRequestMessage(CurrentUserContext)
                    {
                        CurrentDossierStep = ProcedureProfileModelsAdapter.Transform(Model.CurrentDossierStep.Value),
                        CurrentRequestStep = ProcedureProfileModelsAdapter.Transform(Model.CurrentRequestStep.Value),
                        Dossier = TenderingModelsAdapter.Transform(Model.CurrentDossier.Value),


                        OriginalTeamId = Model.OriginalProcTeamId.Value,
                        SelectedRelatedBuyerDossierIds = relatedDossierIds != null ? new CustomListDataContract<long>(relatedDossierIds) : null,
                        IsNew = true,
                        NewProcedureProfileDoc = selectedMigrationOption.ProcedureProfileUniqueName.Value,
                        ShowsEstimatedTotalValue = Model.ShowAppEstimatedTotalValue.Value,
                        ShowsMenorCuantia = Model.ShowAppMenorCuantia.Value,
                        ShowsMinimaCuantia = Model.ShowAppMinimaCuantia.Value,
                    };

                    // The request is passed in after its initializer has run and before
                    // SaveProcedure, so whatever this fills is sent with the save.
                    ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(request, ProcedureOriginSideDataContract.BusinessTransaction, Model.CurrentDossier.Value, null);


                    procedureResult = tendClient.SaveProcedure(request);
                    // On an error code the message is shown and the handler stops, leaving the
                    // model's dossier marked Inserted and writing no redirect.
                    if (!string.IsNullOrEmpty(procedureResult.ErrorMessageCode))
                    {
                        AddMessageToPanel(MessageType.Error, this.GetGlobalSentenceValue(procedureResult.ErrorMessageCode, procedureResult.ErrorMessage));
                        return new EmptyResult();
                    }

                    // The model takes the dossier returned by the save, so the UniqueIdentifier
                    // read below is the saved one.
                    Model.CurrentDossier.Value = TenderingModelsAdapter.Transform(null, procedureResult.SavedDossier);
                }
                //Load model with given values
                dictionary.Add("PPI", Model.CurrentRequestStep.Value.PPI.Value);
                // The profile name is the selected option's, not the current one, so Update opens
                // the dossier under the new profile.
                dictionary.Add("ProfileName", selectedMigrationOption.ProcedureProfileUniqueName.Value);
                dictionary.Add("DocUniqueIdentifier", Model.CurrentDossier.Value.UniqueIdentifier);
                // Passes this screen's own model key alongside the new dossier's identifiers.
                dictionary.Add("MigrationPreviousModelKey", ModelKey.Value);
                // A missing UsingTeams value is sent as false.
                dictionary.Add("UsingTeams", Model.UsingTeams.HasValue ? Model.UsingTeams.Value : false);

                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    // The redirect is written into the response, while the action itself still
                    // returns EmptyResult.
                    WriteRedirectToAction(writer, AreaName, ControllerName, "Update", dictionary);
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// On localization currency changed event
        /// </summary>
        /// <returns>The empty result</returns>
        protected override ActionResult LocalizationCurrencyChangedInternal()
        {
            // An empty posted currency leaves the dossier's currency code unchanged.
            if (!String.IsNullOrEmpty(LocalizationCurrencyChangedLocalizationCurrency))
            {
                Model.CurrentDossier.Value.ProcedureCurrencyCode.Value = LocalizationCurrencyChangedLocalizationCurrency;
            }
            return new EmptyResult();
        }


        #region Additional Includes Methods
        /// <summary>
        /// Refreshes procedures to choose.
        /// </summary>
        private void RefreshProceduresToChoose()
        {
            // The included controller is created on the first refresh and reused by later ones.
            if (_incProceduresToChoose.IncludedController == null)
            {
                _incProceduresToChoose.IncludedController = new ChooseProcedureEditController();
            }
            // The sub-model is loaded before the check and render that follow.
            _incProceduresToChoose.ModelCreator.LoadModel(this._incProceduresToChoose);

            MVCViewMessage message = _incProceduresToChoose.IncludedController.CheckProcedureToChoose();
            // A null message means there is nothing to report; otherwise it joins the controller's
            // messages.
            if (message != null)
            {
                Messages.Add(message);
            }

            using (HtmlTextWriter writer = base.CreateHtmlTextWriter())
            {
                // The included view is rendered, followed by the validation summary, into the same
                // writer.
                this._incProceduresToChoose.Render(writer);
                ValidationSummary.Render(writer);
            }
        }

        /// <summary>
        /// Refreshes the phases.
        /// </summary>
        private void RefreshPhases()
        {
            if (_incOpeningPhases.IncludedController == null)
            {
                // Created on first use, like the procedures-to-choose controller.
                _incOpeningPhases.IncludedController = new ProcedureRequestOpeningPhasesConfigController();
            }
            _incOpeningPhases.ModelCreator.LoadModel(_incOpeningPhases);
            // Called after the model load so it acts on the freshly loaded phases.
            _incOpeningPhases.IncludedController.HideRemovedEnvelopes();
        }
        #endregion Additional Includes Methods

        /// <summary>
        /// On responsible user selected event handler.
        /// </summary>
        /// <returns>The empty result.</returns>
        protected override ActionResult OnResponsibleUserSelectedInternal()
        {
            // With no popup model key there is nothing to read, and nothing is rendered.
            if (!String.IsNullOrEmpty(OnResponsibleUserSelectedPopupModelKey))
            {
                // The popup's model is looked up by the key it posted back.
                UserSearchViewModel modelFromPopup = base.GetModelInstance<UserSearchViewModel>(OnResponsibleUserSelectedPopupModelKey);
                // A missing model, selection or empty selected value leaves the responsible user
                // unchanged.
                if (modelFromPopup != null && modelFromPopup.SelectedItem != null && !String.IsNullOrEmpty(modelFromPopup.SelectedItem.Value))
                {
                    Model.CurrentRequest.Value.ResponsibleUserCode.Value = modelFromPopup.SelectedItem.Value;

                    // Refresh
                    this.InitializeResponsibleUserIdentificationElement();
                    // Both elements are re-initialised after the code is set so their rendering
                    // reflects the new user.
                    this.InitializeResponsibleUserCodeFieldElement();
                    using (HtmlTextWriter writer = base.CreateHtmlTextWriter())
                    {
                        this._ctzResponsibleUserIdentification.Render(writer);
                        this._hdnResponsibleUserCodeField.Render(writer);
                    }
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Internal documents available
        /// </summary>
        /// <param name="messageType">The given message type</param>
        /// <param name="errorMessage">The given error message</param>
        /// <returns>A boolean value whether the documents are available</returns>
        private bool InternalDocumentsAvailable(out MessageType messageType, out string errorMessage)
        {
            // Starts as available with an Information type and no message, which is what an empty
            // or absent list returns.
            bool result = true;
            errorMessage = null;
            messageType = MessageType.Information;

            // Only a non-empty list is checked; otherwise the defaults above are returned.
            if (Model.DocumentsList.HasValue && Model.DocumentsList.Value.Count() > 0)
            {
                CustomListDataContract<long> documentList = new CustomListDataContract<long>();
                foreach (var document in Model.DocumentsList.Value)
                {
                    // Entries without a value or without an Id are skipped rather than failing the
                    // check.
                    if (document.HasValue && document.Value.Id.HasValue)
                    {
                        long? documentId = document.Value.Id.Value;
                        // Id can hold a value whose inner nullable is still empty, so both levels
                        // are tested before unwrapping.
                        if (documentId.HasValue)
                        {
                            documentList.Add(document.Value.Id.Value.Value);
                        }
                    }
                }

                // The helper's result and out values are returned as they are, replacing the
                // defaults; a list that ends up empty after skipping is still passed to it.
                return Fenlalio.CommonLibrary.MvcBase.Helpers.DocHelper.DocumentsAvailableWithMessage(documentList, out messageType, out errorMessage);
            }

            // Reached only when there were no documents to check.
            return result;
        }
    }
}
