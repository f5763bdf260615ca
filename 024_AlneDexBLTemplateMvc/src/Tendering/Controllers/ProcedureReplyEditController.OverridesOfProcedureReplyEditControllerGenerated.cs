/*
 * Polls the encryption status of the reply envelopes and, once encryption has finished, copies the
 * returned version numbers and cipher data into the envelopes, items and documents already held in
 * Model. Returned nodes are matched to model nodes by Id. The merge then calls
 * UpdateEncryptionDependentElements, which rebuilds toolbars, actions and envelopes. It opens the
 * submit view when encryption is finished and otherwise renders the auto-refresh element again.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using ReplyEnvelopeModelValueNode = AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeModelValueNode;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Controller used for operation Edit Reply in procedure.
    /// </summary>
    public partial class ProcedureReplyEditController : ProcedureReplyEditControllerGenerated, IMVCViewFlatTreeController
    {
        #region Overrides of ProcedureReplyEditControllerGenerated

        ///<inheritdoc/>
        protected override ActionResult CheckEnvelopeEncryptionStatusInternal()
        {
            var response = CheckEnvelopeEncryptionStatus();

            // A response with StillEncrypting true gives finished false, and the merge below is
            // then skipped.
            Model.EnvelopeFinshedEncryption.Value = !response.StillEncrypting;
            // This is the plain negation of FinishedWithSuccess and is set on every poll, whether
            // or not encryption is still running.
            Model.EnvelopeEncryptionHadErrors.Value = !response.FinishedWithSuccess;

            // Merge new version to model
            if (Model.EnvelopeFinshedEncryption.Value == true)
            {
                // The converted envelopes serve only as a source of values; they are not added to
                // Model.
                foreach (var envModel in AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform((NodeBase<ReplyEnvelopeModelValueNode>)null, response.UpdatedEnvelopes))
                {
                    // First throws InvalidOperationException if the model has no envelope with
                    // this Id, so each returned envelope must already exist in the current reply.
                    var model = Model.CurrentReply.Value.ReplyEnvelopes.Value.First(inList => inList.Value.Id.Value == envModel.Value.Id.Value);
                    model.Value.VersionNumber.Value = envModel.Value.VersionNumber.Value;
                    model.Value.ReplyEnvelopeEncrypt.Value = envModel.Value.ReplyEnvelopeEncrypt.Value;

                    foreach (var itemNode in envModel.Value.Items.Value)
                    {
                        // Each returned item must likewise already exist in the matched envelope,
                        // or First throws.
                        var item = model.Value.Items.Value.First(obj => obj.Value.Id.Value == itemNode.Value.Id.Value);
                        item.Value.VersionNumber.Value = itemNode.Value.VersionNumber.Value;

                        // Documents are merged only when both the returned item and the model item
                        // carry a document list; the item's VersionNumber above is still updated.
                        if (!itemNode.Value.Documents.HasValue)
                            continue;

                        if (!item.Value.Documents.HasValue)
                            continue;

                        foreach (var docNode in itemNode.Value.Documents.Value)
                        {
                            // Each returned document must already exist in the model item.
                            var docItem = item.Value.Documents.Value.First(obj => obj.Value.Id.Value == docNode.Value.Id.Value);
                            docItem.Value.CipheredFileId.Value = docNode.Value.CipheredFileId.Value;
                            docItem.Value.IsEncrypted.Value = docNode.Value.IsEncrypted.Value;
                            docItem.Value.VersionNumber.Value = docNode.Value.VersionNumber.Value;
                        }

                    }
                }

                UpdateEncryptionDependentElements();
            }

            return new EmptyResult();
        }

        private void UpdateEncryptionDependentElements()
        {
            InitializeToolBars();
            ShowHideActions();
            RefreshToolbars();
            RefreshEnvelopes();

            // A null flag counts as not finished.
            if (Model.EnvelopeFinshedEncryption.Value ?? false)
            {
                OpenSubmitView();
            }
            else
            {
                // Make it update again
                InitializeEnvelopeEncryptioAutoRefreshElement();
                // The writer is disposed once the auto-refresh element has been rendered into it.
                using (HtmlTextWriter tw = CreateHtmlTextWriter())
                {
                    _arfEnvelopeEncryptioAutoRefresh.Render(tw);
                }
            }
        }

        #endregion

    }
}
