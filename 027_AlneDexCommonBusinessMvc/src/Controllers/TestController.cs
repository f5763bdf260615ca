/*
 * Health-check endpoint: Ping opens a resources service client, passes it to the base Ping along
 * with the thread manager from ServiceLocator and the optional sleep and routing arguments, then
 * returns an empty result.
 */
using AlneDex.CommonBusiness.Services.Contracts.Resources;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Common.Files;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Threading;
using System.Web;
using System.Web.Mvc;

namespace AlneDex.CommonBusiness.Mvc.Controllers
{
    public class TestController : FenlalioControllerBase
    {
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            // The using block disposes the client after the base Ping returns or throws.
            using (ResourcesServiceClient rclient = new ResourcesServiceClient())
            {
                base.Ping(ServiceLocator.GetService<IThreadManager>(), rclient, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }

            return new EmptyResult();
        }
    }

}
