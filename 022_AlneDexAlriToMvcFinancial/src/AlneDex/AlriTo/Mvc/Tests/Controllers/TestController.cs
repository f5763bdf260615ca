/*
 * Exposes a Ping action that opens a tests service client and passes it to the base Ping, with the
 * thread manager and the optional sleep and routing values from the request, then returns an empty
 * result.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Querybuilder.Querybuilder.Services.Contracts.DTOs;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Threading;

using AlneDex.AlriTo.Services.Contracts.Tests;

namespace AlneDex.AlriTo.Mvc.Tests.Controllers
{
	/// <summary>
	/// This is an utility controller which is used on tests' scripts
	/// </summary>
	public class TestController : Fenlalio.CommonLibrary.MvcLib.Controllers.FenlalioControllerBase
	{
		public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
		{
			// The using block disposes the client once the base Ping returns or throws.
			using (TestsServiceClient tests = new TestsServiceClient())
			{
				base.Ping(ServiceLocator.GetService<IThreadManager>(), tests, feSleep, beSleep, goToBE, dbSleep, goToDB);
			}

			return new EmptyResult();
		}
	}
}
