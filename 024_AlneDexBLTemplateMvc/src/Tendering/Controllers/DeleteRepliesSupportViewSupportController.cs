/*
 * Deletes the replies selected in a modal with a single batch request to the tendering service
 * that carries every selected identifier. A null or unsuccessful response adds one error to the
 * panel for the whole batch. On success the modal closes and the opener's replies widget is
 * refreshed with a message. The wording of that message depends on how many replies were selected.
 * With no selection, only a warning is shown.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Services.Marketplace.Contracts.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Mvc.Helpers;
using Fenlalio.CommonLibrary.Messages;
using AlneDex.Mvc.Marketplace.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class DeleteRepliesSupportViewSupportController : DeleteRepliesSupportViewSupportControllerGenerated
    {
        protected override ActionResult DeleteRepliesInternal()
        {
            bool result = false;
            string message = string.Empty;

            // ChildNodesCount is the number of selected identifiers. Zero skips the service call
            // entirely.
            if (Model.SelectedIds.Value.ChildNodesCount > 0)
            {
                using (TenderingServiceClient serviceClient = new TenderingServiceClient())
                {
                    RemoveProcedureRepliesRequestMessage requestMessage = new RemoveProcedureRepliesRequestMessage(CurrentUserContext);
                    // The list starts empty and is filled with each selected identifier cast to
                    // string, so the service receives them all in one message.
                    requestMessage.ReplyUniqueIdentifiers = new CustomListDataContract<string>();

                    foreach (var replyUniqueIdentifier in Model.SelectedIds.Value)
                    {
                        requestMessage.ReplyUniqueIdentifiers.Add((string)replyUniqueIdentifier);
                    }

                    var response = serviceClient.RemoveProcedureReplies(requestMessage);

                    // The null check covers a missing response. Success is read once for the whole
                    // batch, and no per-reply outcome is examined.
                    if (response != null && response.Success)
                    {
                        result = true;
                    }
                    else
                    {
                        this.AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.ProcedureReplyEditWithdrawReplyError.Value);
                    }
                }

                if (result)
                {
                    var routeValues = new Dictionary<string, object>();

                    // This counts the replies that were selected, not the ones the service
                    // confirmed as removed. Example: two selected gives the plural message
                    // formatted with 2. One selected gives the singular message formatted with the
                    // first selected node.
                    if (Model.SelectedIds.Value.ChildNodesCount == 1)
                    {
                        message = BusinessLineSentences.TenderingMessages.WidgetDeletedReplySuccesMsg.Value;
                        message = string.Format(message, Model.SelectedIds.Value.First());
                    }
                    else
                    {
                        message = BusinessLineSentences.TenderingMessages.WidgetDeleteRepliesSuccesMsg.Value;
                        message = string.Format(message, Model.SelectedIds.Value.ChildNodesCount);
                    }

                    routeValues.Add("SuccessMsg", message);

                    return CloseModalAndCallOpenerAction("Tendering", "WidgetRepliesForSupplier", "RefreshWidgetFullDetail", Model.ModelKey.Value, routeValues, false);
                }
            }
            else
            {
                this.AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.WidgetNoSelectedReplies.Value);
            }

            // Reached on an empty selection or a failed batch, which leaves the modal open with
            // the panel messages.
            return new EmptyResult();
        }
    }
}
