/*
 * Backs the modal that adds or edits one envelope of a procedure request. Create starts from an
 * empty envelope model, and Update loads an existing envelope by id and applies the index passed
 * in. Confirm sends the envelope to the tendering service and refreshes the model from the
 * returned envelope. It then closes the modal by calling back into the envelope-configuration
 * controller, choosing the added or updated callback from the current perspective.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Controller support class, that was generated, based on ControllerSupport_Template.cs.txt 
    /// The main point of this support class is to provide all general behaviour of backing model. 
    /// </summary>
    public partial class AddEnvelopeToRequestSupportController : AddEnvelopeToRequestSupportControllerGenerated
    {
        protected override ActionResult CreateInternal()
        {
            // Set before the base action runs, so that action works on a new, empty envelope.
            Model.EnvelopeInEdition.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeModel();
            return base.CreateInternal();
        }

        protected override ActionResult UpdateInternal()
        {
            Model.EnvelopeInEdition.Value = AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeModel.GetById(UpdateEnvelopeId.Value);

            // The index comes from the caller, not from the loaded envelope, so it overrides
            // whatever GetById returned.
            Model.EnvelopeInEdition.Value.Index.Value = UpdateEnvelopeIndex.Value;

            return base.UpdateInternal();
        }
        
        protected override ActionResult ConfirmInternal(FormCollection frmData)
        {
            // Captured before the service call because the model may be replaced from the response
            // below; the update branch puts it back.
            var index = Model.EnvelopeInEdition.Value.Index.Value;

            using (var service = new TenderingServiceClient())
            {
                var request = new AddEnvelopeToRequestRequestMessage(CurrentUserContext)
                {
                    Envelope = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.EnvelopeInEdition.Value),
                    RequestId = Model.RequestId.Value.Value
                };


                var response = service.AddEnvelopeToRequest(request);

                // With no envelope in the response, the submitted model stays as it is.
                if (response.Envelope != null)
                {
                    Model.EnvelopeInEdition.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.EnvelopeInEdition.Value, response.Envelope);
                }

            }


            if (Model.CurrentPerspective_AddEnvelopeToRequest == Models.ProcedureRequestEnvelopeConfigAddEnvelopeToRequestPerspectiveEnum.CreateEnvelope)
            {
                // The controller name is built by stripping "Controller", which gives
                // "ProcedureRequestEnvelopeConfig".
                return CloseModalAndCallOpenerAction("Tendering", nameof(ProcedureRequestEnvelopeConfigController).Replace(nameof(Controller), string.Empty), 
                    nameof(ProcedureRequestEnvelopeConfigController.OnEnvelopeAdded));
            }
            else
            {
                Model.EnvelopeInEdition.Value.Index.Value = index;
                    return CloseModalAndCallOpenerAction("Tendering", nameof(ProcedureRequestEnvelopeConfigController).Replace(nameof(Controller), string.Empty), nameof(ProcedureRequestEnvelopeConfigController.OnEnvelopeUpdated));
            }
        }
    }
}
