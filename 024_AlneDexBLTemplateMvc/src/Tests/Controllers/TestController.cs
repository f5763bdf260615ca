/*
 * Exposes a Ping action that opens a tests service client, hands it with the thread manager from
 * ServiceLocator and the optional sleep and routing arguments to the base controller's Ping, and
 * returns an empty response.
 */
#region Imports

using System.Web;
using System.Web.Mvc;
using System.Web.Optimization;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.BI.Services.Contracts.CognosAdapter;
using Fenlalio.CommonLibrary.Services.Contracts.ExternalReports;
using Fenlalio.CommonLibrary.Services.Contracts.IdentityFilter;
using Fenlalio.CommonLibrary.Services.Contracts.Memcache;
using Fenlalio.CommonLibrary.Services.Contracts.Storage;
using Fenlalio.CommonLibrary.Services.Contracts.Storage.Ecm;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Threading.Handlers;
using Fenlalio.CommonLibrary.Services.Contracts.Membership;
using Fenlalio.BI.MvcLib.Resources;
using Fenlalio.BI.MvcLib.Resources.MenuProvider;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tests.Controllers
{
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.Threading;
	using Fenlalio.ReferenceData.Services.Contracts;
	using AlneDex.BLTemplate.Services.Contracts.Tests;


	public class TestController : FenlalioControllerBase
	{
		/// <summary>
		/// Passes all five nullable arguments on unchanged; how nulls are treated is left to
		/// base.Ping.
		/// </summary>
		public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
		{
			using (var serviceClient = new TestsServiceClient())
			{
				// The client is disposed when the using block ends, including when this call
				// throws, so it is not kept open past the call.
				base.Ping(Fenlalio.CommonLibrary.AOP.ServiceLocator.GetService<IThreadManager>(), serviceClient, feSleep, beSleep, goToBE, dbSleep, goToDB);
			}

			// Reached only when base.Ping returns normally, and sends a response with no body.
			return new EmptyResult();
		}
	}
}
