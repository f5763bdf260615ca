/*
 * Exposes a Ping action that opens a certificate service client and passes it to the base class's
 * Ping, along with a thread manager from the service locator and the optional sleep and routing
 * flags, then returns an empty response.
 */
using AlneDex.Services.Community.Contracts.Certificatekb;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.OutputTransmitter.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Threading;
using Fenlalio.CommonLibrary.Common.BVE;
using Fenlalio.CommonLibrary.OutputTransmitter.Services.Contracts.Enumerations;

using Fenlalio.CommonLibrary.OutputTransmitter.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.OutputTransmitter.Services.Contracts.FunctionalityContracts;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers
{
    public class TestController : Fenlalio.CommonLibrary.MvcLib.Controllers.FenlalioControllerBase
    {
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            // The using block disposes the client once the base Ping returns, even if that call
            // throws.
            using (CertificatekbServiceClient client = new CertificatekbServiceClient()) {
                // The nullable arguments are forwarded unchanged, so any query values left out of
                // the request reach the base as null.
                base.Ping(Fenlalio.CommonLibrary.AOP.ServiceLocator.GetService<IThreadManager>(), (IService)client, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }

            // The response has no content, so a caller learns only whether the request completed.
            return new EmptyResult();
        }
    }
}
