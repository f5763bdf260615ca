/*
 * Same Ping action as the tests controller, but against the timeline service client. The using
 * block disposes the client once base Ping returns or throws, and the response body is always
 * empty.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib.Utility;
using AlneDex.CommonBusiness.Services.Contracts.Timeline;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Threading;

namespace AlneDex.CommonBusiness.Mvc.Timeline.Controllers
{
	public class TestController : FenlalioControllerBase
	{
		public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE,int? dbSleep, bool? goToDB)
		{
			using (var svc = new TimelineServiceClient())
			{
				base.Ping(ServiceLocator.GetService<IThreadManager>(), svc, feSleep, beSleep, goToBE, dbSleep, goToDB);
			}

			return new EmptyResult();
		}
	}
}
