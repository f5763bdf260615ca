/*
 * Exposes a Ping action that passes an events service client, a thread manager from the service
 * locator, and the optional sleep and routing arguments to the base Ping, then returns an empty
 * response.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.UI;

using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

using AlneDex.Services.Community.Contracts.Events;
using Fenlalio.CommonLibrary.Threading;

namespace AlneDex.Mvc.Community.Events.Controllers
{
	public class TestController : FenlalioControllerBase
	{
		public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
		{
			// The using block disposes the client after the base Ping call returns.
			using (var sc = new EventsServiceClient())
			{
				base.Ping(ServiceLocator.GetService<IThreadManager>(), sc, feSleep, beSleep, goToBE, dbSleep, goToDB);
			}
			return new EmptyResult();
		}
	}
}
