/*
 * Exposes a Ping action that passes its optional sleep and routing settings to the base Ping,
 * together with a thread manager and a common service client. The client is disposed after the
 * call, and the action returns an empty result.
 */
namespace AlneDex.CommonBusiness.Mvc.Common.Controllers
{
    using System.Web.Mvc;

    using Fenlalio.CommonLibrary.AOP;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.Threading;

    using AlneDex.CommonBusiness.Services.Contracts.Common;

    public class TestController : FenlalioControllerBase
    {
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            using (var client = new CommonServiceClient())
            {
                base.Ping(ServiceLocator.GetService<IThreadManager>(), client, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }

            return new EmptyResult();
        }
    }
}
