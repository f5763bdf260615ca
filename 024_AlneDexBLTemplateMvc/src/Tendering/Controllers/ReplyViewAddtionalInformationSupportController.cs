/*
 * Before showing a document, searches the documents of each item in the current envelope for the
 * one whose Id equals ViewDocId and copies its AdditionalInformation into the model; the first
 * match wins.
 */
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class ReplyViewAddtionalInformationSupportController : ReplyViewAddtionalInformationSupportControllerGenerated
    {
        protected override ActionResult ViewDocInternal()
        {
            foreach (var envelopeItem in Model.CurrentEnvelope.Value.Items.Value)
            {
                foreach (var documentsItem in envelopeItem.Value.Documents.Value)
                {
                    if (documentsItem.Value.Id.Value == ViewDocId)
                    {
                        Model.AdditionalInformation.Value = documentsItem.Value.AdditionalInformation.Value;
                        return base.ViewDocInternal();
                    }
                }
            }

            // Reached when no document matches; AdditionalInformation keeps whatever value it
            // already had.
            return base.ViewDocInternal();
        }
    }
}
