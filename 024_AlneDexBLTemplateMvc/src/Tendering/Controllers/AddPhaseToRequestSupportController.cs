/*
 * Drives the modal used to create, edit or view one opening phase of a tender request and to save
 * it through the BLTemplate tendering service. Create starts from an empty phase. Update and view
 * first look the phase up among the phases already held in the model, and fall back to loading it
 * by id. View also disables editing. ConfirmInternal sends the edited phase, merges the returned
 * phase into the model and tells the opener whether a phase was added or updated.
 */
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System.Linq;
using System.Web.Mvc;
using NbpsParams = AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class AddPhaseToRequestSupportController : Tendering.Controllers.Generated.AddPhaseToRequestSupportControllerGenerated
    {
        protected override ActionResult CreateInternal()
        {
            base.Model.PhaseInEdition.Value = new OpeningPhaseConfigModel();
            return base.CreateInternal();
        }

        protected override ActionResult UpdateInternal()
        {
            // The index comes from the request, not from the stored phase, so it records the
            // phase's position in the opener's list.
            base.Model.PhaseInEdition.Value = GetOpeningPhaseConfig(UpdatePhaseId.Value);
            base.Model.PhaseInEdition.Value.Index.Value = UpdatePhaseIndex.Value;
            return base.UpdateInternal();
        }

        /// <summary>
        /// Returns the first phase in Model.Phases whose Id equals the given id. When Phases is
        /// empty, has no value or has no match, it uses OpeningPhaseConfigModel.GetById instead.
        /// </summary>
        private OpeningPhaseConfigModel GetOpeningPhaseConfig(long p_openingPhaseConfigId)
        {
            OpeningPhaseConfigModelValueNode openingPhase = null;
            OpeningPhaseConfigModel openingPhaseConfig = null;

            if (base.Model.Phases.HasValue && base.Model.Phases.Value.ChildNodesCount > 0)
            {
                // Nodes without a value or without an Id are skipped, so a partly filled entry
                // never matches.
                openingPhase = 
                    base.Model.Phases.Value.ChildNodes.FirstOrDefault(p_openingPhaseConfig => p_openingPhaseConfig.HasValue
                        && p_openingPhaseConfig.Value.Id.HasValue
                        && p_openingPhaseConfig.Value.Id.Value == p_openingPhaseConfigId);

                if (openingPhase != null
                    && openingPhase.HasValue)
                {
                    openingPhaseConfig = openingPhase.Value;
                }
            }

            if (openingPhaseConfig == null)
            {
                openingPhaseConfig = OpeningPhaseConfigModel.GetById(p_openingPhaseConfigId);
            }

            return openingPhaseConfig;
        }

        protected override ActionResult ViewInternal()
        {
            base.Model.PhaseInEdition.Value = GetOpeningPhaseConfig(ViewPhaseId.Value);
            base.Model.PhaseInEdition.Value.Index.Value = ViewPhaseIndex.Value;
            // IsEnabled is set to false, so the view shows the same phase as update but read-only.
            base.Model.IsEnabled = false;
            return base.ViewInternal();
        }

        protected override ActionResult ConfirmInternal(FormCollection frmData)
        {
            // The index is captured before the service call, so on the update path it can be
            // written back after the response is merged into PhaseInEdition.
            int? phaseIndex = base.Model.PhaseInEdition.Value.Index.Value;

            using (var tenderingClient = new NbpsParams::TenderingServiceClient())
            {
                var _request = new NbpsParams::AddOpeningPhaseToRequestRequestMessage(this.CurrentUserContext)
                {
                    Phase = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(base.Model.PhaseInEdition.Value),
                    RequestId = base.Model.RequestId.Value.Value
                };

                var _response = tenderingClient.AddOpeningPhaseToRequest(_request);
                if (_response.Phase != null)
                {
                    // The response phase is merged into the existing model object, and when the
                    // response has no phase the edited values stay as they were.
                    base.Model.PhaseInEdition.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(base.Model.PhaseInEdition.Value, _response.Phase);
                }
            }

            // When creating, the opener is told OnPhaseAdded and the captured index is not
            // restored.
            if (base.Model.CurrentPerspective_AddPhaseToRequest == Models.ProcedureRequestOpeningPhasesConfigAddPhaseToRequestPerspectiveEnum.CreatePhase)
            {
                return base.CloseModalAndCallOpenerAction("Tendering", "ProcedureRequestOpeningPhasesConfig", "OnPhaseAdded");
            }

            // When updating, the position taken from UpdatePhaseIndex is put back before the
            // opener's OnPhaseUpdated action runs.
            base.Model.PhaseInEdition.Value.Index.Value = phaseIndex;
            return base.CloseModalAndCallOpenerAction("Tendering", "ProcedureRequestOpeningPhasesConfig", "OnPhaseUpdated");
        }
    }
}
