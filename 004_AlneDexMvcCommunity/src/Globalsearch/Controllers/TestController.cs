using System.Web.Mvc;
using AlneDex.Services.Community.Contracts.Globalsearch;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models;
using Fenlalio.CommonLibrary.Threading;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase;
namespace AlneDex.Mvc.Community.Globalsearch.Controllers
{
    /// <summary>
    /// Class TestController.
    /// </summary>
    public class TestController : FenlalioControllerBase
    {
        /// <summary>
        /// Pings the specified f e sleep.
        /// </summary>
        /// <param name="feSleep">The f e sleep.</param>
        /// <param name="beSleep">The be sleep.</param>
        /// <param name="goToBE">The go to be.</param>
        /// <param name="dbSleep">The db sleep.</param>
        /// <param name="goToDB">The go to db.</param>
        /// <returns>ActionResult.</returns>
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            //===============================
            // Step 2
            //===============================
            using (GlobalsearchServiceClient l_serviceClient = new GlobalsearchServiceClient())
            {
                // The client is disposed when the using block ends, so the inherited Ping overload
                // has to finish with it before returning. Null arguments are passed through
                // unchanged.
                Ping(ServiceLocator.GetService<IThreadManager>(), l_serviceClient, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }

            // Nothing is rendered, so the caller only learns whether the request succeeded.
            return new EmptyResult();
        }
    }
}
