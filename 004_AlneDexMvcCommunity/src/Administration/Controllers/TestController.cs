/*
 * Exposes a diagnostic Ping action that forwards optional sleep durations and flags, which control
 * whether the call continues to the back end and the database, to the base controller's Ping. It
 * supplies a thread manager from the service locator and a new administration service client.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts.Service;
using Fenlalio.CommonLibrary.TreeModel;
using Fenlalio.CommonLibrary.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Window.Dhtml;
using Fenlalio.CommonLibrary.Window.Dhtml.MSChart.Charting;
using Fenlalio.CommonLibrary.Window.Dhtml.Ribbon;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Threading;
using Fenlalio.CommonLibrary.Common.Collections;
using AlneDex.Services.Community.Contracts.SearchMessages;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community;
using Fenlalio.CommonLibrary.Common.Exceptions;

namespace AlneDex.Mvc.Community.Administration.Controllers
{
    public class TestController : FenlalioControllerBase
    {

        /// <summary>
        /// Every parameter is nullable, so each can be left out of the request; the client is
        /// disposed when the base Ping returns, and the response body is always empty.
        /// </summary>
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            using (var client = new AdministrationServiceClient())
                base.Ping(ServiceLocator.GetService<IThreadManager>(), client, feSleep, beSleep, goToBE, dbSleep, goToDB);
            return new EmptyResult();
        }


    }
}
