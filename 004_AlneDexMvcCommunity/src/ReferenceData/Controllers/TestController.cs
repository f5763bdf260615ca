/*
 * A Ping action opens a reference-data service client. It passes the client, the thread manager
 * from the service locator and all optional sleep and routing arguments to the base Ping. It
 * returns an empty result once the client has been disposed.
 */
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlneDex.Mvc.Community.ReferenceData.Controllers
{
    public class TestController : FenlalioControllerBase
    {
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            using (ReferenceDataServiceClient client = new ReferenceDataServiceClient())
            {
                base.Ping(Fenlalio.CommonLibrary.AOP.ServiceLocator.GetService<Fenlalio.CommonLibrary.Threading.IThreadManager>(), client, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }
            return new EmptyResult();
        }
    }
}
