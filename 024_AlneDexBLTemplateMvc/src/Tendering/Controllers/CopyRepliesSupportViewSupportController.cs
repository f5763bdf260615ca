/*
 * Copies each reply selected in a modal by calling the tendering service once per selected
 * identifier, creating a new client for each call. Each failed copy adds its own error to the
 * message panel. Successes are counted and the last copied identifier is kept. If at least one
 * copy succeeds, the modal closes and the opener's replies widget is refreshed with a success
 * message. Otherwise an empty result leaves the modal open with the panel messages.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using System;
using System.Web.Mvc;
using AlneDex.Services.Marketplace.Contracts.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Mvc.Helpers;
using Fenlalio.CommonLibrary.Messages;
using AlneDex.Mvc.Marketplace.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using System.Collections.Generic;
using System.Linq;
using System.Web.Routing;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class CopyRepliesSupportViewSupportController : CopyRepliesSupportViewSupportControllerGenerated
    {
        protected override ActionResult CopyRepliesInternal()
        {
            bool result = false;
            string message = string.Empty;

            int numberReplysCopySucess = 0;
            string uniqueIdentifier = null;

            // An empty selection never reaches the service; it only posts a warning.
            if (Model.SelectedIds.Count() > 0)
            {
                foreach (var copyUniqueIdentifier in Model.SelectedIds.Value)
                {
                    // The client is created and disposed inside the loop. An exception thrown by
                    // one call ends the loop, and the identifiers after it are not tried.
                    using (TenderingServiceClient serviceClient = new TenderingServiceClient())
                    {
                        CopyReplyRequestMessage requestMessage = new CopyReplyRequestMessage(CurrentUserContext);
                        requestMessage.CopyUniqueIdentifier = (string)copyUniqueIdentifier;

                        var response = serviceClient.CopyReply(requestMessage);

                        // A copy counts as done only when the service reports success and also
                        // returns a non-empty reply reference. If either check fails, the error
                        // branch formats the identifier into its message.
                        if (response.CopySucess && !string.IsNullOrEmpty(response.ReplyReference))
                        {
                            result = true;
                            numberReplysCopySucess = numberReplysCopySucess + 1;
                            // This is overwritten on each success, so it holds the last identifier
                            // copied. It is read only when exactly one copy succeeded, so it then
                            // names that copy.
                            uniqueIdentifier = (string)copyUniqueIdentifier;
                        }
                        else
                        {
                            string messageError = BusinessLineSentences.TenderingMessages.CopyOfReplyError.Value;
                            messageError = string.Format(messageError, (string)copyUniqueIdentifier);
                            this.AddMessageToPanel(MessageType.Error, messageError);
                        }
                    }
                }

                if (result)
                {
                    var routeValues = new Dictionary<string, object>();

                    // Example: with three selected and two copied, the plural message is formatted
                    // with 2. With exactly one copied, the singular message names its identifier.
                    if (numberReplysCopySucess == 1)
                    {
                        message = BusinessLineSentences.TenderingMessages.CopyOfReplySuccess.Value;
                        message = string.Format(message, uniqueIdentifier);
                    }
                    else
                    {
                        message = BusinessLineSentences.TenderingMessages.WidgetCopyRepliesSuccesMsg.Value;
                        message = string.Format(message, numberReplysCopySucess);
                    }

                    // The message reaches the replies widget's refresh action through the
                    // SuccessMsg route value.
                    routeValues.Add("SuccessMsg", message);

                    return CloseModalAndCallOpenerAction("Tendering", "WidgetRepliesForSupplier", "RefreshWidgetFullDetail", Model.ModelKey.Value, routeValues, false);
                }
            }
            else
            {
                this.AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.WidgetNoSelectedReplies.Value);
            }

            // Reached when nothing was selected or when every copy failed. The messages added to
            // the panel above are the user's only feedback.
            return new EmptyResult();
        }
    }
}
