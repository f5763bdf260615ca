// Stand-in for the product's own code (not in the first commit): the helpers of the procedure edit's controller that its pieces call
// and no piece holds. Where a sibling screen holds the same helper (the buyer dossier edit: the dossier's creation and redirect, the
// redirect to the dossiers' management, the country from the legal framework; the procedure inbox edit: whether the phase before an
// opening phase is opened) it is written as there; elsewhere the first commit gives no rule and each helper does the plain thing its
// callers need, as its comment says (no check is added that the code never had).
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using System.Web.UI;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.DocumentsManager.Converters;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public partial class ProcedureEditController
    {
        // Saves the dossier, finishing it to create its request, then creates the request on the dossier's next step and redirects to
        // it (CreateProcedureRequest; the buyer dossier edit does the same from its own save). A failed save leaves the user on the page.
        private void CreateDossierAndRedirect()
        {
            if (SaveBuyerDossier(true))
            {
                CreateProcedureRequest(Model.CurrentDossierStep.Value);
            }
        }

        // As the buyer dossier edit: saves the dossier without finishing it, then reports the save and goes to the dossiers' management.
        private void RedirecToBuyerDossierManagementWithoutFinishDossierAndCreateRequest()
        {
            if (SaveBuyerDossier(false))
            {
                AddMessageToPanel(MessageType.Success, BuildEntitiesSuccessMessages("Marketplace.Tendering.BuyerDossier", "Buyer Dossier"));

                using (var htmlWriter = CreateHtmlTextWriter())
                {
                    WriteRedirectToAction(htmlWriter, "Tendering", "BuyerDossierWorkspace", "Index");
                }
            }
        }

        // Opens this screen on a request in an operation mode (its action of that name: View, Update), as the other screens redirect to
        // it (the request's unique identifier as DocUniqueIdentifier).
        private void RedirectToProcedureEdit(string requestUniqueIdentifier, string operationMode)
        {
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRedirectToAction(writer, "Tendering", "ProcedureEdit", operationMode, new Dictionary<string, object>
                {
                    { "DocUniqueIdentifier", requestUniqueIdentifier }
                });
            }
        }

        // As the buyer dossier edit: the dossier's country code, version and norm from the legal framework it names.
        private void FillCountry()
        {
            var selectedLegalFramework = Model.LegalFrameworks.Value.ChildNodes.Where(item => item.Value.UniqueIdentifier.Value ==
                Model.CurrentDossier.Value.LegalFrameworkCode.Value).FirstOrDefault();
            Model.CurrentDossier.Value.ProcedureCountryCode.Value = selectedLegalFramework.Value.CountryCode.Value;
            Model.CurrentDossier.Value.ProcedureCountryVersion.Value = selectedLegalFramework.Value.CountryVersion.Value;
            Model.CurrentDossier.Value.ProcedureCountryNorm.Value = selectedLegalFramework.Value.CountryNorm.Value;
        }

        // The save's dossier part: the dossier and its step, in their contract form (the save's answer gives them back the same way).
        private void FillSaveBuyerDossierParameters(SaveProcedureRequestMessage request)
        {
            request.Dossier = TenderingModelsAdapter.Transform(Model.CurrentDossier.Value);
            request.CurrentDossierStep = ProcedureProfileModelsAdapter.Transform(Model.CurrentDossierStep.Value);
        }

        // The save's request part: the request and its step, in their contract form, and whether it is published with this save.
        private void FillSaveRequestParameters(SaveProcedureRequestMessage request, bool publishRequest)
        {
            request.Request = TenderingModelsAdapter.Transform(Model.CurrentRequest.Value);
            request.CurrentRequestStep = ProcedureProfileModelsAdapter.Transform(Model.CurrentRequestStep.Value);
            request.SaveAndPublishRequest = publishRequest;
        }

        // The lots' values are bound to the request's model as they are posted; no part says what else is refreshed before a save.
        private void UpdateLotsData()
        {
        }

        // The publication's answer is processed as the save's (ProcessSaveProcedureResult: its error, or the saved documents back in the
        // model and the next step).
        private void ProcessPublishRequestResult(SaveProcedureResponseMessage response)
        {
            ProcessSaveProcedureResult(response, true, false, false);
        }

        // The SIIF and SPGR items of the request and of its amendment, the announcement, invitation and evaluation nodes and the plan's
        // unpublished acquisitions: no part says what these checks hold, so none adds a node or an error (the validations their callers
        // run beside them still apply).
        private void SIIFItemsValidation()
        {
        }

        private void SPGRItemsValidation()
        {
        }

        private bool AmendmentSIIFItemsAreValid()
        {
            return true;
        }

        private bool AmendmentSPGRItemsAreValid()
        {
            return true;
        }

        private bool ValidateAPPsNotPublished()
        {
            return true;
        }

        private void AddAnnouncementNodesForValidation()
        {
        }

        private void AddInvitationNodesForValidation()
        {
        }

        private void AddEvaluationNodesForValidation()
        {
        }

        // Whether the buyer works with the DORMERO catalog integration: no part says where that is set, so the plain flow (without the
        // integration's agreement) runs.
        private bool hasIntegrationWithDORMERO()
        {
            return false;
        }

        // As the procedure inbox edit: an opening phase that opens only after the phases before it may open when the nearest earlier
        // phase is opened.
        protected bool PreviousOpeningPhaseIsOpened(OpeningPhaseModel openingPhase)
        {
            OpeningPhaseModelValueNode previousOpeningPhase = null;
            if (openingPhase != null && openingPhase.EstimatedOpeningDateTime != null && openingPhase.EstimatedOpeningDateTime.HasValue && openingPhase.OpenOnlyAfterPreviousPhases.Value.Value && Model.OpeningPhases != null && Model.OpeningPhases.HasValue)
            {
                previousOpeningPhase = Model.OpeningPhases.Value.Where(p_openingPhaseNode => p_openingPhaseNode.Value != null && p_openingPhaseNode.Value.EstimatedOpeningDateTime != null && p_openingPhaseNode.Value.EstimatedOpeningDateTime.Value != null && p_openingPhaseNode.Value.EstimatedOpeningDateTime.Value < openingPhase.EstimatedOpeningDateTime.Value).OrderByDescending(p_openingPhaseNode => p_openingPhaseNode.Value.EstimatedOpeningDateTime.Value.Value).FirstOrDefault();
            }
            if (previousOpeningPhase != null)
            {
                if (previousOpeningPhase.Value != null && previousOpeningPhase.Value.BaseState != null)
                {
                    AlneDex.Services.Marketplace.Contracts.Tendering.OpeningPhaseStateDataContract? previousOpeningPhaseState = previousOpeningPhase.Value.BaseState.Value;
                    return previousOpeningPhaseState.HasValue && previousOpeningPhaseState == AlneDex.Services.Marketplace.Contracts.Tendering.OpeningPhaseStateDataContract.Opened;
                }
                return false;
            }
            return true;
        }

        // Whether the amortization plan's add button is enabled: the amendment settings dialog says so from its amendment's plan; on
        // this screen no part says, so the button is enabled as the generated button is.
        protected override bool MaximumAmortizationValueAmendmentReached()
        {
            return true;
        }

        // The key of the request's schedule date that is the opening date (the opening phases in edition take their estimated opening
        // from it). No part gives the keys of the schedule's date definitions: the key is written after the date it names.
        private const string OpeningDateTimeDateKey = "OpeningDateTime";

        // A schedule item's date box for a schedule node alone (the suggested dates' refresh gives no row): the row is the node's index
        // in the request's schedule, as the schedule grid numbers its rows.
        public virtual MVCViewDateTimeBox InitializeScheduleItemElement(MVCViewElement parent, RequestDateModelValueNode item)
        {
            return InitializeScheduleItemElement(parent, item, Model.CurrentRequest.Value.Schedule.Value.ChildNodes.ToList().IndexOf(item));
        }

        // The page's PDF (PrintRequestToFile stores it), as the community's opportunity detail prints its own: the main form, read only,
        // without the tool bars.
        protected byte[] CreatePDF()
        {
            byte[] re = null;
            this.InitializeElements();
            List<MVCViewElement> parts = new List<MVCViewElement>();
            parts.Add(this._frmMainForm);
            this._trRowToolbarTopTdCell1TbToolBar.IsVisible = new BooleanValueWrapper(false);
            this._tbToolBarPlaceHolder.IsVisible = new BooleanValueWrapper(false);
            using (Html2PdfConverter converter = new Html2PdfConverter(this.Request, this.ControllerContext, this.ViewData, false))
            {
                foreach (MVCViewElement part in parts)
                {
                    if (part.IsVisible.HasValue && part.IsVisible.Value.HasValue && part.IsVisible.Value.Value)
                    {
                        part.ViewMode = Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementViewMode.ReadOnly;
                        converter.AddToBody(part);
                    }
                }
                re = converter.getPDFByteArrayWithTranslations(this.GetTranslationResourcePath());
            }
            return re;
        }
    }
}
