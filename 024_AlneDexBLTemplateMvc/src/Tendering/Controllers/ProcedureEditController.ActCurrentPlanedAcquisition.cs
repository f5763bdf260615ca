/*
 * Counts matching acquisitions through the app service, tests whether the model holds a
 * current-year annual purchasing plan with a nonzero id, and strips special characters from
 * dossier and request text fields. Each Remove method runs the same sequence: it asks StringHelper
 * whether the field has such characters, writes the cleaned text back into Model, re-initializes
 * the matching view element and renders it through CreateHtmlTextWriter, returning true only when
 * it changed something. The actions write markup or script straight to output writers. Three of
 * them return EmptyResult; AfterConfirmWithRelationToProcedure returns whatever
 * AddAcquisitionInternal produces.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Mvc.Controllers;
using Fenlalio.CommonLibrary.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Views;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Generated;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.App;
using AlneDex.Services.Marketplace.Contracts.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        /// <summary>
        /// Opens a fresh AppServiceClient for each call and disposes it on exit. The request
        /// carries CurrentUserContext with the given parameters, and the count is read from the
        /// first result row only.
        /// </summary>
        private int ActCurrentPlanedAcquisition(AcquisitionsSearchTotalRowsQueryParametersDataContract QueryParameters)
        {
            using (var appServiceClient = new AppServiceClient())
            {
                var request = new AcquisitionsSearchTotalRowsRequestMessage(CurrentUserContext) { QueryParameters = QueryParameters };
                var response = appServiceClient.AcquisitionsSearchTotalRows(request);

                // A null response, a null QueryResult and an empty QueryResult all yield 0, so a
                // caller cannot tell a failed or empty reply from a search with no matches.
                if (response != null && response.QueryResult != null && response.QueryResult.Count > 0)
                {
                    return response.QueryResult.First().TotalRows;
                }

                return 0;
            }
        }

        /// <summary>
        /// Each level of the nested nullable chain is tested before it is read, so any missing
        /// plan, missing value or missing id gives false instead of throwing.
        /// </summary>
        private bool ExistsPublishedPAAInCurrentYear()
        {
            if (Model.CurrentYearAnnualPurchasingPlan != null && Model.CurrentYearAnnualPurchasingPlan.HasValue
                && Model.CurrentYearAnnualPurchasingPlan.Value.Id.HasValue)
            {
                // The Id's Value is itself nullable, which is why a second HasValue test follows.
                var id = Model.CurrentYearAnnualPurchasingPlan.Value.Id.Value;
                // Zero counts as no plan: an id of 0 returns false, and an id of 7 returns true.
                if (id.HasValue
                    && id.Value != 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true only when the reference held text that StringHelper flagged. Null and empty
        /// references are skipped, so they return false and leave the text box untouched.
        /// </summary>
        private bool RemoveSpecialCharactersInReference()
        {
            bool foundSpecialCharacters = false;

            if (Model.CurrentDossier != null &&
                Model.CurrentDossier.Value != null &&
                Model.CurrentDossier.Value.Reference != null &&
                Model.CurrentDossier.Value.Reference.Value != null &&
                Model.CurrentDossier.Value.Reference.Value != "" &&
                StringHelper.CheckSpecialCharactersCCE(Model.CurrentDossier.Value.Reference.Value))
            {
                // The cleaned text replaces the model value before the element is rebuilt, so the
                // re-initialized text box is built after the model change.
                string reference = StringHelper.RemoveSpecialCharactersCCE(Model.CurrentDossier.Value.Reference.Value);

                // update model
                Model.CurrentDossier.Value.Reference.Value = reference;

                // force re-init of text box
                InitializeDossierReferenceElement();

                // The rebuilt text box is rendered into the response, which is how the browser
                // receives the cleaned reference without a full page reload.
                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    _txtDossierReference.Render(writer);
                }

                foundSpecialCharacters = true;
            }

            return foundSpecialCharacters;
        }

        /// <summary>
        /// Same sequence as the reference check, applied to the dossier name and its text box. Null
        /// or empty names return false.
        /// </summary>
        private bool RemoveSpecialCharactersInName()
        {
            bool foundSpecialCharacters = false;

            if (Model.CurrentDossier != null &&
                Model.CurrentDossier.Value != null &&
                Model.CurrentDossier.Value.Name != null &&
                Model.CurrentDossier.Value.Name.Value != null &&
                Model.CurrentDossier.Value.Name.Value != "" &&
                StringHelper.CheckSpecialCharactersCCE(Model.CurrentDossier.Value.Name.Value))
            {
                string name = StringHelper.RemoveSpecialCharactersCCE(Model.CurrentDossier.Value.Name.Value);

                // update model
                Model.CurrentDossier.Value.Name.Value = name;

                // force re-init of text box
                InitializeDossierNameElement();

                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    _txtDossierName.Render(writer);
                }

                foundSpecialCharacters = true;
            }

            return foundSpecialCharacters;
        }

        /// <summary>
        /// Same sequence applied to the dossier description. Here the element rebuilt and rendered
        /// is a text area.
        /// </summary>
        private bool RemoveSpecialCharactersInDescription()
        {
            bool foundSpecialCharacters = false;

            if (Model.CurrentDossier != null &&
                Model.CurrentDossier.Value != null &&
                Model.CurrentDossier.Value.Description != null &&
                Model.CurrentDossier.Value.Description.Value != null &&
                Model.CurrentDossier.Value.Description.Value != "" &&
                StringHelper.CheckSpecialCharactersCCE(Model.CurrentDossier.Value.Description.Value))
            {
                string description = StringHelper.RemoveSpecialCharactersCCE(Model.CurrentDossier.Value.Description.Value);

                // update model
                Model.CurrentDossier.Value.Description.Value = description;

                // force re-init of text area
                InitializeDossierDescriptionElement();

                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    _txaDossierDescription.Render(writer);
                }

                foundSpecialCharacters = true;
            }

            return foundSpecialCharacters;
        }

        private bool RemoveSpecialCharactersInAdditionalInformation()
        {
            bool foundSpecialCharacters = false;

            // Unlike the three dossier fields, there is no empty-string test here. An empty
            // AdditionalInformation value reaches CheckSpecialCharactersCCE, and its result alone
            // decides whether the area is rebuilt.
            if (Model.CurrentRequest != null &&
                Model.CurrentRequest.Value != null &&
                Model.CurrentRequest.Value.AdditionalInformation != null &&
                Model.CurrentRequest.Value.AdditionalInformation.Value != null &&
                StringHelper.CheckSpecialCharactersCCE(Model.CurrentRequest.Value.AdditionalInformation.Value))
            {
                string description = StringHelper.RemoveSpecialCharactersCCE(Model.CurrentRequest.Value.AdditionalInformation.Value);

                // update model
                Model.CurrentRequest.Value.AdditionalInformation.Value = description;

                // force re-init of text area
                InitializeAdditionalInformationRowElement();

                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    _txaAdditionalInformationField.Render(writer);
                }

                foundSpecialCharacters = true;
            }

            return foundSpecialCharacters;
        }

        /// <summary>
        /// Follows the same check, write back, rebuild and render sequence as the other fields, but
        /// it has an extra gate on the request's sample requirement.
        /// </summary>
        private bool RemoveSpecialCharactersInSampleSubmissionNotes()
        {
            bool foundSpecialCharacters = false;

            // RequireSubmissionOfSamples holds a nullable bool, so both a null value and false end
            // the condition before the notes are read. As with AdditionalInformation, an empty
            // notes string still goes to the special-character check.
            if (Model.CurrentRequest != null &&
                Model.CurrentRequest.Value != null &&
                Model.CurrentRequest.Value.RequireSubmissionOfSamples != null &&
                Model.CurrentRequest.Value.RequireSubmissionOfSamples.Value != null &&
                Model.CurrentRequest.Value.RequireSubmissionOfSamples.Value.Value &&
                Model.CurrentRequest.Value.SampleSubmissionNotes != null &&
                Model.CurrentRequest.Value.SampleSubmissionNotes.Value != null &&
                StringHelper.CheckSpecialCharactersCCE(Model.CurrentRequest.Value.SampleSubmissionNotes.Value))
            {
                // Strips this field only when samples are required, so notes left over after the
                // buyer unticks sample submission keep their text. SampleSubmissionNotes itself is
                // null-checked here, like the other fields.
                Model.CurrentRequest.Value.SampleSubmissionNotes.Value = StringHelper.RemoveSpecialCharactersCCE(Model.CurrentRequest.Value.SampleSubmissionNotes.Value);

                // force re-init of text area
                InitializeSampleSubmissionNotesRowElement();

                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    _txaSampleSubmissionNotesField.Render(writer);
                }

                foundSpecialCharacters = true;
            }

            return foundSpecialCharacters;
        }

        /// <summary>
        /// Output has two parts: the dialog markup is rendered first, then a script that opens it.
        /// The dialog must already be on the page when the script runs.
        /// </summary>
        public ActionResult OpenNoPAAPublishedCurrentYearValidationDialogAction()
        {
            InitializeNoPAAPublishedCurrentYearValidationDialogElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _mdboxNoPAAPublishedCurrentYearValidationDialog.Render(writer);
            }

            // The button is never rendered. It only gives the trigger an element tied to this
            // controller to render against.
            MVCViewElement button = new MVCViewButton(null) { Controller = this };
            MVCViewElementOpenModalDialogBoxTrigger trigger = new MVCViewElementOpenModalDialogBoxTrigger()
            {
                ModalDialogId = "mdboxNoPAAPublishedCurrentYearValidationDialog"
            };

            using (HtmlTextWriter scriptWriter = CreateHtmlTextWriter())
            {
                // Wrapping the trigger output in a script element makes the browser run the
                // open-dialog code as soon as it is inserted.
                scriptWriter.Write("<script language=\"javascript\" type=\"text/javascript\"> ");
                trigger.Render(button, scriptWriter, "");
                scriptWriter.Write("</script>");
            }

            // Everything has already been written through the HtmlTextWriters, so the action
            // returns no content of its own.
            return new EmptyResult();
        }

        public ActionResult AfterConfirmWithRelationToProcedure()
        {
            // The result depends entirely on AddAcquisitionInternal, so any change to that method
            // changes this action's response.
            return AddAcquisitionInternal();
        }

        public ActionResult AfterConfirmNoProcedureCreation()
        {
            // When HasApproveDossierWorkflow is false, nothing is written and the caller receives
            // only the empty result, so the page stays where it is.
            if (HasApproveDossierWorkflow())
            {
                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    // update page to go to buyer dossier page
                    WriteRedirectToAction(writer, "Tendering", "BuyerDossierWorkspace", "Index", null, false);
                }
            }
            return new EmptyResult();
        }
        public ActionResult AfterChangeAmendmentSettings()
        {
            // Refreshes the questionnaire before reloading the evaluation, in that order, then
            // returns no content; any output comes from those two calls.
            RefreshQuestionnaire();
            ReloadAndRefreshEvaluation();
            return new EmptyResult();
        }
    }
}
