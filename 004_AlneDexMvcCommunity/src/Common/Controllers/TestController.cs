/*
 * Exposes a Ping action that opens a common service client and passes it to the base Ping routine,
 * together with the thread manager from the service locator and the optional sleep and
 * pass-through flags. Nothing from the ping is returned, and the action always answers with an
 * empty result.
 */
using Fenlalio.CommonLibrary.MvcBase.PopUp.ActionResult;
using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Threading;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Configuration;
using Fenlalio.CommonLibrary.MvcBase.Models.Paging;
using Fenlalio.CommonLibrary.MvcBase.Routing;
using Fenlalio.CommonLibrary.MvcBase.UserContext;
using Fenlalio.CommonLibrary.MvcBase.WebServices;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using Fenlalio.CommonLibrary.MvcLib.WebModal;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Mvc.Community.Common.Models;

namespace AlneDex.Mvc.Community.Common.Controllers
{
	public class TestController : FenlalioControllerBase
	{
        /// <summary>
        /// The nullable parameters are forwarded unchanged, and the client is disposed as soon as
        /// the base Ping returns.
        /// </summary>
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            using (CommonServiceClient client = new CommonServiceClient())
            {
                base.Ping(ServiceLocator.GetService<IThreadManager>(), client, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }
            return new EmptyResult();
        }
    }
}
