/*
 * Answers a ping request by opening a tests service client and passing it, a thread manager from
 * the service locator and the five optional ping settings to a Ping overload. It then returns an
 * empty response.
 */
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

using Fenlalio.CommonLibrary.SOA;
using AlneDex.EvaluationManagement.Services.Contracts.Tests;
using Fenlalio.CommonLibrary.Threading;
using Fenlalio.CommonLibrary.AOP;
namespace AlneDex.EvaluationManagement.Mvc.Tests.Controllers
{
    public class TestController :
        FenlalioControllerBase
    {
        public ActionResult Ping(int? feSleep,
                                  int? beSleep,
                                  bool? goToBE,
                                  int? dbSleep,
                                  bool? goToDB)
        {
            // The using block disposes the client once the overload returns or throws.
            using (var _svc = new TestsServiceClient())
            {
                Ping(ServiceLocator.GetService<IThreadManager>(), _svc,
                     feSleep,
                     beSleep,
                     goToBE,
                     dbSleep,
                     goToDB);
            }
            return new EmptyResult();
        }

    }
}
