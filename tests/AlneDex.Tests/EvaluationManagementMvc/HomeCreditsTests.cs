namespace AlneDex.Tests.EvaluationManagementMvc
{
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    using AlneDex.EvaluationManagement.Mvc.Common.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Moq;
    using NUnit.Framework;

    // The Home screen's Index checks credits before it loads its model: under a credits rule, a company without
    // the credits gets the screen with the insufficient-credits message and no call to the evaluation services.
    [TestFixture]
    public class HomeCreditsTests
    {
        [Test]
        public void HomeIndexUnderACreditsRuleIsRefusedWithoutCredits()
        {
            var request = new Mock<HttpRequestBase>();
            request.Setup(r => r.Headers).Returns(new NameValueCollection());
            var context = new Mock<HttpContextBase>();
            context.Setup(c => c.Request).Returns(request.Object);
            var controller = new HomeController();
            controller.ControllerContext = new ControllerContext(context.Object, new RouteData(), controller);
            string company = controller.CurrentUserContext.CurrentCompanyCode;
            CreditManagementHelper.SetCreditsRule("EvaluationManagement.Common.Home.Home.Index", CreditManagementHelper.CompanyCredits(company) + 1);

            var result = controller.Index() as ViewResult;

            Assert.That(result, Is.Not.Null);
            Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
            Assert.That(controller.Model.Dummy.Value, Is.Null);
        }
    }
}
