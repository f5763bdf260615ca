using AlneDex.BLTemplate.Services.Contracts.OpportunityBudget;
using System;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers
{

    /// <summary>
    /// Controller that provides methods mainly used to Ping environment
    /// </summary>
    public class TestController : Fenlalio.CommonLibrary.MvcLib.Controllers.FenlalioControllerBase
    {

        /// <summary>
        /// Ping in frontend, optionally passed on to BE and DB
        /// </summary>
        /// <param name="feSleep">Milliseconds of FE sleep</param>
        /// <param name="beSleep">Milliseconds of BE sleep</param>
        /// <param name="goToBE">Should redirect to BE</param>
        /// <param name="dbSleep">Milliseconds of DB sleep</param>
        /// <param name="goToDB">Should redirect to DB</param>
        /// <returns>Empty result</returns>
        public ActionResult Ping(System.Nullable<int> feSleep, System.Nullable<int> beSleep, System.Nullable<bool> goToBE, System.Nullable<int> dbSleep, System.Nullable<bool> goToDB)
        {
            // The service client is disposed when the using block ends, so the whole pass-through
            // ping (any forwarding to the back end and database) must finish inside it. The client
            // is cast to IService and the thread manager comes from the service locator.
            using (OpportunityBudgetServiceClient oOpportunityBudgetServiceClient = new OpportunityBudgetServiceClient())
                base.Ping(Fenlalio.CommonLibrary.AOP.ServiceLocator.GetService<Fenlalio.CommonLibrary.Threading.IThreadManager>(), (Fenlalio.CommonLibrary.SOA.IService)oOpportunityBudgetServiceClient, feSleep, beSleep, goToBE, dbSleep, goToDB);
            // An empty response is returned whatever happens, so a caller learns the outcome only
            // from the status code.
            return new EmptyResult();
        }

    }

}
