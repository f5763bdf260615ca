/*
 * When the view is rendered, finds the document in AllDocuments whose template id equals ViewId,
 * reads its RelatedDocuments text as a pipe-separated list of template ids, and rebuilds
 * Model.RelatedDocuments from the AllDocuments entries those ids match, in list order, before the
 * base view runs. If no document matches, or it has no related list, RelatedDocuments is left as
 * it was.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class ReplyShowRelatedDocumentsSupportController : ReplyShowRelatedDocumentsSupportControllerGenerated
    {
        protected override ActionResult ViewInternal()
        {
            
            // Holds the whole matching document node, or null when AllDocuments has no value or no
            // entry's template id equals ViewId.
            var documentId = Model.AllDocuments.HasValue
                ? Model.AllDocuments.Value
                    .FirstOrDefault(inList => inList.Value != null &&
                                              inList.Value.DocumentTemplateId.HasValue &&
                                              inList.Value.DocumentTemplateId.
                                                  Value.HasValue &&
                                              inList.Value.DocumentTemplateId
                                                  .Value == ViewId)
                : null;
            if (documentId != null && documentId.HasValue && documentId.Value.RelatedDocuments.HasValue)
            {
                // Example: "12|7|" splits into "12", "7" and an empty piece, which the whitespace
                // check below drops.
                var documents =
                    documentId.Value.RelatedDocuments.Value.Split('|');
                // A fresh node replaces any earlier related list, so an empty or unmatched id list
                // still leaves RelatedDocuments empty.
                Model.RelatedDocuments.Value = new NodeBase<AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode>();
                foreach (var id in documents)
                {
                    if (!string.IsNullOrWhiteSpace(id))
                    {
                        // An id with no matching document is skipped, and long.Parse throws
                        // on a non-numeric piece; like the search above, null values are skipped.
                        var doc = Model.AllDocuments.Value.FirstOrDefault(inList =>
                            inList.Value != null &&
                            inList.Value.DocumentTemplateId.HasValue &&
                            inList.Value.DocumentTemplateId.Value.HasValue &&
                            inList.Value.DocumentTemplateId.Value == long.Parse(id));
                        if (doc != null)
                        {
                            Model.RelatedDocuments.Value.AddChildNode(doc);
                        }
                    }
                }
            }
            return base.ViewInternal();
        }
    }
}
