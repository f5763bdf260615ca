/*
 * Two actions each find one document in the current envelope by envelope item id and document id,
 * then record it on the model. The upload action stores the document itself, and the sign action
 * stores its original document id as text. Both return an empty result.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Linq;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ReplyEnvelopeController : ReplyEnvelopeControllerGenerated
    {
        #region Action Implementations

        protected override ActionResult UpdateDocumentToUploadInternal()
        {
            // With a procedure reply parent, the envelope is first replaced by the one with the
            // same id in the parent's current reply, so the lookups below read the parent's data.
            if (this.Model.ParentModel is ProcedureReplyEditModel)
            {
                Model.CurrentEnvelope.Value = ((ProcedureReplyEditModel)this.Model.ParentModel).CurrentReply.Value.ReplyEnvelopes.Value.First(inList => inList.Value.Id.Value == Model.CurrentEnvelope.Value.Id.Value).Value;
            }
            // Single throws unless exactly one item matches, and likewise for the document.
            var item = Model.CurrentEnvelope.Value.Items.Value.Single(itm => itm.Value.Id.Value == UpdateDocumentToUploadEnvelopeItemId);
            var document = item.Value.Documents.Value.Single(doc => doc.Value.Id.Value == UpdateDocumentToUploadEnvelopeItemDocumentId);
            Model.DocumentForUpload.Value = document.Value;
            return new EmptyResult();
        }

        protected override ActionResult UpdateDocumentToSignInternal()
        {
            var item = Model.CurrentEnvelope.Value.Items.Value.Single(itm => itm.Value.Id.Value == UpdateDocumentToSignEnvelopeItemId);
            var document = item.Value.Documents.Value.Single(doc => doc.Value.Id.Value == UpdateDocumentToSignEnvelopeItemDocumentId);
            // The id is stored as a string.
            Model.SignDocumentIds.Value = document.Value.OriginalDocumentId.Value.Value.ToString();
            return new EmptyResult();
        }

        #endregion
    }
}
