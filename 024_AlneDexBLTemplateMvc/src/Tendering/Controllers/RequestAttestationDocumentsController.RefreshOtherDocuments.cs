/*
 * Fills in order numbers for the other-documents list and then renders three view elements as
 * HTML. Outside the amendment perspective, SetOrderNumbers does the numbering. In the amendment
 * perspective, only checked documents whose matching result row has no number yet get the next one
 * from GetNextOrderNumber. The three elements are then initialized and rendered through one
 * writer, and an EmptyResult is returned instead of a view.
 */
using System.Linq;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Mvc.Generated;
using Fenlalio.Utilities;
using Fenlalio.Translator.Contracts;
using Fenlalio.CommonLibrary.Common.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class RequestAttestationDocumentsController : RequestAttestationDocumentsControllerGenerated
    {
        /// <summary>
        /// Public action whose body is the same as the override below.
        /// </summary>
        public ActionResult RefreshOtherDocuments()
        {
            // In the amendment perspective, existing numbers stay as they are and only the missing
            // ones are filled.
            if (Model.CurrentPerspective != RequestAttestationDocumentsPerspectiveEnum.Amendment)
            { SetOrderNumbers(); }
            else
            {
                foreach (var checkedNode in Model.OtherDocumentsList.Value)
                {
                    // Rows are matched by the result row's Id against the checked node's
                    // RequestAttestationId; when no row matches, FirstOrDefault gives null and the
                    // node is skipped.
                    var node = Model.Result.Value.FirstOrDefault(inList => inList.Value.Id.Value.Value == checkedNode.Value.RequestAttestationId.Value);

                    // Example: a row with OrderNumber 3 keeps it, while a row with none gets the
                    // next number, written to both the row and the checked node so they match.
                    if (node != null && !node.Value.OrderNumber.HasValue)
                        checkedNode.Value.OrderNumber.Value = node.Value.OrderNumber.Value = GetNextOrderNumber();
                }
            }
            // All three elements are initialized before the using block renders them, in this
            // order, into one writer.
            InitializeGridOtherDocumentsElement();
            InitializeOtherDocumentsDummyDocElement();
            InitializeAdministrativeDocumentTemplateGridElement();
            using (var renderer = CreateHtmlTextWriter())
            {
                _grdGridOtherDocuments.Render(renderer);
                _tblOtherDocumentsDummyDoc.Render(renderer);
                _grdAdministrativeDocumentTemplateGrid.Render(renderer);
            }
            // The markup goes out through the writer, so no view is returned.
            return new EmptyResult();
        }

        /// <summary>
        /// Override with the same steps as the public action.
        /// </summary>
        protected override ActionResult RefreshOtherDocumentsInternal()
        {
            if (Model.CurrentPerspective != RequestAttestationDocumentsPerspectiveEnum.Amendment)
            { SetOrderNumbers(); }
            else
            {
                foreach (var checkedNode in Model.OtherDocumentsList.Value)
                {
                    var node = Model.Result.Value.FirstOrDefault(inList => inList.Value.Id.Value.Value == checkedNode.Value.RequestAttestationId.Value);

                    if (node != null && !node.Value.OrderNumber.HasValue)
                        checkedNode.Value.OrderNumber.Value = node.Value.OrderNumber.Value = GetNextOrderNumber();
                }
            }
            InitializeGridOtherDocumentsElement();
            InitializeOtherDocumentsDummyDocElement();
            InitializeAdministrativeDocumentTemplateGridElement();
            using (var renderer = CreateHtmlTextWriter())
            {
                _grdGridOtherDocuments.Render(renderer);
                _tblOtherDocumentsDummyDoc.Render(renderer);
                _grdAdministrativeDocumentTemplateGrid.Render(renderer);
            }
            return new EmptyResult();
        }

    }
}
