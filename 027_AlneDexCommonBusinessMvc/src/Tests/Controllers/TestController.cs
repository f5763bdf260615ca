/*
 * Exposes a Ping action that opens a tests service client and hands it to the base Ping, with the
 * thread manager and the optional sleep and routing arguments. It then returns an empty response.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib.Utility;
using AlneDex.CommonBusiness.Services.Contracts.Tests;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Threading;


namespace AlneDex.CommonBusiness.Mvc.Tests.Controllers
{
	public class TestController : FenlalioControllerBase
	{
		public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE,int? dbSleep, bool? goToDB)
		{
			using (var svc = new TestsServiceClient())
			{
				base.Ping(ServiceLocator.GetService<IThreadManager>(), svc, feSleep, beSleep, goToBE, dbSleep, goToDB);
			}

			return new EmptyResult();
		}
	}
}
