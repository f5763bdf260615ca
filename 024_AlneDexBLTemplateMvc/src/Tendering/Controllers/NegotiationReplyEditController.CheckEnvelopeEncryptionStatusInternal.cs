/*
 * Polls the tendering service for the encryption state of the current negotiation reply's
 * envelopes and merges the result into the page model. CheckEnvelopeEncryptionStatusInternal calls
 * CheckEnvelopeEncryptionStatus, which sends the id of every envelope in the model, then sets the
 * finished and error flags from the response. Once encryption has finished, version numbers and
 * encryption data from the returned envelopes, items and documents are copied onto the model nodes
 * with matching ids. UpdateEncryptionDependentElements then refreshes the toolbars and envelopes
 * and opens the submit view.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Page;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class NegotiationReplyEditController : Generated.NegotiationReplyEditControllerGenerated
    {
        protected override ActionResult CheckEnvelopeEncryptionStatusInternal()
        {
            ReplyEnvelopeCheckEncryptionStatusResponseMessage response = CheckEnvelopeEncryptionStatus();

            // Both flags are the inverse of the response fields: StillEncrypting false and
            // FinishedWithSuccess true give finished true and errors false.
            Model.EnvelopeFinshedEncryption.Value = !response.StillEncrypting;
            Model.EnvelopeEncryptionHadErrors.Value = !response.FinishedWithSuccess;

            if(Model.EnvelopeFinshedEncryption.Value == true)
            {
                // Casting null to the node type selects this Transform overload, which converts
                // the returned envelope contracts into model nodes.
                NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeModelValueNode> updatedEnvelopesModelNode = TenderingModelsAdapter.Transform((NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeModelValueNode>)null, response.UpdatedEnvelopes);

                foreach (AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeModelValueNode envModel in updatedEnvelopesModelNode)
                {
                    // Each returned envelope must already be in the model with the same id, or
                    // First throws InvalidOperationException. Only the version number and the
                    // encryption data are copied, so the envelope's other fields keep their
                    // values.
                    var envelopeModel = Model.CurrentNegotiationReply.Value.ReplyEnvelopes.Value.First(inList => inList.Value.Id.Value == envModel.Value.Id.Value);
                    envelopeModel.Value.VersionNumber.Value = envModel.Value.VersionNumber.Value;
                    envelopeModel.Value.ReplyEnvelopeEncrypt.Value = envModel.Value.ReplyEnvelopeEncrypt.Value;

                    foreach (AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode itemNode in envModel.Value.Items.Value)
                    {
                        var item = envelopeModel.Value.Items.Value.First(obj => obj.Value.Id.Value == itemNode.Value.Id.Value);

                        item.Value.VersionNumber.Value = itemNode.Value.VersionNumber.Value;
                        // Documents are merged only when both the returned item and the model item
                        // have a document list; otherwise the item's documents stay unchanged.
                        if (itemNode.Value.Documents.HasValue && item.Value.Documents.HasValue)
                        {
                            foreach (AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode docNode in itemNode.Value.Documents.Value)
                            {
                                // As with envelopes and items, every returned document id must
                                // exist in the model item.
                                var doc = item.Value.Documents.Value.First(obj => obj.Value.Id.Value == docNode.Value.Id.Value);
                                doc.Value.CipheredFileId.Value = docNode.Value.CipheredFileId.Value;
                                doc.Value.IsEncrypted.Value = docNode.Value.IsEncrypted.Value;
                                doc.Value.VersionNumber.Value = docNode.Value.VersionNumber.Value;
                            }
                        }
                    }
                }
                // Called after the merge loops, so the refresh sees the updated versions and
                // encryption data.
                UpdateEncryptionDependentElements();
            }

            // No data returned through html, the data is updated directly in the model.
            EmptyResult result = new EmptyResult();
            return result;
        }

        /// <summary>
        /// Refreshes toolbars and envelopes; opens the submit view once encryption has finished
        /// </summary>
        private void UpdateEncryptionDependentElements()
        {
            InitializeToolBars();
            ShowHideActions();

            RefreshToolbars();
            RefreshEnvelopes();

            // If encryption is not finished, the auto-refresh element is set up again and rendered
            // through a writer that the using block disposes.
            if (Model.EnvelopeFinshedEncryption.Value == true)
            {
                OpenSubmitView();
            }
            else
            {
                InitializeEnvelopeEncryptioAutoRefreshElement();
                using (System.Web.UI.HtmlTextWriter html = CreateHtmlTextWriter())
                {
                    _arfEnvelopeEncryptioAutoRefresh.Render(html);
                }
            }
        }

        /// <summary>
        /// Queries the encryption status of the reply envelopes
        /// </summary>
        private ReplyEnvelopeCheckEncryptionStatusResponseMessage CheckEnvelopeEncryptionStatus()
        {
            // The client is disposed when the using block ends, after the response has been
            // received.
            using (TenderingServiceClient service = new TenderingServiceClient())
            {
                ReplyEnvelopeCheckEncryptionStatusRequestMessage request = new ReplyEnvelopeCheckEncryptionStatusRequestMessage(this.CurrentUserContext);
                // The request carries one id per envelope in the model; with no envelopes the list
                // is empty.
                request.EnvelopeIds = new CustomListDataContract<long>();
                foreach (AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeModelValueNode data in Model.CurrentNegotiationReply.Value.ReplyEnvelopes.Value)
                {
                    // The id is nullable, and reading Value throws if an envelope has no id.
                    request.EnvelopeIds.Add(data.Value.Id.Value.Value);
                }
                ReplyEnvelopeCheckEncryptionStatusResponseMessage response = service.ReplyEnvelopeCheckEncryptionStatus(request);

                // While encryption is still running, a general message is added to the message
                // panel. The response is returned in either case.
                if (response.StillEncrypting)
                {
                    base.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.General, BusinessLineSentences.TenderingMessages.ReplyEnvelopesNotSuccessFullyEncrypted.Value);
                }

                return response;
            }
        }
    }
}
