/*
 * Finishes a tendering user task by sending the model's user task id and request id to the
 * tendering service, queuing an info notice for the page, and then running the inherited finish
 * logic.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Helpers.ModelSettings;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ReferenceData.Mvc.Client.Models.Entities.Translator;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.DocumentsManager.ClientCenter;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Z.EntityFramework.Plus;
using Fenlalio.CommonLibrary.MvcLib.Z.ExtensionMethods;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Mvc.Client.CommonLibrary;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels.Common;
using AlneDex.Mvc.Community.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Forms;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class DefineRequestIdController : DefineRequestIdControllerGenerated
    {
        /// <summary>
        /// If DefineRequestId throws, the exception leaves the using block, which disposes the
        /// client, so no success message is added and the base finish never runs.
        /// </summary>
        protected override ActionResult FinishTaskInternal(FormCollection frmData)
        {
            using (var client = new TenderingServiceClient())
            {
                var request = new DefineRequestIdRequestMessage(UserContext.CurrentUserContext);
                // Both ids are read without a check, so the model must already hold them when the
                // task is finished.
                request.UserTaskId = Model.UserTaskId.Value.Value;
                request.RequestId = Model.RequestId.Value.Value;
                client.DefineRequestId(request);

                AddMessageToPanel(MessageType.Info, BusinessLineSentences.TenderingMessages.DefineRequestIdFinnishSuccess.Value);
            }

            // Reached only after the client is disposed and the service call has returned.
            return base.FinishTaskInternal(frmData);
        }
    }
}
