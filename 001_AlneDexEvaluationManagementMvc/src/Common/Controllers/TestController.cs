/*
 * Exposes a Ping action that opens a CommonServiceClient and hands it, with a thread manager and
 * the optional request parameters, to the base class Ping.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Threading;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.EvaluationManagement.Services.Contracts.Common;


namespace AlneDex.EvaluationManagement.Mvc.Common.Controllers
{        
    public class TestController : FenlalioControllerBase
    {   
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            using (CommonServiceClient service = new CommonServiceClient())
            {
                // The client is disposed after base.Ping returns, and the action always answers
                // with an empty result.
                base.Ping(ServiceLocator.GetService<IThreadManager>(), service, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }      
            
            return new EmptyResult();
        }
    }
}
