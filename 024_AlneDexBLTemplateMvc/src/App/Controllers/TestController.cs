namespace AlneDex.BLTemplate.Mvc.App.Controllers
{
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.AOP;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Services.Contracts.App;
    using Fenlalio.CommonLibrary.Threading;

    /// <summary>
    /// Testing controller for page erros like bad filters, request and other stuff
    /// </summary>
    public class TestController : FenlalioControllerBase
    {
		#region Public Methods and Operators

        /// <summary>
        /// Site health ping
        /// </summary>
        /// <param name="feSleep">Milliseconds sleep for client</param>
        /// <param name="goToBE">Make a call to backend service and sleep there</param>
        /// <param name="dbSleep">Perform a sleep on the DB entity Manager</param>
        /// <param name="goToDB">Make a call to DB and sleep the SQL_SERVER_SLEEP number of milliseconds</param>
        /// <returns>200 code</returns>
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            // The client is created per request and disposed by the using block, so the channel is
            // released even when the forwarded ping throws; no client outlives the request.
            using (var appService = new AppServiceClient())
            {
                // Every argument is forwarded unchanged, including nulls; this action reads none
                // of them itself.
                this.Ping(ServiceLocator.GetService<IThreadManager>(), appService, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }

            // The response body is always empty, so callers test only status and timing.
            return new EmptyResult();
        }

        #endregion
    }
}
