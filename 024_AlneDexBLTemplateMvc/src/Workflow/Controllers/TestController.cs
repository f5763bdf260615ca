/*
 * Handles a Ping request by passing its nullable values, a workflow service client and the thread
 * manager from the service locator to a seven-argument Ping overload, then answers with an empty
 * result.
 */
using System.Web.Mvc;

using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Threading;
using Fenlalio.CommonLibrary.SecurityModel;
using Fenlalio.CommonLibrary.SecurityModel.AOP;

using AlneDex.BLTemplate.Services.Contracts.Workflow;

namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers
{
    public class TestController : FenlalioControllerBase
    {
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            // The using block disposes the client once the call returns or throws.
            using (var client = new WorkflowServiceClient())
            {
                Ping(ServiceLocator.GetService<IThreadManager>(), client, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }
            return new EmptyResult();
        }
    }
}
