/*
 * Offers a Ping action for the tendering front end. It opens a tendering service client and passes
 * it to the base Ping together with the thread manager from ServiceLocator and the optional sleep
 * and routing arguments. The client is disposed after the call, and the action returns an empty
 * result.
 */
using Fenlalio.CommonLibrary.SOA;
using System.Drawing.Imaging;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Threading;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Marketplace;
using System.Net.Sockets;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.Mvc.Marketplace;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class TestController : FenlalioControllerBase
    {
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                // Null arguments are passed through unchanged. How they are read is up to the base
                // Ping.
                base.Ping(ServiceLocator.GetService<IThreadManager>(), client, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }

            return new EmptyResult();
        }
    }
}
