/*
 * Exposes a Ping action for the editors area. It hands the thread manager from the service
 * locator, a new editors service client and the optional sleep and routing parameters to the
 * shared base Ping, then answers with an empty result.
 */
using m = AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Common;
using COMMON_ACC = Fenlalio.CommonLibrary.AOP.CommonLibAC.CommonLibraryAccessor;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Serializer.Json;
using AlneDex.BLTemplate.Services.Contracts.Editors;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Threading;

namespace AlneDex.BLTemplate.Mvc.Editors.Controllers
{
    public class TestController: Fenlalio.CommonLibrary.MvcLib.Controllers.FenlalioControllerBase
    {
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            // The using block disposes the client as soon as the base Ping returns, before the
            // empty result is sent.
            using (EditorsServiceClient serviceClient = new EditorsServiceClient())
            {
                base.Ping(ServiceLocator.GetService<IThreadManager>(), serviceClient, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }
            return new EmptyResult();
        }
    }
}
