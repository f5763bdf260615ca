/*
 * An MVC Ping action hands a new categories service client, a thread manager from the service
 * locator and its optional sleep and routing arguments to the inherited Ping.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Threading;
using AlneDex.CommonBusiness.Services.Contracts.Categories;

namespace AlneDex.CommonBusiness.Mvc.Categories.Controllers
{
    public class TestController : FenlalioControllerBase
    {
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            // The using block disposes the client once the inherited Ping returns.
            using (CategoriesServiceClient c = new CategoriesServiceClient())
            {
                base.Ping(ServiceLocator.GetService<IThreadManager>(), c, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }
            // The response has no body.
            return new EmptyResult();
        }
    }
}
