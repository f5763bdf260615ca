/*
 * Lets a user pick which envelopes belong to one opening phase of a tender request, through two
 * steps on the same model. AddInternal asks the marketplace tendering service which envelope
 * configurations are available for the phase and translates each envelope's label. It marks the
 * envelopes the service reports as selected and records the phase id and index in PhaseInEdition.
 * ConfirmInternal later reads that phase id and the selected envelope ids and sends them to the
 * BLTemplate tendering service. It stores the phase's resulting envelope list, then closes the
 * modal and notifies the opener.
 */
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Collections;
using NbpsParams = AlneDex.BLTemplate.Services.Contracts.Tendering;
using NSParams = AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class AddEnvelopeToPhaseSupportController : Tendering.Controllers.Generated.AddEnvelopeToPhaseSupportControllerGenerated
    {
        protected override ActionResult AddInternal()
        {
            // The selection starts empty so that it ends up holding only the envelopes this
            // response flags as selected.
            base.Model.SelectedEnvelopes.Value = new NodeBase<Int64ValueNode>();
            using (var tenderingClient = new NSParams::TenderingServiceClient())
            {
                var _req = new NSParams::GetAvailableEnvelopeConfigListForPhaseRequestMessage(this.CurrentUserContext)
                {
                    RequestId = base.Model.RequestId.Value.Value,
                    PhaseId = AddPhaseId.Value
                };
                var _resp = tenderingClient.GetAvailableEnvelopeConfigListForPhase(_req);

                // A null query result becomes an empty list, so the translation loop below can
                // always read ChildNodesCount.
                if (_resp.QueryResult != null)
                {
                    base.Model.EnvelopesList.Value = TenderingModelsAdapter.Transform(null as NodeBase<GetAvailableEnvelopeConfigListForPhaseQueryResultSetModelValueNode>, _resp.QueryResult);
                }
                else
                {
                    base.Model.EnvelopesList.Value = new NodeBase<GetAvailableEnvelopeConfigListForPhaseQueryResultSetModelValueNode>();
                }
            }

            #region label translation
            if (base.Model.EnvelopesList.Value.ChildNodesCount > 0)
            {
                string translated;
                string[] labelParts;
                foreach (GetAvailableEnvelopeConfigListForPhaseQueryResultSetModelValueNode _envelope in base.Model.EnvelopesList.Value.ChildNodes)
                {
                    translated = string.Empty;
                    // Labels are expected as prefix#sentenceKey#fallback#suffix; for example "Lot
                    // #45#Works# (A)" splits into "Lot ", "45", "Works" and " (A)".
                    labelParts = _envelope.Value.EnvelopeLabel.Value.Split('#');

                    // Labels with fewer than three parts leave translated as string.Empty, so
                    // their label is cleared. Any parts after the fourth are dropped.
                    if (labelParts.Length > 2)
                    {
                        // The key is looked up as a CPV sentence, and the third part is used when
                        // the lookup returns null. In the example, the label becomes "Lot " plus
                        // the translation, or "Works", plus " (A)".
                        translated = Fenlalio.Translator.Services.Contracts.Core.TranslatorManager.GetSentenceValue(labelParts[1], SentenceTypeDataContract.CPV) ?? labelParts[2];

                        translated = labelParts[0] + translated;

                        if (labelParts.Length > 3)
                        {
                            translated += labelParts[3];
                        }
                    }
                    _envelope.Value.EnvelopeLabel.Value = translated;

                    // IsSelected is read as a non-null bool here, and any envelope flagged true
                    // has its id added to SelectedEnvelopes.
                    if (_envelope.Value.IsSelected.Value.Value)
                    {
                        base.Model.SelectedEnvelopes.Value.AddChildNode(new Int64ValueNode(_envelope.Value.EnvelopeId.Value.Value));
                    }
                }
            }
            #endregion

            // ConfirmInternal takes the phase id from PhaseInEdition, so it must be set here.
            base.Model.PhaseInEdition.Value = new OpeningPhaseConfigModel();
            base.Model.PhaseInEdition.Value.Id.Value = AddPhaseId.Value;
            base.Model.PhaseInEdition.Value.Index.Value = AddPhaseIndex.Value;

            return base.AddInternal();
        }

        protected override ActionResult ConfirmInternal()
        {

            // Confirmation goes through the BLTemplate tendering client, while the available list
            // above comes from the marketplace client.
            using (var tenderingClient = new NbpsParams::TenderingServiceClient())
            {
                var _request = new AlneDex.BLTemplate.Services.Contracts.Tendering.SelectEnvelopesToOpeningPhaseRequestMessage(this.CurrentUserContext)
                {
                    RequestId = base.Model.RequestId.Value.Value,
                    PhaseId = base.Model.PhaseInEdition.Value.Id.Value.Value,
                    EnvelopesIds = new CustomListDataContract<long>(new CustomList<long>(base.Model.SelectedEnvelopes.Value.ToList().ConvertAll(_sel => _sel.Value.Value)))
                };

                var _response = tenderingClient.SelectEnvelopesToOpeningPhase(_request);

                // The returned envelopes are stored as key/value pairs on the phase, and an empty
                // list is stored when the service returns none.
                if (_response.PhaseCurrentEnvelopesList != null)
                {
                    base.Model.PhaseInEdition.Value.EnvelopesHelperList.Value = CommonModelsAdapter.Transform(null as NodeBase<KeyValuePairModelValueNode>, _response.PhaseCurrentEnvelopesList);
                }
                else
                {
                    base.Model.PhaseInEdition.Value.EnvelopesHelperList.Value = new NodeBase<KeyValuePairModelValueNode>();
                }
            }

            // The opener's OnEnvelopesSelectedForPhase action on
            // ProcedureRequestOpeningPhasesConfig receives control once the modal closes.
            return base.CloseModalAndCallOpenerAction("Tendering", "ProcedureRequestOpeningPhasesConfig", "OnEnvelopesSelectedForPhase");
        }
    }
}
