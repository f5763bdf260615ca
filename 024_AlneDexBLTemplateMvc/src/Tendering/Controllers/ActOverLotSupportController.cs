/*
 * Backs a modal dialog that records whether a lot is accepted: opening it clears the
 * justification, and confirming sends the selected lot, acceptance state and justification to the
 * tendering service, then closes the modal.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
    using Fenlalio.CommonLibrary.EntitiesBase;
    
    public class ActOverLotSupportController : ActOverLotSupportControllerGenerated
    {
        protected override ActionResult ActInternal()
        {
            // Blanked before the base action runs, so the dialog opens with an empty
            // justification.
            Model.AcceptanceJustification.Value = null;
            return base.ActInternal();
        }

        protected override ActionResult ConfirmInternal(FormCollection frmData)
        {
            using (var servClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                // AcceptanceState reads the Value of a nullable, so a state must be selected or
                // this throws.
                var requestMessage = new AlneDex.BLTemplate.Services.Contracts.Tendering.RegisterLotAcceptanceRequestMessage(CurrentUserContext) 
                { 
                    InboxEnvelopeLotId = Model.SelectedLotId.Value, 
                    AcceptanceState = Model.SelectedAcceptanceState.Value.Value, 
                    Justification = Model.AcceptanceJustification.Value 
                };
                var response = servClient.RegisterLotAcceptance(requestMessage);
                // When the service added an action, it is adapted into ActionInEdition and the
                // opener's OnLotChanged runs; otherwise the modal just closes.
                if (response.AddedAction != null)
                {
                    Model.ActionInEdition.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(
                        null, response.AddedAction);
                }
                else
                {
                    return CloseModal();
                }

            }

            // Reached only after the using block has disposed the service client.
            return CloseModalAndCallOpenerAction("Tendering", "ProcedureInboxEdit", "OnLotChanged");
        }
    }
}
