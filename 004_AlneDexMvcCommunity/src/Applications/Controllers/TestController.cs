/*
 * Exposes a Ping action that opens an applications service client and passes it, along with the
 * thread manager and the optional sleep and routing arguments, to the seven-argument Ping
 * overload. It then disposes the client and returns an empty response.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using AlneDex.Mvc.Community.Applications.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DataCommunication;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Threading;
using AlneDex.Services.Community.Contracts.Applications;
using AlneDex.Services.Community.Contracts.Supplier;

using Fenlalio.CommonLibrary.AOP;

namespace AlneDex.Mvc.Community.Applications.Controllers
{
    /// <summary>
    /// Controller used for testing timeouts in service infrastructures.
    /// </summary>
    public class TestController : FenlalioControllerBase
    {
        /// <summary>
        /// Pings the service
        /// </summary>
        /// <returns>View result</returns>
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            // The using block disposes the client whether the call returns or throws.
            using (var client = new ApplicationsServiceClient())
            {
                Ping(ServiceLocator.GetService<IThreadManager>(), client, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }

            // The response carries no body, whatever the ping did.
            return new EmptyResult();
        }
    }
}
