/*
 * Exposes a Ping action that opens a financial service client. It passes the client, the thread
 * manager and the optional sleep and go-to flags to an inherited Ping helper, then returns an
 * empty result.
 */
namespace AlneDex.AlriTo.Mvc.Financial.Controllers
{
    using AlneDex.AlriTo.Services.Contracts.Financial;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.AOP;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Threading;

    public class TestController : FenlalioControllerBase
    {
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            // The using block disposes the client once the helper returns or throws.
            using (var testProxy = new FinancialServiceClient())
            {
                Ping(ServiceLocator.GetService<IThreadManager>(), testProxy, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }

            return new EmptyResult();
        }
    }
}
