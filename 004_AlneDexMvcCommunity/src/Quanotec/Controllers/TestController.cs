/*
 * Exposes a Ping action for the Quanotec area. It opens a QuanotecServiceClient and passes it,
 * together with the thread manager from the service locator and all five optional arguments, to
 * the inherited Ping overload. It then disposes the client and returns an empty response.
 */
using System;
using System.Web.Mvc;
using System.ServiceModel;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Threading;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Quanotec;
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

namespace AlneDex.Mvc.Community.Quanotec.Controllers
{
    /// <summary>
    /// Type: Controller
    /// Service name: Quanotec
    /// </summary>
    public class TestController : FenlalioControllerBase
    {
        /// <summary>
        /// All five parameters are nullable, so any of them can be left out of the request and
        /// reaches the inherited overload as null.
        /// </summary>
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            // The using block disposes the client whether the call returns or throws.
            using (QuanotecServiceClient serviceClient = new QuanotecServiceClient())
            {
                Ping(ServiceLocator.GetService<IThreadManager>(), serviceClient, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }

            return new EmptyResult();
        }
    }
}
