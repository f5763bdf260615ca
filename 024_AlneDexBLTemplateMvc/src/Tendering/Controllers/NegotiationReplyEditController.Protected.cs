/*
 * Runs the encrypt-then-submit step for the negotiation reply held in the controller's model. When
 * the availability, signature and encryption-status checks pass, each envelope of the current
 * reply is sent to the tendering service for encryption. The returned envelope's version numbers
 * and document cipher state are then copied back into the model tree. Afterwards the model's
 * finished flag decides between writing a script that opens the delivery panel dialog and
 * refreshing the encryption-dependent elements.
 */
using System.Linq;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class NegotiationReplyEditController : NegotiationReplyEditControllerGenerated
    {
        #region protected

        /// <summary>
        /// Always returns an EmptyResult, so its visible effects are the model updates and whatever
        /// is written through the HTML writer.
        /// </summary>
        protected override ActionResult EncryptSubmitInternal(FormCollection frmData)
        {
            EncryptEnvelopeResponseMessage encReply = null;
            // The checks short-circuit left to right; if any fails, no service call is made and
            // the model is left unchanged.
            if (this.CheckAllAvailability() && this.CheckSignaturesAvailability() && this.CheckEnvelopeEncryptionStatus().StillEncrypting == false)
            {
                foreach (var item in this.Model.CurrentNegotiationReply.Value.ReplyEnvelopes.Value)
                {
                    // A new service client is created for each envelope and disposed once that
                    // envelope's request finishes.
                    using (var client = new TenderingServiceClient())
                    {

                        var req = new EncryptEnvelopeRequestMessage(this.CurrentUserContext) { EnvelopeId = item.Value.Id.Value.Value, RequestIdentifier = this.Model.CurrentNegotiationReply.Value.ProcedureRequestUniqueIdentifier.Value, NegotiationRequestIdentifier = this.Model.CurrentNegotiationReply.Value.NegotiationRequestUniqueIdentifier.Value };
                        encReply = client.EncryptEnvelope(req);
                        // The flag is overwritten on every iteration, so the decision after the
                        // loop reflects the response for the last envelope processed.
                        this.Model.EnvelopeFinshedEncryption.Value = encReply.EncriptedEnvelopes;

                        if (this.Model.EnvelopeFinshedEncryption.Value == true)
                        {
                            // The model is changed only when the service reports that encryption
                            // has finished; otherwise the local envelope keeps its current values.
                            var enrep = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(null, encReply.PersistedEnvelope);
                            item.Value.VersionNumber.Value = enrep.VersionNumber.Value;
                            foreach (var itemNode in enrep.Items.Value)
                            {
                                // First throws if a persisted item has no model item with the same
                                // Id, so every returned item must already exist in the model.
                                var origItemNode = item.Value.Items.Value.First(obj => obj.Value.Id.Value == itemNode.Value.Id.Value);
                                origItemNode.Value.VersionNumber.Value = itemNode.Value.VersionNumber.Value;
                                // Documents are merged only when both the model item and the
                                // persisted item carry a document collection.
                                if (origItemNode.Value.Documents.HasValue == true && itemNode.Value.Documents.HasValue == true)
                                {
                                    foreach (var docNode in itemNode.Value.Documents.Value)
                                    {
                                        var origDocNode = origItemNode.Value.Documents.Value.First(obj => obj.Value.Id.Value == docNode.Value.Id.Value);
                                        origDocNode.Value.CipheredFileId.Value = docNode.Value.CipheredFileId.Value;
                                        origDocNode.Value.IsEncrypted.Value = docNode.Value.IsEncrypted.Value;
                                        origDocNode.Value.VersionNumber.Value = docNode.Value.VersionNumber.Value;
                                    }
                                }
                            }
                        }
                    }
                }
                // A null flag counts as not finished; with no envelopes the flag keeps whatever
                // value it already had.
                if (this.Model.EnvelopeFinshedEncryption.Value.GetValueOrDefault(false))
                {
                    OpenSubmitView();
                }
                else
                {
                    UpdateEncryptionDependentElements();
                }
            }
            return new EmptyResult();
        }

        private void OpenSubmitView()
        {
            // The dialog loads DeliveryPanel/Index in the Tendering area, passing the dossier and
            // proposal identifiers plus the current URL as arguments.
            MVCViewElementOpenPageInModalDialogBoxTrigger mvcViewElementOpenPageInModalDialogBox = new MVCViewElementOpenPageInModalDialogBoxTrigger
            {
                AreaName = "Tendering",
                ControllerName = "DeliveryPanel",
                ModalDialogId = "DeliveryPanelModalId",
                IframeScrollBar = true,
                ShowTitle = true,
                ModalClose = true,
                ActionName = "Index",
                Title = this.Model.DeliveryPanelModalTitle,
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "OpportunityDossierUniqueIdentifier", Value = new StringValueWrapper(this.Model.CurrentNegotiationReply.Value.OpportunityDossierUniqueIdentifier.Value) },
                                                          new MVCViewArgument() { Name = "ExternalProposalUniqueIdentifier", Value = new StringValueWrapper(this.Model.CurrentNegotiationReply.Value.UniqueIdentifier.Value) },
                                                          new MVCViewArgument() { Name = "PrevCtxUrl", Value = new StringValueWrapper(this.Model.CurrentUrl.Value) })

            };

            // The rendered trigger is wrapped in a script element so the browser runs it when the
            // response is inserted.
            using (var writer = this.CreateHtmlTextWriter())
            {
                writer.Write("<script type=\"text/javascript\" language=\"javascript\">");
                mvcViewElementOpenPageInModalDialogBox.Render(null, writer);
                writer.Write("</script>");
            }

        }

        #endregion

    }
}
