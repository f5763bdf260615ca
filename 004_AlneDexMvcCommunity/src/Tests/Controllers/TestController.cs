/*
 * Exposes a Ping action that hands its optional parameters, a thread manager and a Tests service
 * client to the base controller's Ping, then returns an empty result.
 */
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib;

using AlneDex.Mvc.Community.Tests.Models;
using AlneDex.Mvc.Community.Tests.BusinessLogics;

using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Threading;

namespace AlneDex.Mvc.Community.Tests.Controllers
{
    public class TestController : FenlalioControllerBase
    {
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            IThreadManager threadManager = ServiceLocator.GetService<IThreadManager>();

            // The using block disposes the client once base.Ping returns or throws.
            using (var serviceProxy = new AlneDex.Services.Community.Contracts.Tests.TestsServiceClient())
            {
                base.Ping(threadManager, serviceProxy, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }

            return new EmptyResult();
        }
    }
}
