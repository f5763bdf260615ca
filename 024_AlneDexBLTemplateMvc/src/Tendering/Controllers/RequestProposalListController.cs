/*
 * Closes the current user task through the tendering service when the request-proposal list task
 * is finished, then shows a success message and hands control back to the inherited finishing
 * logic.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.BLTemplate.Mvc.Helpers;
using Fenlalio.CommonLibrary.Linq;
using Fenlalio.CommonLibrary;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class RequestProposalListController : RequestProposalListControllerGenerated
    {
        protected override ActionResult FinishTaskInternal(FormCollection frmData)
        {
            using (TenderingServiceClient cli = new TenderingServiceClient())
            {
                var request = new FinishUserTaskRequestMessage(UserContext.CurrentUserContext);
                // The nested Value reads assume the model already carries a user task id.
                request.UserTaskId = Model.UserTaskId.Value.Value;
                cli.FinishUserTask(request);
                // The message is queued only after FinishUserTask returns, so an exception from
                // the service skips it and the base call.
                AddMessageToPanel(MessageType.Success, TenderingMessages.RequestProposalListFinishTaskSuccess.Value);
            }

            // Runs after the client is disposed.
            return base.FinishTaskInternal(frmData);
        }
    }
}
