/*
 * Controller with a Ping action that passes the thread manager, a Videotutorial service client and
 * its optional sleep and routing arguments to the base Ping, then returns an empty response.
 */
using AlneDex.Services.Community.Contracts.Videotutorial;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Threading;

namespace AlneDex.Mvc.Community.Videotutorial.Controllers {
    public class TestController : FenlalioControllerBase {
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB) {
            // The client is disposed when the base Ping returns or throws.
            using (var client = new VideotutorialServiceClient()) {
                base.Ping(
                    ServiceLocator.GetService<IThreadManager>(),
                    client,
                    feSleep,
                    beSleep,
                    goToBE,
                    dbSleep,
                    goToDB);
            }
            return new EmptyResult();
        }
    }
}
