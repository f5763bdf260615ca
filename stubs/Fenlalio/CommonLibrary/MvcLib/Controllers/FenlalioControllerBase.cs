// Stand-in for the maker's framework: the base of every controller of the product.
namespace Fenlalio.CommonLibrary.MvcLib.Controllers
{
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.ActionInvokers;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Threading;

    // Not abstract: a screen makes one to resolve content URLs (part 004's email template edit).
    public class FenlalioControllerBase : Controller
    {
        protected override IActionInvoker CreateActionInvoker() => new FenlalioActionInvoker();

        // URL of a file of the web application ("Scripts\\x.css" -> "/Scripts/x.css").
        public string GenerateContentUrl(string path)
        {
            return "/" + path.Replace('\\', '/').TrimStart('/');
        }

        /// <summary>
        /// The health check of the test pages: the web application waits feSleep ms, and with goToBE the
        /// service is pinged (it waits beSleep ms, and goes to the database when goToDB, which waits dbSleep ms).
        /// A service that does not answer fails the request.
        /// </summary>
        protected void Ping(IThreadManager threadManager, IService service, int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            if (feSleep.HasValue)
                threadManager.Sleep(feSleep.Value);
            if (goToBE == true)
                service.Ping(new PingRequestMessage { BESleep = beSleep, DBSleep = dbSleep, GoToDB = goToDB });
        }
    }
}
