/*
 * Runs a modal that attaches a justification to the procedure picked from the available
 * procedures. On initialization, the text element is filled from that procedure's stored
 * justification. On confirmation, the entered text is copied back, the procedure is flagged ready
 * to select, and the modal closes while the opener refreshes its grid.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System.Linq;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class AddJustificationSupportController: AddJustificationSupportControllerGenerated
    {
        protected override ActionResult ConfirmAndSelectInternal(FormCollection frmData)
        {
            if (Model.CurrentRequest.Value.Justification.HasValue)
            {
                // First throws if no available procedure matches the selected identifier.
                ProcedureToSelectModelValueNode selectProcedure = Model.ProceduresAvailable.Value.First(
                    p => p.Value.UniqueIdentifier == Model.SelectedProcedure.Value);
                selectProcedure.Value.Justification.Value = Model.CurrentRequest.Value.Justification;
                selectProcedure.Value.ReadyToSelect.Value = true;
                // Clearing AddJustification together with setting ReadyToSelect marks the
                // justification step as done for this procedure.
                selectProcedure.Value.AddJustification.Value = false;
                return CloseModalAndCallOpenerAction("Tendering", "ChooseProcedureEdit", "RefreshProceduresToChooseGrid");
            }
            else
            {
                // Without a justification, the modal stays open and only shows a warning.
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, Helpers.BusinessLineSentences.TenderingMessages.ChooseProcedureProfileJustificationMandatory.Value);
                return new EmptyResult();
            }
        }
        public override void InitializeJustificationTxtElement()
        {
            ProcedureToSelectModelValueNode selectProcedure = Model.ProceduresAvailable.Value.First(p => p.Value.UniqueIdentifier == Model.SelectedProcedure.Value);
            if (selectProcedure != null && !string.IsNullOrEmpty(selectProcedure.Value.Justification.Value))
            {
                Model.CurrentRequest.Value.Justification.Value = selectProcedure.Value.Justification.Value;
            }
            else
            {
                // An empty stored justification is reset to null.
                Model.CurrentRequest.Value.Justification.Value = null;
            }
            // The base initialization runs after the model value is set.
            base.InitializeJustificationTxtElement();

        }
    }
}
