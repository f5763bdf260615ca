/*
 * Exposes a Ping action for the Fenlalioreceiver area. It creates a FenlalioreceiverServiceClient
 * and passes it, with the thread manager from the service locator and the five optional arguments,
 * to the inherited Ping overload. It then disposes the client and returns an empty response.
 */
using System;
using System.Web.Mvc;
using System.ServiceModel;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Threading;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Fenlalioreceiver;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Main;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;

namespace AlneDex.Mvc.Community.Fenlalioreceiver.Controllers
{
    /// <summary>
    /// Type: Controller
    /// Service name: Fenlalioreceiver
    /// </summary>
    public class TestController : FenlalioControllerBase
    {
        /// <summary>
        /// Each parameter is nullable, so any of them can be omitted from the request and arrives
        /// at the inherited overload as null.
        /// </summary>
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            // The using block disposes the client even when the inherited Ping throws.
            using (FenlalioreceiverServiceClient serviceClient = new FenlalioreceiverServiceClient())
            {
                Ping(ServiceLocator.GetService<IThreadManager>(), serviceClient, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }

            return new EmptyResult();
        }
    }
}
