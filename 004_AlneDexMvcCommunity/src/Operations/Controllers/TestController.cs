/*
 * Exposes a Ping action that forwards its optional feSleep, beSleep, goToBE, dbSleep and goToDB
 * values to the inherited Ping helper, along with an IThreadManager from the service locator and
 * an operations service client.
 */
using AlneDex.Mvc.Community.Operations.Models;
using AlneDex.Services.Community.Contracts.Operations;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Threading;

namespace AlneDex.Mvc.Community.Operations.Controllers
{
    /// <summary>
    /// Controller class .
    /// Integrated with the MVC (Model View Controller) architecture.
    /// </summary>
    public class TestController : FenlalioControllerBase
    {
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            // The client is disposed once the helper returns, and the action itself returns an
            // EmptyResult.
            using (OperationsServiceClient client = new OperationsServiceClient())
            {
                Ping(ServiceLocator.GetService<IThreadManager>(), client, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }
            return new EmptyResult();
        }
    }
}
