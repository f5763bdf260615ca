/*
 * Reveals, within the current reply model, the envelope documents that the tendering service
 * reports as belonging to a given lot, and handles locking of the questionnaire. For each envelope
 * item that has documents, the lot-filtering method queries the service by reply identifier and
 * lot code, then flags matching documents as visible and the item as visible when any document is.
 * The lock action refreshes the questionnaire and envelopes only after the lock step succeeds.
 */
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Services.Common.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Newtonsoft.Json;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using System.Security.Cryptography.X509Certificates;
using Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    public partial class ProcedureReplyEditController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureReplyEditControllerGenerated, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeController {
        /// <summary>
        /// Visibility is only switched on here, never off, so documents and items shown earlier
        /// stay visible whatever the lot.
        /// </summary>
        private void AddEvidencesFilesByLot(string ReplyToLotLotIdentifier) {
            foreach (ReplyEnvelopeModelValueNode item in this.Model.CurrentReply.Value.ReplyEnvelopes.Value) {
                foreach (ReplyEnvelopeItemModelValueNode itemsnode in item.Value.Items.Value) {
                    if (itemsnode.Value.Documents.HasValue) {
                        ReplyEnvelopeItemDocIdByLotCodeResponseMessage responseMsg = null;
                        using (
                            TenderingServiceClient tsc =
                                new TenderingServiceClient()) {

                            // The request is identical on every pass, carrying the user context,
                            // the current reply's identifier and the lot code.
                            ReplyEnvelopeItemDocIdByLotCodeRequestMessage reqMsg = new ReplyEnvelopeItemDocIdByLotCodeRequestMessage(CurrentUserContext);
                            reqMsg.ReplyUniqueIdentifier = this.Model.CurrentReply.Value.UniqueIdentifier.Value;

                            reqMsg.LotCode = ReplyToLotLotIdentifier;

                            responseMsg = tsc.ReplyEnvelopeItemDocIdByLotCode(reqMsg);
                        }
                        // A null or empty result leaves this item's documents untouched, though
                        // the item can still become visible below from earlier flags.
                        if (responseMsg.QueryResult != null && responseMsg.QueryResult.Count > 0) {
                            foreach (ReplyEnvelopeItemDocModelValueNode idocs in itemsnode.Value.Documents.Value) {
                                foreach (AlneDex.Services.Marketplace.Contracts.Tendering.ReplyEnvelopeItemDocIdByLotCodeQueryResultSetDataContract iq in responseMsg.QueryResult.Items) {
                                    // Each document is compared with every returned id, so one
                                    // match is enough to reveal it.
                                    if (iq.ReplyEnvelopeItemDocId == idocs.Value.Id.Value.Value) {
                                        idocs.Value.IsVisible = true;
                                        idocs.Value.HideOnScreen.Value = false;
                                    }
                                }
                            }
                        }
                        if (itemsnode.Value.Documents.Value.Exists(idocs => idocs.Value.IsVisible == true)) {
                            itemsnode.IsVisible = true;
                        }
                    }
                }
            }
        }

        protected override ActionResult LockQuestionnaireInternal(FormCollection frmData)
        {
            // Returns an empty result, with no refresh, when the lock helper reports false.
            if (LockQuestionnaireInternalAux())
            {
                return RefreshQuestionnaireAndEnvelopesInternal();
            }
            return new EmptyResult();
        }
    }
}
