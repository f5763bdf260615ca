/*
 * Drives a modal that asks the user to choose a lot-import mode. Initialization sets the
 * OnLotImport and IsImportLotsSupportModal flags to true. Confirming requires a selected mode,
 * clears OnLotImport and calls the opener's ProcedureEdit action. Cancelling clears only
 * IsImportLotsSupportModal and closes the modal.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Helpers;
using System;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    public class RequestLotsImportSelectModeSupportController : RequestLotsImportSelectModeSupportControllerGenerated {


        #region Action methods

        protected override ActionResult ImportModeSelectInternal(FormCollection frmData) {
            // Without a selected mode, a warning is shown and the modal stays open.
            if (!Model.SelectedImportMultipleLotsMode.HasValue) {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, 
                    MarketplaceSentences.TenderingSupportMessages.RequestImportLotsSelectMode.Value);
                return new EmptyResult();
            }

            // This is cleared before returning control, so the opener no longer sees an import in
            // progress.
            Model.OnLotImport.Value = false;

            return CloseModalAndCallOpenerAction("Tendering", "ProcedureEdit", "OnLotsImportModeSelected");

        }

        protected override ActionResult CancelAndCloseInternal() {
            // OnLotImport is left set here; only the confirm path clears it.
            Model.IsImportLotsSupportModal.Value = false;

            return CloseModal();
        }


        #endregion

        public override void OnBeforeInitializeElements() {
            Model.OnLotImport.Value = true;
            Model.IsImportLotsSupportModal.Value = true;

            // The flags are set before the base initialization, so elements built there already
            // see them as true.
            base.OnBeforeInitializeElements();
        }
    }
}
