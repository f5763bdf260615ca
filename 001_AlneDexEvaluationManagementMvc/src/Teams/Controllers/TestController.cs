/*
 * Exposes a Ping action that passes its optional sleep and routing flags, a thread manager and a
 * teams service proxy to the base Ping, then returns an empty response. The proxy is disposed once
 * the call finishes.
 */
using System.Web;
using System.Web.Mvc;
using AlneDex.EvaluationManagement.Services.Contracts.Teams;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlneDex.EvaluationManagement.Mvc.Teams.Controllers
{
    public class TestController : FenlalioControllerBase
    {
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            using (TeamsServiceClient proxy = new TeamsServiceClient())
            {
                base.Ping(ServiceLocator.GetService<Fenlalio.CommonLibrary.Threading.IThreadManager>(), proxy, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }

            return new EmptyResult();
        }
    }
}
