#region Using

using System.Web.Mvc;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Threading;

#endregion

namespace AlneDex.Mvc.Community.Directory.Controllers
{
    /// <summary>
    /// Controller for test proposals.
    /// </summary>
    public class TestController : FenlalioControllerBase
    {
        /// <summary>
        /// Test service slow-ness from the FE.
        /// </summary>
        /// <param name="feSleep">Number of seconds to for the service call.</param>
        /// <param name="beSleep">Number of seconds to sleep on the back-end.</param>
        /// <param name="goToBE">Defines if the back-end should be called.</param>
        /// <param name="dbSleep">Number of seconds to sleep in the database.</param>
        /// <param name="goToDB">Defines if the db should be called.</param>
        /// <returns>Returns a null result.</returns>
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            // The service client is disposed after the ping, whatever the outcome of the base
            // call.
            using (AlneDex.Services.Community.Contracts.Directory.DirectoryServiceClient serviceProxy = new AlneDex.Services.Community.Contracts.Directory.DirectoryServiceClient())
            {
                // The sleep and routing arguments are passed through unchanged; the base Ping
                // decides which layers to call and how long each should wait, using the thread
                // manager provided.
                base.Ping(ServiceLocator.GetService<IThreadManager>(), serviceProxy, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }

            // No content is returned; a caller judges service speed only from the response time.
            return new EmptyResult();
        }
    }
}
