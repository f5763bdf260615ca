/*
 * Builds the related-documents tree for the selected administrative document template, then lets
 * the base view render. The selected template's pipe-separated RelatedDocuments string lists ids
 * of other templates in the same list. Each id is looked up, labeled with its family name and
 * added as a child node.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using System.Web.Mvc;
using System.Linq;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class ShowRelatedDocumentsSupportController : ShowRelatedDocumentsSupportControllerGenerated
    {
        protected override ActionResult ViewInternal()
        {
            // First throws if no template matches ViewAdministratriveDocumentId.
            var administrativeDocumentTemplate = Model.AdministrativeDocumentTemplateListAux.Value.Where(inList => inList.Value.DocumentTemplateId.Value == ViewAdministratriveDocumentId).First();
            var relatedDocumentsArray = administrativeDocumentTemplate.Value.RelatedDocuments.Value.Split('|');
            // A fresh tree is assigned each call, so no earlier nodes remain.
            Model.RelatedDocuments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode>();

            foreach (var relatedDocument in relatedDocumentsArray)
            {
                // Skips empty segments, so "3||7|" yields only 3 and 7.
                if (string.IsNullOrWhiteSpace(relatedDocument))
                    continue;

                // long.Parse throws on a non-numeric id, and First throws if the id is absent.
                var child = Model.AdministrativeDocumentTemplateListAux.Value.Where(inList => inList.Value.DocumentTemplateId.Value == long.Parse(relatedDocument)).First();
                var enu = child.Value.DocumentTemplateFamilyName;
                // Finds the family whose Id equals the child's DocumentTemplateFamily and copies
                // its name into the child's DocumentTemplateFamilyName.
                var name = Model.AdministrativeDocumentTemplateFamilyList.Value.Where(inList => inList.Value.Id.Value == child.Value.DocumentTemplateFamily.Value).First().Value.Name.Value;
                enu.Value = name;
                Model.RelatedDocuments.Value.AddChildNode(child);
            }

            // Runs only after RelatedDocuments is filled.
            return base.ViewInternal();
        }
    }
}
