/*
 * Requests a Common area path that has no controller and expects a 404 whose body carries MVC's
 * controller-not-found message, which shows the route reached the MVC pipeline.
 */
namespace AlneDex.Tests.Foundation
{
    using System.Net;
    using NUnit.Framework;

    [TestFixture]
    public class WebApplicationTests
    {
        [Test]
        public void CommonRouteReachesTheMvcPipeline()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Common/NoSuchScreen/Index", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.NotFound));
            StringAssert.Contains("The controller for path &#39;/Common/NoSuchScreen/Index&#39; was not found", body);
        }
    }
}
