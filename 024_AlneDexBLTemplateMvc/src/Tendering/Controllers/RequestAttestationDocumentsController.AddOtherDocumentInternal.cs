/*
 * Adds a new "other document" entry to a procedure request's attestation documents. The add action
 * first refuses while any listed entry has no description. It then builds a default description
 * from the configured prefix, "C_" and the next free counter, and rejects it if an entry already
 * has that text. Otherwise it asks the tendering service to create the item. On success the
 * created item is added to both the other-documents tree and the result tree of the model, and the
 * other-documents view is refreshed; on every other path a warning goes to the message panel and
 * an empty result is returned.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Marketplace;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class RequestAttestationDocumentsController : RequestAttestationDocumentsControllerGenerated
    {
        protected override ActionResult AddOtherDocumentInternal()
        {
            // A null tree means nothing is listed yet, so the check is skipped. An entry with a
            // null description blocks the add until the user fills it in. This also keeps a null
            // description from reaching Regex.IsMatch in GetNextDocumentDefaultDescription, which
            // would throw.
            if (Model.OtherDocumentsList.Value != null)
                foreach (var otherDocumentModelValueNode in Model.OtherDocumentsList.Value.ChildNodes)
                {
                    if (otherDocumentModelValueNode.Value.Description.Value == null)
                    {
                        AddMessageToPanel(MessageType.Warning, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.AddOtherDocumentTypeEmptyDescription.Value);
                        return new EmptyResult();
                    }
                }
            Model.DocumentToAddDescription.Value = GetNextDocumentDefaultDescription();

            if (!string.IsNullOrEmpty(Model.DocumentToAddDescription.Value))
            {
                if (Model.OtherDocumentsList.Value != null)
                {
                    var otherDocultsInCurrentLevel = Model.OtherDocumentsList.Value.ChildNodes;
                    // Only the direct child nodes are compared, using exact, case-sensitive string
                    // equality.
                    if (otherDocultsInCurrentLevel.Any(item => item.Value.Description.Value == Model.DocumentToAddDescription.Value))
                    {
                        AddMessageToPanel(MessageType.Warning, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.AddOtherDocumentTypeAnotherDocumentExistsWithTheSameDescription.Value);
                        return new EmptyResult();
                    }
                }

                AddOtherDocumentToRequestResponseMessage response = null;
                using (TenderingServiceClient client = new TenderingServiceClient())
                {
                    var request = new AddOtherDocumentToRequestRequestMessage(CurrentUserContext);
                    request.ProcedureRequestUniqueIdentifier = Model.ProcedureRequestUID.Value;
                    // When there is no current amendment, an empty identifier is sent.
                    request.AmendmentUniqueIdentifier = Model.CurrentAmendment.HasValue ? Model.CurrentAmendment.Value.UniqueIdentifier.Value : string.Empty;
                    request.IsRequestAmendment = Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAttestationDocumentsPerspectiveEnum.Amendment;
                    request.DocumentDescription = Model.DocumentToAddDescription.Value;
                    // Every document added here is flagged for delivery on award.
                    request.DeliverOnAward = true;
                    request.OrderNumber = GetNextOrderNumber();

                    // The client is disposed when the using block ends, so only the response is
                    // used after it.
                    response = client.AddOtherDocumentToRequest(request);
                }

                // A null response and a response without a created item are handled the same way,
                // by the warning below.
                if (response != null && response.CreatedAttestationItem != null)
                {
                    var transformedRequestAttestationModel = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(null, response.CreatedAttestationItem);
                    var reqOtherDocModel = new AlneDex.Mvc.Marketplace.Tendering.Models.RequiredOtherDocumentModel();
                    // The created item's Id fills both Id and RequestAttestationId of the row
                    // model.
                    reqOtherDocModel.Id.Value = transformedRequestAttestationModel.Id.Value;
                    reqOtherDocModel.RequestAttestationId.Value = transformedRequestAttestationModel.Id.Value;
                    reqOtherDocModel.Description.Value = transformedRequestAttestationModel.Name.Value;
                    reqOtherDocModel.DeliveredOnAward.Value = transformedRequestAttestationModel.DeliveredOnAward.Value;
                    // Whether the row counts as added on amendment comes from the current
                    // perspective, not from the service response.
                    reqOtherDocModel.AddedOnAmendment.Value = (Model.CurrentPerspective == Mvc.Tendering.Models.RequestAttestationDocumentsPerspectiveEnum.Amendment);
                    reqOtherDocModel.SubmissionAlsoInPaper.Value = transformedRequestAttestationModel.SubmissionAlsoInPaper.Value;
                    reqOtherDocModel.OrderNumber.Value = transformedRequestAttestationModel.OrderNumber.Value;
                    // The tree is created on first use, so the first added document also creates
                    // its container.
                    if (!Model.OtherDocumentsList.HasValue)
                    {
                        Model.OtherDocumentsList.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequiredOtherDocumentModelValueNode>();
                    }
                    Model.OtherDocumentsList.Value.AddChildNode(new AlneDex.Mvc.Marketplace.Tendering.Models.RequiredOtherDocumentModelValueNode(reqOtherDocModel));

                    // The result tree also receives the transformed item, keeping it alongside the
                    // other-documents list.
                    if (!Model.Result.HasValue)
                    {
                        Model.Result.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAttestationModelValueNode>();
                    }
                    Model.Result.Value.AddChildNode(new AlneDex.Mvc.Marketplace.Tendering.Models.RequestAttestationModelValueNode(transformedRequestAttestationModel));
                    // Clearing the description stops a later add from reusing this one.
                    Model.DocumentToAddDescription.Value = null;
                    return RefreshOtherDocumentsInternal();
                }
                else
                {
                    AddMessageToPanel(MessageType.Warning, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.AddOtherDocumentTypeAnotherDocumentExistsWithTheSameDescription.Value);
                }
            }
            else
            {
                AddMessageToPanel(MessageType.Warning, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.AddOtherDocumentTypeDescriptionIsEmpty.Value);
            }
            return new EmptyResult();
        }
        private string GetNextDocumentDefaultDescription()
        {
            // Starting at -1 makes the pre-increment below yield 0 when no entry matches, giving
            // prefix + "C_0".
            int highestCounter = -1;

            // The prefix is escaped so it matches literally. The anchors accept only descriptions
            // that are exactly prefix + "C_" + digits, so user-typed descriptions are ignored.
            System.Text.RegularExpressions.Regex defaultDescriptionRegex = new System.Text.RegularExpressions.Regex($@"^{System.Text.RegularExpressions.Regex.Escape(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.OtherDocumentPrefix.Value)}C_(\d+)$");

            // For example, with entries prefix + "C_0", prefix + "C_3" and "Custom", only the
            // first two match, the highest counter is 3 and the method returns prefix + "C_4".
            if (this.Model.OtherDocumentsList != null && Model.OtherDocumentsList.HasValue && Model.OtherDocumentsList.Value != null && Model.OtherDocumentsList.Value.ChildNodes.Any()) //existing other documents
            {
                var otherDocumentsWithAutomaticIds = Model.OtherDocumentsList.Value.ChildNodes.Where(item => defaultDescriptionRegex.IsMatch(item.Value.Description.Value));
                if (otherDocumentsWithAutomaticIds.Any())
                {
                    // The regex guarantees that the description ends in "_digits", so the last
                    // underscore-separated piece is the counter even if the prefix holds
                    // underscores. Convert.ToInt32 throws if that number exceeds the int range.
                    highestCounter = otherDocumentsWithAutomaticIds.Select(str => Convert.ToInt32(str.Value.Description.Value.Split(new char[] { '_' }, StringSplitOptions.RemoveEmptyEntries).Last())).Max();
                }
            }
            return $"{AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.OtherDocumentPrefix.Value}C_{++highestCounter}";
        }
    }
}
