/*
 * Exposes a Ping action that hands its front-end, back-end and database sleep and routing options
 * to the base controller's Ping, together with the thread manager and a reference-data service
 * client.
 */
using AlneDex.CommonBusiness.Services.Contracts.Referencedata;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Threading;

namespace AlneDex.CommonBusiness.Mvc.Referencedata.Controllers
{
    public class TestController : FenlalioControllerBase
    {
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            // The client is disposed as soon as Ping returns.
            using(var rServiceClient = new ReferencedataServiceClient())
            {
                base.Ping(ServiceLocator.GetService<IThreadManager>(), rServiceClient, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }
            return new EmptyResult();
        }
    }
}
