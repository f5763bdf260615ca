namespace AlneDex.Tests.EvaluationManagementMvc
{
    using System.Collections.Specialized;
    using System.IO;
    using System.Net;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    using System.Web.UI;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Moq;
    using NUnit.Framework;

    // The model selection dialog of the evaluation simulation works on the simulation screen's model (the simulation screen is not in
    // this build, so the test gives the dialog the model its opener would); opened in the web application without it, it closes.
    [TestFixture]
    public class SimulationModelSelectionTests
    {
        private class ModelSelection : SelectEvaluationModelForSimulationSupportController
        {
            public ModelSelection()
            {
                var request = new Mock<HttpRequestBase>();
                request.Setup(r => r.Headers).Returns(new NameValueCollection());
                request.Setup(r => r["X-Requested-With"]).Returns((string)null);
                var context = new Mock<HttpContextBase>();
                context.Setup(c => c.Request).Returns(request.Object);
                ControllerContext = new ControllerContext(context.Object, new RouteData(), this);
                Model = new SimulateEvaluationModel(null, null);
                InitializeModelAttributes();
            }
        }

        private static string Rendered(ActionResult result)
        {
            var view = (ViewResult)result;
            using (var text = new StringWriter())
            {
                using (var writer = new HtmlTextWriter(text))
                    ((MVCViewForm)view.ViewData["frmMainForm"]).Render(writer);
                return text.ToString();
            }
        }

        [Test]
        public void DialogOpensOnTheSimulationsModelAndItsSearchAnswersIt()
        {
            var dialog = new ModelSelection();

            string opened = Rendered(dialog.Select());
            string searched = Rendered(dialog.Search("quality"));

            StringAssert.Contains("<input type=\"text\" name=\"txtInputText\"", opened);
            StringAssert.Contains("title=\"txtInputText_ScreenElementTitle\"", opened);
            StringAssert.Contains(">btnSearchGen_ScreenElementText</button>", opened);
            StringAssert.Contains("/Evaluation/SelectEvaluationModelForSimulationSupport/Search", opened);
            Assert.That(dialog.SearchInputText, Is.EqualTo("quality"));
            StringAssert.Contains("id=\"spnResultsGen\"", searched);
        }

        [Test]
        public void DialogOpenedWithoutTheSimulationsModelCloses()
        {
            ServiceHosting.EnsureStarted();
            HttpStatusCode status;
            string body = WebApplication.Get("Evaluation/SelectEvaluationModelForSimulationSupport/Select", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body.Trim(), Is.EqualTo("<script>window.close();</script>"));
        }
    }
}
