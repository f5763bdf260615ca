/*
 * Exposes an MVC action that opens a client to the App service and hands it, together with a
 * thread manager taken from the service locator and the caller's optional query parameters, to a
 * seven-argument Ping overload. It always answers with an empty result.
 */
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcBase.Service;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Utility;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.EnterpriseServiceBus;
using Fenlalio.CommonLibrary.Threading;
using Fenlalio.Translator.Mvc.Extensions;
using Fenlalio.Translator.Mvc.Models;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.EntityTranslation;
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts.App;
using AlneDex.Services.Community.Contracts.App.Generated;
using Fenlalio.CommonLibrary.SOA.EnterpriseServiceBus.Contracts.Request;
using Fenlalio.CommonLibrary.SOA.EnterpriseServiceBus.Contracts.Response;
using AlneDex.CommonBusiness.Services.Contracts.Util;
using AlneDex.CommonBusiness.Services.Contracts.Util.Generated;
using AlneDex.CommonBusiness.Mvc.Utils;

namespace AlneDex.Mvc.Community.App.Controllers
{
    public class TestController : FenlalioControllerBase
    {

        /// <summary>
        /// Every parameter is nullable, so any of them may be left out of the request and is passed
        /// on as null.
        /// </summary>
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            // The using block disposes the client as soon as the inner Ping returns or throws, so
            // the client is never kept past this request.
            using (var client = new AppServiceClient())
            {
                Ping(ServiceLocator.GetService<IThreadManager>(), client, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }

			// The response body is empty whatever the inner Ping did, so a caller can only judge
			// the outcome by status code and timing.
			return new EmptyResult();
        }

	}
}
