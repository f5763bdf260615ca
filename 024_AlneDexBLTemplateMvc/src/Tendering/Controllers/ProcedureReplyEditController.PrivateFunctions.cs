/*
 * Checks whether every visible document that needs a signature in the model's current reply is
 * signed. The one helper reads the current reply tree in order: the questionnaire lock flag, the
 * reply's base state, then envelopes, their items and each item's documents. It returns a yes or
 * no answer and changes nothing in the model.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.Common.Utility;
using Fenlalio.CommonLibrary.Context;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Client;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using Fenlalio.CommonLibrary.MvcLib.Auth;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Search;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Services.Community.Contracts.Community;
using AlneDex.Mvc.Community.Models.Generated;
using AlneDex.Mvc.Community.Models;
using AlneDex.Services.Community.Contracts.Member;
using Newtonsoft.Json;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Archive.Client;
using AlneDex.Services.Community.Contracts.Structures;
using AlneDex.Archive.Azure.Storage;
using AlneDex.Services.Community.Contracts;
using Fenlalio.Translator.Client;
using AlneDex.CommonBusiness.Services.Contracts.Search;
using AlneDex.Services.Community.Contracts.Search;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MetaModels;
using System.Net.Mime;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    public partial class ProcedureReplyEditController : ProcedureReplyEditControllerGenerated, IMVCViewFlatTreeController {

        #region Private functions

        #region Helpers

        /// <summary>
        /// Returns true only when the questionnaire is locked, the reply is in the
        /// OFFER_SIGNING_CHECKING state and no required document lacks a signature. Any other lock
        /// value or state gives false, even when there is nothing to sign.
        /// </summary>
        private bool ValidateIfHasSignedAll() {
            // A lock flag with no value, or set to false, skips all checks and falls to the final
            // false.
            if (this.Model.CurrentReply.Value.Data.Value.QuestionnaireLocked.HasValue && this.Model.CurrentReply.Value.Data.Value.QuestionnaireLocked.Value == true) {
                if (this.Model.CurrentReply.Value.BaseState.HasValue && this.Model.CurrentReply.Value.BaseState.Value == ReplyStateDataContract.OFFER_SIGNING_CHECKING) {
                    // A reply with no envelopes passes, since there is no document left unsigned.
                    if (this.Model.CurrentReply.Value.ReplyEnvelopes.HasValue) {
                        foreach (ReplyEnvelopeModelValueNode replyEnvelopeModelValueNode in this.Model.CurrentReply.Value.ReplyEnvelopes.Value) {
                            // The envelope's own IsSigned flag decides whether its documents need
                            // signatures, so documents in envelopes without it are never checked.
                            bool isAttachmentRequired = replyEnvelopeModelValueNode.Value.IsSigned.HasValue && replyEnvelopeModelValueNode.Value.IsSigned.Value == true;
                            if (replyEnvelopeModelValueNode.Value.Items.HasValue) {
                                foreach (ReplyEnvelopeItemModelValueNode replyEnvelopeItemModelValueNode in replyEnvelopeModelValueNode.Value.Items.Value) {
                                    if (replyEnvelopeItemModelValueNode.Value.Documents.HasValue) {
                                        foreach (ReplyEnvelopeItemDocModelValueNode replyEnvelopeItemDocModelValueNode in replyEnvelopeItemModelValueNode.Value.Documents.Value) {
                                            // Documents hidden on screen are skipped whatever
                                            // their signature state.
                                            if (replyEnvelopeItemDocModelValueNode.Value.HideOnScreen.HasValue && replyEnvelopeItemDocModelValueNode.Value.HideOnScreen.Value == true) continue;
                                            // Only documents that carry an original document id
                                            // are checked.
                                            if (replyEnvelopeItemDocModelValueNode.Value.OriginalDocumentId.HasValue) {
                                                // Items hidden when preparing to submit are exempt,
                                                // like documents in envelopes that need no
                                                // signature.
                                                if (isAttachmentRequired && !replyEnvelopeItemModelValueNode.Value.IsHiddenOnPrepareToSubmit()) {
                                                    // If the signed flag has no value, control reaches
                                                    // the return false below.
                                                    if (replyEnvelopeItemDocModelValueNode.Value.OriginalDocumentAux.Value.IsSigned.HasValue) {
                                                        // A document counts as signed only when it is marked
                                                        // signed and holds at least one signature node. For
                                                        // example, IsSigned true with zero signatures still
                                                        // fails.
                                                        if (replyEnvelopeItemDocModelValueNode.Value.OriginalDocumentAux.Value.IsSigned.Value == true && replyEnvelopeItemDocModelValueNode.Value.OriginalDocumentAux.Value.Signatures.HasValue && replyEnvelopeItemDocModelValueNode.Value.OriginalDocumentAux.Value.Signatures.Value.ChildNodesCount > 0) continue;
                                                    }
                                                    // The first required document found unsigned ends
                                                    // the scan, so later envelopes are not visited.
                                                    return false;
                                                }
                                            }
                                        }
                                    }

                                }
                            }
                        }
                    }
                    // This is reached only after every envelope has been scanned without finding
                    // an unsigned required document.
                    return true;
                }
            }
            return false;
        }
        #endregion

        #endregion

    }
}
