/*
 * Exposes a Ping action that opens a catalogs service client and hands it, with the thread manager
 * from the service locator and the five optional arguments unchanged, to the base controller's
 * Ping. The client is disposed when that call returns, and the action itself returns an empty
 * result.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Threading;
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts.Catalogs;

namespace AlneDex.Mvc.Community.Catalogs.Controllers
{
    public class TestController : Fenlalio.CommonLibrary.MvcLib.Controllers.FenlalioControllerBase
    {
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            using (CatalogsServiceClient client = new CatalogsServiceClient())
            {
                base.Ping(ServiceLocator.GetService<IThreadManager>(), client, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }
            return new EmptyResult();
        }
    }
}
