/*
 * Exposes a Ping action that passes its nullable parameters unchanged, with a thread manager from
 * ServiceLocator and a Tsaproxy service client, to the base controller's Ping.
 */
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib;

using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Mvc.Community.Tsaproxy.BusinessLogics;

using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Threading;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers
{
    public class TestController : FenlalioControllerBase
    {
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            IThreadManager threadManager = ServiceLocator.GetService<IThreadManager>();

            // The client is disposed when the using block ends, including on an exception.
            using (var serviceProxy = new AlneDex.Services.Community.Contracts.Tsaproxy.TsaproxyServiceClient())
            {
                base.Ping(threadManager, serviceProxy, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }

            return new EmptyResult();
        }
    }
}
