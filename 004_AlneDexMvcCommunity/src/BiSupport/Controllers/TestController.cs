/*
 * Exposes a Ping action that passes its optional sleep and routing flags, a resolved thread
 * manager and a BI support service client to the base controller's Ping.
 */
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts.BiSupport;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Threading;

namespace AlneDex.Mvc.Community.BiSupport.Controllers
{
    public class TestController : FenlalioControllerBase
    {
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            // The client is disposed when this block exits, so base.Ping must finish using it
            // first.
            using (var client = new BiSupportServiceClient())
            {
                base.Ping(ServiceLocator.GetService<IThreadManager>(), client, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }
            // When base.Ping returns normally, the response has no body.
            return new EmptyResult();
        }
       
    }
}
