/*
 * Exposes a Ping action that opens an interests service client and passes it, with the thread
 * manager and the optional sleep and routing values, to a Ping overload. It then returns an empty
 * response.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Threading;
using AlneDex.Services.Community.Contracts.Interests;

namespace AlneDex.Mvc.Community.Interests.Controllers
{
    public class TestController : FenlalioControllerBase
    {
        #region Actions
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            using (InterestsServiceClient client = new InterestsServiceClient())
            {
                Ping(ServiceLocator.GetService<IThreadManager>(), client, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }
            return new EmptyResult();
        }
        #endregion
    }
}
