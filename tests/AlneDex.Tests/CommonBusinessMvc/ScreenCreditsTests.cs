/*
 * Drives a screen controller in-process to check the credit rule around one of its actions. Each
 * test registers a cost of 2 credits for the Index action's code and builds a controller with a
 * mocked HTTP context. It then calls Index and inspects the controller's messages and the
 * company's credit balance.
 */
namespace AlneDex.Tests.CommonBusinessMvc
{
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    using AlneDex.CommonBusiness.Mvc.Referencedata.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Moq;
    using NUnit.Framework;

    // The generated actions check credits before they run and charge them after: a screen action
    // under a credits rule is refused while the company holds too few credits.
    [TestFixture]
    public class ScreenCreditsTests
    {
        private const string IndexCode = "CommonBusiness.Referencedata.LocationTreeView.LocationTreeView.Index";

        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        /// <summary>
        /// Builds a controller whose mocked context answers a request with an empty header
        /// collection, and gives it empty route data.
        /// </summary>
        private static LocationTreeViewController Controller()
        {
            var request = new Mock<HttpRequestBase>();
            request.Setup(r => r.Headers).Returns(new NameValueCollection());
            var context = new Mock<HttpContextBase>();
            context.Setup(c => c.Request).Returns(request.Object);
            var controller = new LocationTreeViewController();
            controller.ControllerContext = new ControllerContext(context.Object, new RouteData(), controller);
            return controller;
        }

        [Test]
        public void ActionUnderACreditsRuleIsRefusedWithoutCredits()
        {
            // Relies on the company holding fewer than 2 credits at this point. The refusal comes
            // back as a view carrying the message, not as an exception.
            CreditManagementHelper.SetCreditsRule(IndexCode, 2);
            LocationTreeViewController controller = Controller();

            var result = controller.Index(null, null, null, null, null, null, null) as ViewResult;

            Assert.That(result, Is.Not.Null);
            Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
        }

        [Test]
        public void ActionUnderACreditsRuleRunsAndIsChargedWithCredits()
        {
            CreditManagementHelper.SetCreditsRule(IndexCode, 2);
            LocationTreeViewController controller = Controller();
            string company = controller.CurrentUserContext.CurrentCompanyCode;
            // Tops the balance up to exactly 3 whatever it held, for example 1 + 2 or 5 − 2, so
            // charging 2 leaves the 1 asserted below.
            CreditManagementHelper.AddCompanyCredits(company, 3 - CreditManagementHelper.CompanyCredits(company));

            controller.Index(null, null, null, null, null, null, null);

            Assert.That(controller.Messages, Is.Empty);
            Assert.That(CreditManagementHelper.CompanyCredits(company), Is.EqualTo(1));
        }
    }
}
