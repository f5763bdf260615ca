/*
 * Handles the requests that change or redraw the administrative document template grid on the
 * model. The update action looks up a template by id in the model's template list and, when the
 * requested delivery kind matches the template's flagged delivery, clears that template's
 * selection and delivery flags. It then stores the changed value in the entry with the same code
 * in the auxiliary list. After that it builds the grid and renders it through an HTML writer. The
 * refresh action only builds and renders the grid, and the private helper makes the same model
 * change without rendering.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlneDex.Services.Marketplace.Contracts.DataContracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Mvc.Community.Administrativedocuments.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class RequestAttestationDocumentsController : RequestAttestationDocumentsControllerGenerated
    {
        protected override ActionResult UpdateAdministrativeDocumentsGridInternal()
        {
            // FirstOrDefault gives null when no template has this id, and the null check below
            // then leaves the model unchanged.
            var AdministrativeDocumentTemplate = Model.AdministrativeDocumentTemplateList.Value.ChildNodes.FirstOrDefault(obj => obj.Value.DocumentTemplateId.Value == UpdateAdministrativeDocumentsGridTemplateId);

            // A change happens only when the delivery flag is not null and matches the template.
            // For example, true with DeliveredOnAward true clears the template, while true with
            // only DeliveredOnReply true changes nothing.
            if (AdministrativeDocumentTemplate != null &&
                UpdateAdministrativeDocumentsGridDeliverOnAward != null &&
                (
                    ((bool)UpdateAdministrativeDocumentsGridDeliverOnAward && AdministrativeDocumentTemplate.Value.DeliveredOnAward.Value == true)
                    ||
                    (!(bool)UpdateAdministrativeDocumentsGridDeliverOnAward && AdministrativeDocumentTemplate.Value.DeliveredOnReply.Value == true)
                )
                )
            {
                // All four flags are reset, including the delivery flag that did not match, so the
                // template ends up unselected with no delivery mode.
                AdministrativeDocumentTemplate.Value.DocumentTemplateSelected.Value = false;
                AdministrativeDocumentTemplate.Value.AlreadyDefinedPeriodicity.Value = false;
                AdministrativeDocumentTemplate.Value.DeliveredOnAward.Value = false;
                AdministrativeDocumentTemplate.Value.DeliveredOnReply.Value = false;

                // The auxiliary list is matched by template code, not by id. If no entry has the
                // code, only the main list reflects the change.
                var node = Model.AdministrativeDocumentTemplateListAux.Value.FirstOrDefault(obj => obj.Value.DocumentTemplateCode.Value == AdministrativeDocumentTemplate.Value.DocumentTemplateCode.Value);
                if (node != null) node.Value = AdministrativeDocumentTemplate.Value;
            }

            // Rendering runs whether or not the template was changed, so the grid always shows the
            // current model state.
            using (var htmlWriter = CreateHtmlTextWriter())
            {
                // The grid element is built before Render so it picks up the model values just
                // set.
                InitializeAdministrativeDocumentTemplateGridElement();
                _grdAdministrativeDocumentTemplateGrid.Render(htmlWriter);
            }
            // The grid markup goes through the writer, and the action itself returns an
            // EmptyResult rather than a view.
            return new EmptyResult();
        }

        /// <summary>
        /// Refreshes the Periodic Administrative Documents Grid.
        /// </summary>
        /// <param name="DocumentTemplateId">The Document Template Id.</param>
        /// <param name="DeliverOnAward">The deliver on award indicator.</param>
        private void RefreshPeriodicAdministrativeDocumentsGridInternal(Int64 DocumentTemplateId, Boolean? DeliverOnAward)
        {
            // This follows the same match-and-clear rules as the update action, using the
            // parameters in place of request values, and renders nothing.
            var AdministrativeDocumentTemplate = Model.AdministrativeDocumentTemplateList.Value.ChildNodes.FirstOrDefault(obj => obj.Value.DocumentTemplateId.Value == DocumentTemplateId);

            if (AdministrativeDocumentTemplate != null &&
                DeliverOnAward != null &&
                (
                    ((bool)DeliverOnAward && AdministrativeDocumentTemplate.Value.DeliveredOnAward.Value == true)
                    ||
                    (!(bool)DeliverOnAward && AdministrativeDocumentTemplate.Value.DeliveredOnReply.Value == true)
                )
                )
            {
                AdministrativeDocumentTemplate.Value.DocumentTemplateSelected.Value = false;
                AdministrativeDocumentTemplate.Value.AlreadyDefinedPeriodicity.Value = false;
                AdministrativeDocumentTemplate.Value.DeliveredOnAward.Value = false;
                AdministrativeDocumentTemplate.Value.DeliveredOnReply.Value = false;

                var node = Model.AdministrativeDocumentTemplateListAux.Value.FirstOrDefault(obj => obj.Value.DocumentTemplateCode.Value == AdministrativeDocumentTemplate.Value.DocumentTemplateCode.Value);
                if (node != null) node.Value = AdministrativeDocumentTemplate.Value;
            }
        }

        /// <summary>
        /// This redraws the grid from the model as it stands and changes no template.
        /// </summary>
        protected override ActionResult RefreshAdministrativeDocumentsGridInternal()
        {
            using (var htmlWriter = CreateHtmlTextWriter())
            {
                InitializeAdministrativeDocumentTemplateGridElement();
                _grdAdministrativeDocumentTemplateGrid.Render(htmlWriter);
            }
            return new EmptyResult();
        }
    }
}
