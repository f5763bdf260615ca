/*
 * Exposes a Ping action that opens an evaluation service client, hands it and the thread manager
 * from ServiceLocator to an inherited Ping overload, and returns an empty result. All five query
 * values are nullable, so any left out of the request arrives as null and is forwarded as null.
 */
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Filter;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Controllers = Fenlalio.CommonLibrary.MvcLib.Controllers;
using Resources = AlneDex.EvaluationManagement.Mvc.Evaluation.Resources;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common.FluentAnnotations;
using Fenlalio.CommonLibrary.Common.MVC;
using Fenlalio.CommonLibrary.Common.NSResources;
using Fenlalio.CommonLibrary.Common.NSResources.Validation;
using Fenlalio.CommonLibrary.Common.Routing;
using Fenlalio.CommonLibrary.Common.Validation;

using Fenlalio.CommonLibrary.Services.Contracts.User;
using Fenlalio.CommonLibrary.Services.Contracts.EntityPermission.v1;
using Fenlalio.CommonLibrary.Services.Contracts.Language;

using Fenlalio.CommonLibrary.SideClient.SoapClientSide.Helpers;
using Fenlalio.BI.MvcLib.Filters;
using Fenlalio.ReferenceData.Mvc;

using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;

using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Threading;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers
{
	public class TestController : Fenlalio.CommonLibrary.MvcLib.Controllers.FenlalioControllerBase
	{

		/// <summary>
		/// All parameters are optional query values.
		/// </summary>
		public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
		{
			// The client is disposed as soon as the inherited Ping returns, or if it throws.
			using (var service = new EvaluationServiceClient())
			{
				// The thread manager is resolved from ServiceLocator on each request rather than
				// held in a field.
				Ping(ServiceLocator.GetService<IThreadManager>(),
					service, feSleep, beSleep, goToBE, dbSleep, goToDB);
			}

			// Only the outcome of the call matters to the caller, because the response body is
			// empty.
			return new EmptyResult();
		}

	}
}
