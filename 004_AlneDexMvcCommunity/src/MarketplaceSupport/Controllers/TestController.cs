/*
 * Exposes a Ping action for the marketplace support area that runs the base controller's ping
 * check through a service client, using a thread manager from the service locator. The optional
 * sleep and routing flags are passed through unchanged.
 */
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Contracts.Authentification;
using Fenlalio.CommonLibrary.MvcLib.Contracts.Enums;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Models;
using AlneDex.Services.Community.Contracts.MarketplaceSupport;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Threading;

namespace AlneDex.Mvc.Community.MarketplaceSupport.Controllers {
    public class TestController : FenlalioControllerBase {

        /// <summary>
        /// The parameters come from the query string, so any of them may be null. They are handed
        /// to base.Ping exactly as they arrive.
        /// </summary>
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB) {
            
            // The client is disposed when the using block ends, so base.Ping must finish all its
            // service calls before it returns.
            using (MarketplaceSupportServiceClient client = new MarketplaceSupportServiceClient()) {
                base.Ping(
                    ServiceLocator.GetService<IThreadManager>(),
                    (IService) client,
                    feSleep,
                    beSleep,
                    goToBE,
                    dbSleep,
                    goToDB
                    );
                
            } //using :: client
            // Returns an empty response body.
            return new EmptyResult();
        }
    }
}
