/*
 * Runs the encrypt-and-submit step for a procedure reply. It checks the reply's state through the
 * marketplace tendering service and stops while amendments are unapplied. It then asks the
 * tendering service to encrypt each envelope of the current reply and copies each persisted
 * envelope's versions and cipher data back into the model. Depending on the final flag, it either
 * writes a script that opens the delivery panel or refreshes the encryption-dependent elements.
 */
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using MarketplaceTendering = AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureReplyEditController : ProcedureReplyEditControllerGenerated, IMVCViewFlatTreeController
    {

        /// <summary>
        /// Every path returns an EmptyResult, so the page changes only through panel messages and
        /// through what OpenSubmitView or UpdateEncryptionDependentElements write.
        /// </summary>
        protected override ActionResult EncryptSubmitInternal(FormCollection frmData)
        {
            // The flag is nullable, so only an explicit false stops here; null or true let the
            // submission go on.
            if (Model.EnvelopeFinshedEncryption.Value == false)
            {
                return new EmptyResult();
            }

            MarketplaceTendering.GetOpportunityDossierStateByReplyUniqueIdentifierResponseMessage getReplyStateResponseMessage = null;
            using (var client = new MarketplaceTendering.TenderingServiceClient())
            {
                MarketplaceTendering.GetOpportunityDossierStateByReplyUniqueIdentifierRequestMessage getReplyStateRequestMessage = new MarketplaceTendering.GetOpportunityDossierStateByReplyUniqueIdentifierRequestMessage(CurrentUserContext)
                {
                    ProcedureReplyUniqueIdentifier = Model.CurrentReply.Value.UniqueIdentifier
                };

                getReplyStateResponseMessage = client.GetOpportunityDossierStateByReplyUniqueIdentifier(getReplyStateRequestMessage);
            }

            // The state is enforced only when both the response and its QueryResult exist; a null
            // at either level skips this check, while any interest state other than Submited
            // aborts with an error.
            if (getReplyStateResponseMessage != null && getReplyStateResponseMessage.QueryResult != null && !getReplyStateResponseMessage.QueryResult.InterestState.Equals(RelatedPPIStateDataContract.Submited))
            {
                AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.ProcedureReplyEditSubmitReplyError.Value);
                return new EmptyResult();
            }

            EncryptEnvelopeResponseMessage responseMsg = null;


            if (Model.HasUnappliedAmendments.Value.Value)
            {
                AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.ProcedureReplyEditInitializeAmendmentsMsg.Value);
                return new EmptyResult();
            }

            // The && short-circuits, so the signature check runs only when CheckAllAvailability
            // passes; if either fails, nothing is encrypted.
            if (CheckAllAvailability() && CheckSignaturesAvailability())
            {
                // Encryption starts only when no earlier encryption is still running.
                if (CheckEnvelopeEncryptionStatus().StillEncrypting == false)
                {
                    foreach (var envelopeNode in Model.CurrentReply.Value.ReplyEnvelopes.Value)
                    {
                        using (var client = new TenderingServiceClient())
                        {
                            var encryptRequest = new EncryptEnvelopeRequestMessage(CurrentUserContext)
                            {
                                EnvelopeId = envelopeNode.Value.Id.Value.Value,
                                RequestIdentifier = Model.CurrentReply.Value.RequestUniqueIdentifier.Value
                            };

                            responseMsg = client.EncryptEnvelope(encryptRequest);

                            // The flag is overwritten for each envelope, so after the loop it
                            // holds only the last envelope's result; with no envelopes it keeps
                            // its incoming value.
                            Model.EnvelopeFinshedEncryption.Value = responseMsg.EncriptedEnvelopes;

                            if (Model.EnvelopeFinshedEncryption.Value.GetValueOrDefault(false))
                            {
                                // Only a successful encryption maps the persisted envelope and
                                // copies its version onto the existing node.
                                ReplyEnvelopeModel updatedEnvelopeModel = TenderingModelsAdapter.Transform(null, responseMsg.PersistedEnvelope);

                                envelopeNode.Value.VersionNumber.Value = updatedEnvelopeModel.VersionNumber.Value;

                                foreach (var itemNode in updatedEnvelopeModel.Items.Value)
                                {
                                    // First throws InvalidOperationException if the persisted
                                    // envelope has an item whose Id is not in the model; model
                                    // items absent from the response stay untouched.
                                    var updatedNode = envelopeNode.Value.Items.Value.First(obj => obj.Value.Id.Value == itemNode.Value.Id.Value);
                                    updatedNode.Value.VersionNumber.Value = itemNode.Value.VersionNumber.Value;

                                    // Documents are merged only when both sides have a list; each
                                    // persisted document must match a model document by Id, and
                                    // only its cipher file id, encrypted flag and version are
                                    // copied.
                                    if (itemNode.Value.Documents.HasValue && updatedNode.Value.Documents.HasValue)
                                    {
                                        foreach (var docNode in itemNode.Value.Documents.Value)
                                        {
                                            var updatedDocNode = updatedNode.Value.Documents.Value.First(obj => obj.Value.Id.Value == docNode.Value.Id.Value);

                                            updatedDocNode.Value.CipheredFileId.Value = docNode.Value.CipheredFileId.Value;
                                            updatedDocNode.Value.IsEncrypted.Value = docNode.Value.IsEncrypted.Value;
                                            updatedDocNode.Value.VersionNumber.Value = docNode.Value.VersionNumber.Value;
                                        }
                                    }
                                }

                            }
                        }

                    }

                    // For example, with two envelopes where the first encrypts and the second does
                    // not, the flag is false here, so the dependent elements are refreshed instead
                    // of the delivery panel opening.
                    if (Model.EnvelopeFinshedEncryption.Value.GetValueOrDefault(false))
                    {
                        OpenSubmitView();
                    }
                    else
                    {
                        UpdateEncryptionDependentElements();
                    }
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Opens the Tendering area's DeliveryPanel Index action in a modal dialog titled from the
        /// model, by rendering a trigger as an inline script.
        /// </summary>
        private void OpenSubmitView()
        {
            var trigger = new MVCViewElementOpenPageInModalDialogBoxTrigger
            {
                AreaName = "Tendering",
                ControllerName = "DeliveryPanel",
                ModalDialogId = "DeliveryPanelModalId",
                IframeScrollBar = true,
                ShowTitle = true,
                ModalClose = true,
                ActionName = "Index",
                Title = Model.DeliveryPanelModalTitle
            };

            // The panel receives the dossier identifier, the reply's unique identifier as
            // ExternalProposalUniqueIdentifier, and the current URL as PrevCtxUrl.
            trigger.Arguments = new MVCViewArgumentCollection(new[] {
                                new MVCViewArgument
                                {
                                    Name = "OpportunityDossierUniqueIdentifier",
                                    Value = new StringValueWrapper(Model.CurrentReply.Value.OpportunityDossierUniqueIdentifier.Value),
                                },
                                new MVCViewArgument
                                {
                                    Name = "ExternalProposalUniqueIdentifier",
                                    Value = new StringValueWrapper(Model.CurrentReply.Value.UniqueIdentifier.Value),
                                },
                                new MVCViewArgument
                                {
                                    Name = "PrevCtxUrl",
                                    Value = new StringValueWrapper(Model.CurrentUrl.Value)
                                }
                });

            // The trigger is wrapped in a script element so its output runs as JavaScript, and the
            // writer is disposed when the block ends.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                writer.Write("<script type=\"text/javascript\" language=\"javascript\">");
                trigger.Render(null, writer, null);
                writer.Write("</script>");
            }
        }
    }
}
