/*
 * Handles a Ping request by passing a new credits service client, the thread manager from the
 * service locator and all five optional arguments to the base Ping, then returns an empty result.
 */
using AlneDex.Services.Community.Contracts.Credits;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Threading;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Credits.Controllers
{
    public class TestController : FenlalioControllerBase
    {
        #region CreditsController

        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            // The using block disposes the client once base Ping returns or throws.
            using (var client = new CreditsServiceClient())
            {
                base.Ping(ServiceLocator.GetService<IThreadManager>(), client, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }

            return new EmptyResult();
        }

        #endregion CreditsController
    }
}
