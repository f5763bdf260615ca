/*
 * Diagnostic controller whose Ping action forwards optional sleep and routing settings to a Ping
 * overload, along with a service client and the thread manager.
 */
using System.Web.Mvc;

using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.QueryObjects;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Threading;
using Fenlalio.Translator.QueryObjects.Query;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers
{
	public class TestController : FenlalioControllerBase
	{
		/// <summary>
		/// Returns EmptyResult, so the reply body is empty and only the status shows the outcome.
		/// </summary>
		public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
		{
			//call ping in BLL
			using (AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient c = new AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient())
			{
				// The thread manager comes from ServiceLocator, and the client is disposed when
				// the using block ends, after Ping returns.
				Ping(ServiceLocator.GetService<IThreadManager>(), c, feSleep, beSleep, goToBE, dbSleep, goToDB);
			}

			return new EmptyResult();
		}
	}
}
