using AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Threading;
namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers
{
	public class TestController : FenlalioControllerBase
	{
		/// <summary>
		/// Ping
		/// </summary>
		public ActionResult Ping(
				int? feSleep,			// Front end sleep
				int? beSleep,			// Back end sleep

				bool? goToBE,			// To go go BackEnd (Service)

				int? dbSleep,			// Database sleep
				bool? goToDB			// To go to DB (from BE)
			)
		{
			using (EvaluationScaleServiceClient client = new EvaluationScaleServiceClient())
			{
				// The delays and flags go unchanged to the shared base Ping, with the evaluation
				// scale service client as the back end to reach; the client is disposed once Ping
				// returns.
				base.Ping(ServiceLocator.GetService<IThreadManager>(), client, feSleep, beSleep, goToBE, dbSleep, goToDB);
			}

			return new EmptyResult();
		}
	}
}
