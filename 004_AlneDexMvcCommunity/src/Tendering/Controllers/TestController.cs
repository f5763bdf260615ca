using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.SOA;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.International;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Base.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Communication;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Auth;
using AlneDex.Services.Community.Contracts.CommonCommunityBusiness;
using AlneDex.Services.Community.Contracts.Threading;
using AlneDex.Services.Community.Contracts.Caching;
using AlneDex.Services.Community.Contracts.OrganisationData;
using AlneDex.Mvc.Community.OrganisationData.Models;
using AlneDex.Services.Community.Contracts.OrganisationData.Generated;
using AlneDex.Services.Community.Contracts.Organization;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Community.Contracts.SupportData.Generated;
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;


// Konstruk pela kontrollera te modulit Testing qe ka si detyre te test-oje funksione te margjinuara
namespace AlneDex.Mvc.Community.Tendering.Controllers
{
    /// <summary>
    /// Health-check controller used by the load balancer uptime probe.
    /// </summary>
    public class TestController : FenlalioControllerBase
    {
        /// <summary>
        /// Sherbim i cili perdoret ne momentin e te kontrolluarit te nivelit te uptimit ( internal loadbalancer )
        /// </summary>
        /// <param name="feSleep">Ndalim i kontrollerit ne minuta</param>
        /// <param name="beSleep">Ndalim i sherbimit ne minuta</param>
        /// <param name="goToBE">Logjika ne front-end deri nga nuk shkohet me tutje ne back-end</param>
        /// <param name="dbSleep">Ndalim i njesise se punes (DB) ne sekonda</param>
        /// <param name="goToDB">Nese kontrolluesi do te kontakt-oje DataBazen ne sherbim</param>
        /// <returns>Statusin e te pingu</returns>
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            // The client is disposed as soon as the ping returns. FE and BE sleeps are in minutes
            // and the DB sleep is in seconds.
            using (Services.Community.Contracts.Tendering.TenderingServiceClient client = new Services.Community.Contracts.Tendering.TenderingServiceClient())
            {
                // Passes every optional parameter on unchanged. goToBE and goToDB decide how far
                // the probe goes, front end, back end or database, so the chosen depth shows which
                // tier is failing.
                Ping(ServiceLocator.GetService<Fenlalio.CommonLibrary.Threading.IThreadManager>(), client, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }
            // An empty body is returned; success shows through the response status alone.
            return new EmptyResult();
        }

    }
}
