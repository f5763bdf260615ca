/*
 * Exposes a Ping action that checks connectivity through the companies service client and returns
 * no body.
 */
using System.Web;
using System.Web.Mvc;
using StarterSTSLib;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.AOP.Attributes;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.ContentManagement;

using Fenlalio.CommonLibrary.AOP;
using StarterSTSLib;
using AlneDex.Services.Community.Contracts.Companies.Generated;
using AlneDex.Services.Community.Contracts.Companies;

namespace AlneDex.Mvc.Community.Companies.Controllers
{
    public class TestController : FenlalioControllerBase
    {
        /// <summary>
        /// The sleep and go-to flags are nullable, so any of them may be left out of the request.
        /// </summary>
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            // The client lives only for the call and is disposed before the response is returned.
            using (CompaniesServiceClient client = new CompaniesServiceClient())
            {
                // The thread manager comes from the service locator and, together with the client,
                // is passed to the shared base Ping.
                base.Ping(ServiceLocator.GetService<Fenlalio.CommonLibrary.Threading.IThreadManager>(), client, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }
            // An empty result is returned, so callers learn success only from the status.
            return new EmptyResult();
        }
    }
}
