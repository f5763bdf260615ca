/*
 * Provides a Ping action that passes its optional sleep and routing arguments to the inherited
 * Ping routine, together with a thread manager from the service locator and a new administrative
 * documents service client.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.DBAL;
using System.ServiceModel;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.AOP;
using AlneDex.CommonBusiness.Community;
using Fenlalio.CommonLibrary.Translation;
using Fenlalio.CommonLibrary.MvcLib.Mvc;
using Fenlalio.CommonLibrary.SOA.ServiceBus;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Common.Exceptions;
using AlneDex.CommonBusiness.Community.DataProviders;
using Fenlalio.CommonLibrary.ContextLib.ContextData.Abstract;
using Fenlalio.CommonLibrary.ContextLib.ContextData.DataProviders;
using AlneDex.Services.Community.Contracts.Administrativedocuments;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers
{
    public class TestController : FenlalioControllerBase
    {
        /// <summary>
        /// Every parameter is nullable, so any value missing from the request reaches the base Ping
        /// as null.
        /// </summary>
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            // The using block disposes the client after the base Ping returns or throws, so each
            // call opens its own client.
            using (AdministrativedocumentsServiceClient proxy = new AdministrativedocumentsServiceClient())
            {
                base.Ping(ServiceLocator.GetService<Fenlalio.CommonLibrary.Threading.IThreadManager>(), proxy, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }

            // Returns no body.
            return new EmptyResult();
        }
    }
}
