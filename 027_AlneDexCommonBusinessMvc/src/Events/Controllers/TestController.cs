/*
 * Exposes a Ping action that opens an events service client and hands it, with the thread manager
 * and all optional parameters, to the inherited Ping overload.
 */
using AlneDex.CommonBusiness.Services.Contracts.Events;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Threading;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers
{
	public class TestController : FenlalioControllerBase
	{
		public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
		{
			using (var client = new EventsServiceClient())
			{
				// The client is disposed when the using block ends, after the inherited Ping call
				// returns.
				Ping(ServiceLocator.GetService<IThreadManager>(), client, feSleep, beSleep, goToBE, dbSleep, goToDB);
			}
			
			return new EmptyResult();
		}
	}
}
