/*
 * Exposes a Ping action that opens a HelpServiceClient and passes it, a thread manager from the
 * ServiceLocator and all five optional query values unchanged to an inherited Ping overload, then
 * returns an empty response.
 */
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts.Help;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Threading;

namespace AlneDex.Mvc.Community.Help.Controllers
{
    public class TestController : FenlalioControllerBase
    {
    
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            // The using block disposes the client once the inner Ping returns or throws.
            using (HelpServiceClient service = new HelpServiceClient())
            {
                Ping(ServiceLocator.GetService<IThreadManager>(), service, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }

            var result = new EmptyResult();
            return result;
        }
    }

}
