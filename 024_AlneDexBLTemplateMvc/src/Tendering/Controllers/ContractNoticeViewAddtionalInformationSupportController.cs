/*
 * Before the base controller renders a single document, the selected document's additional
 * information is copied into the model field that the view shows. Award documents are looked up by
 * ViewAwardDocId in the notice's award delivery list. Envelope documents are searched by
 * ViewEnvelopDocId through every envelope, its items and their documents.
 */
using System.Linq;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using Fenlalio.CommonLibrary.MvcLib.Models;

    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;



    using Fenlalio.CommonLibrary.Common.Constants;
    using Fenlalio.CommonLibrary.Common.Enums;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Enums;

    public class ContractNoticeViewAddtionalInformationSupportController : ContractNoticeViewAddtionalInformationSupportControllerGenerated
    {
        protected override ActionResult ViewAwardDocInternal()
        {
            // First throws InvalidOperationException when no award document has a matching id, so
            // the base view is then never rendered.
            Model.AdditionalInformation.Value = Model.CurrentNotice.Value.DocsToDeliverOnAward.Value.First(inList => inList.Value.Id.Value == ViewAwardDocId).Value.AdditionalInformation.Value;
            return base.ViewAwardDocInternal();
        }

        protected override ActionResult ViewEnvelopDocInternal()
        {
            foreach (var envelop in Model.CurrentNotice.Value.RequiredEnvelopes.Value)
            {
                foreach (var envelopeItems in envelop.Value.Items.Value)
                {
                    foreach (var doc in envelopeItems.Value.Documents.Value)
                    {
                        if (doc.Value.Id.Value == ViewEnvelopDocId)
                        {
                            Model.AdditionalInformation.Value = doc.Value.AdditionalInformation.Value;

                            // Stops at the first match, so a later document with the same id is
                            // ignored.
                            return base.ViewEnvelopDocInternal();
                        }
                    }
                }
            }

            // When nothing matches, AdditionalInformation keeps whatever value it already had and
            // the view still renders.
            return base.ViewEnvelopDocInternal();
        }
    }
}
