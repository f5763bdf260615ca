/*
 * Renames an "other document" linked to a request attestation, as the hand-written part of a
 * generated controller. The action takes the posted document id and new name and rejects a blank
 * name or one already used by another attestation entry. Otherwise it asks the tendering service
 * to rename the entry. Validation failures and a successful rename write the other-documents grid
 * to the response; warnings go to the message panel. Every path returns an empty result, and the
 * model's nodes are changed in place so later renders show the new name.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System.Linq;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Translations;
using System;
using AlneDex.BLTemplate.Services.Contracts;
using System.Web.UI;
using BLMessages = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class RequestAttestationDocumentsController : RequestAttestationDocumentsControllerGenerated
    {
        #region Custom code
        protected override ActionResult UpdateOtherDocumentInternal()
        {
            // Whitespace-only names count as blank, so "   " is rejected here.
            if (string.IsNullOrWhiteSpace(UpdateOtherDocumentDocumentName))
            {
                InitializeGridOtherDocumentsElement();

                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    _grdGridOtherDocuments.Render(writer);

                AddMessageToPanel(MessageType.Warning, BLMessages.TenderingMessages.AttestationOtherDocumentsWithoutDescription.Value);
                return new EmptyResult();
            }

            // When no other-document node matches the id, FirstOrDefault yields null and the
            // action returns an empty result with no grid render and no message.
            var node = Model.OtherDocumentsList.Value.FirstOrDefault(obj => obj.Value.Id.Value == UpdateOtherDocumentOtherDocumentId.Value);

            if (node != null)
            {
                var attachmentsNodeList = Model.Result.Value;

                // The node's RequestAttestationId links it to its attestation entry in
                // Model.Result.
                var attNode = attachmentsNodeList.FirstOrDefault(obj => obj.Value.Id.Value == node.Value.RequestAttestationId.Value);

                // The duplicate test trims both sides but is case-sensitive, skips the entry being
                // renamed and ignores entries without a name; "Plan " and "Plan" collide, "plan"
                // and "Plan" do not.
                if (attNode != null && attNode.Value != null && attachmentsNodeList.FirstOrDefault(obj => obj.Value.Id != attNode.Value.Id && obj.Value != null && obj.Value.Name != null && obj.Value.Name.Value != null && obj.Value.Name.Value.Trim() == UpdateOtherDocumentDocumentName.Trim()) != null)
                {
                    InitializeGridOtherDocumentsElement();

                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                        _grdGridOtherDocuments.Render(writer);

                    AddMessageToPanel(MessageType.Warning, BLMessages.TenderingMessages.AttestationOtherDocumentsExistingDescription.Value);

                    return new EmptyResult();
                }

                // The rename only runs when the entry already has a name; otherwise nothing is
                // sent and nothing is re-rendered.
                if (attNode != null && attNode.Value != null && attNode.Value.Name.HasValue)
                {
                    ChangeOtherDocumentNameResponseMessage response = null;
                    using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                    {
                        ChangeOtherDocumentNameRequestMessage request = new ChangeOtherDocumentNameRequestMessage(CurrentUserContext)
                        {
                            AmendmentUniqueIdentifier = Model.CurrentAmendment.HasValue ? Model.CurrentAmendment.Value.UniqueIdentifier.Value : string.Empty,
                        };
                        request.RequestAttestationId = UpdateOtherDocumentOtherDocumentId.Value;
                        request.DocumentName = UpdateOtherDocumentDocumentName;
                        // This assignment replaces the value set just above, so the id sent is the
                        // attestation entry's id.
                        request.RequestAttestationId = attNode.Value.Id.Value.Value;
                        response = client.ChangeOtherDocumentName(request);
                    }
                    if (response != null && response.Success)
                    {
                        // The entry is rebuilt from the service's refreshed copy, then both name
                        // fields are set to the posted name.
                        attNode.Value = TenderingModelsAdapter.Transform((RequestAttestationModel)null, response.RequestAttestationToRefresh);
                        node.Value.Description.Value = attNode.Value.Name.Value = UpdateOtherDocumentDocumentName;

                        if (this.Model.CurrentPerspective == RequestAttestationDocumentsPerspectiveEnum.Amendment)
                        {
                            // A missing or false AddedOnAmendment flag counts as not added on this
                            // amendment, so the document is marked as changed.
                            if (!node.Value.AddedOnAmendment.HasValue || !node.Value.AddedOnAmendment.Value.HasValue || !node.Value.AddedOnAmendment.Value.Value)
                                node.Value.AmendmentChange.Value = true;
                        }
                    }
                    else
                    {
                        // A null or failed response reuses the "existing description" warning and
                        // returns without re-rendering the grid.
                        AddMessageToPanel(MessageType.Warning, BLMessages.TenderingMessages.AttestationOtherDocumentsExistingDescription.Value);
                        return new EmptyResult();
                    }

                    InitializeGridOtherDocumentsElement();

                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                        _grdGridOtherDocuments.Render(writer);
                }
            }


            return new EmptyResult();
        }
        #endregion

    }
}
