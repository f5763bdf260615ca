/*
 * Tests the screen that cancels an auction request before it is published. The first test goes
 * through the running web application: it reads the model key from the page that Index renders and
 * posts that key to Confirm. The second test calls the controller directly under a mocked request
 * and sets a credits rule the company cannot meet. The service host is started once, before any
 * test runs.
 */
namespace AlneDex.Tests.BLTemplateMvc
{
    using System.Collections.Specialized;
    using System.Net;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    using AlneDex.BLTemplate.Mvc.Eauctions.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Moq;
    using NUnit.Framework;

    // Part 024's Eauctions area in the web application (stubs/WebHost); the business-line Eauctions service is the service host's
    // stand-in (no terms of use for the cancellation).
    [TestFixture]
    public class EauctionsScreensTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        [Test]
        public void TheCancellationBeforePublishWarnsAndItsConfirmClosesBackToTheOpener()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Eauctions/CancelEauctionRequestBeforePublish/Index?Perspective=Default", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Your Auction request is being canceled!", body);
            // The hidden __ModelKey field is posted back so that Confirm acts on the model that
            // this Index request built.
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Post("Eauctions/CancelEauctionRequestBeforePublish/Confirm", "__ModelKey=" + key, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            // After Confirm, the page answers with script that reloads the window which opened the
            // dialog.
            StringAssert.Contains("window.opener.location.reload()", body);
        }

        // Under a credits rule the cancellation opens with the insufficient-credits message while the company holds fewer credits than it costs.
        [Test]
        public void TheCancellationUnderACreditsRuleIsRefusedWithoutCredits()
        {
            var request = new Mock<HttpRequestBase>();
            // The mocked request's header collection is empty, so Index runs without a live web
            // request.
            request.Setup(r => r.Headers).Returns(new NameValueCollection());
            var context = new Mock<HttpContextBase>();
            context.Setup(c => c.Request).Returns(request.Object);
            var controller = new CancelEauctionRequestBeforePublishController();
            controller.ControllerContext = new ControllerContext(context.Object, new RouteData(), controller);
            // The cost is always one more than the company holds: for example, 5 credits gives a
            // cost of 6.
            CreditManagementHelper.SetCreditsRule("BusinessLine.Eauctions.CancelEauctionRequestBeforePublish.CancelEauctionRequestBeforePublish.Index",
                CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);

            // Even when refused, Index still returns a view, which carries the message asserted
            // below.
            var result = controller.Index(null) as ViewResult;

            Assert.That(result, Is.Not.Null);
            Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
        }
    }
}
