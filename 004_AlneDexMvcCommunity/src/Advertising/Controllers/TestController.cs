/*
 * Exposes a Ping action that opens an advertising service client and hands it, together with the
 * IThreadManager taken from the ServiceLocator, to the inherited Ping along with the optional
 * sleep and go-to flags, then returns an empty result.
 */
using System.Web.Mvc;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Threading;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib.Threading;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Advertising.Controllers
{
    public class TestController : Fenlalio.CommonLibrary.MvcLib.Controllers.FenlalioControllerBase
    {
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            // The using block disposes the client when the block ends, including when base.Ping
            // throws.
            using (AlneDex.Services.Community.Contracts.Advertising.AdvertisingServiceClient advertisingService = new AlneDex.Services.Community.Contracts.Advertising.AdvertisingServiceClient())
            {
                base.Ping(ServiceLocator.GetService<IThreadManager>(), advertisingService, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }

            // EmptyResult writes no response body; the action's outcome is only whatever base.Ping
            // does.
            return new EmptyResult();
        }

	}
}
