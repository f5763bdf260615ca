using System.Web.Mvc;
using AlneDex.Services.Community.Contracts.Rides;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Threading;

namespace AlneDex.Mvc.Community.Rides.Controllers
{
    /// <summary>
    /// Generated controller class for TestController.
    /// </summary>
    public class TestController : FenlalioControllerBase
    {

        /// <summary>
        /// Test 'Ping' controller action method which enables service and database benchmarking.
        /// </summary>
        /// <param name="feSleep">Sleep time on the frontend, in milliseconds.</param>
        /// <param name="beSleep">Sleep time on the backend, in milliseconds.</param>
        /// <param name="goToBE">Indicator if backend is to be called or not.</param>
        /// <param name="dbSleep">Sleep time in the database, in milliseconds.</param>
        /// <param name="goToDB">Indicator if DB is to be called or not.</param>
        /// <returns>Empty result.</returns>
        public ActionResult Ping( int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB )
        {
            using( RidesServiceClient client = new RidesServiceClient() )
            {
                base.Ping( ServiceLocator.GetService<IThreadManager>(), client, feSleep, beSleep, goToBE, dbSleep, goToDB );
            }

            return new EmptyResult();
        }
    }
}
