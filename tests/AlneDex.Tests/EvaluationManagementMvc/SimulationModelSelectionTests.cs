namespace AlneDex.Tests.EvaluationManagementMvc
{
    using System.Net;
    using System.Text.RegularExpressions;
    using NUnit.Framework;

    // The model selection dialog of the evaluation simulation works on the simulation screen's model: opened with that screen's model
    // key it shows its search (its texts are the resource names of the part's generated resources, which the first commit lacks), and
    // its search answers it again; opened without it, it closes.
    [TestFixture]
    public class SimulationModelSelectionTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        [Test]
        public void DialogOpensOnTheSimulationsModelAndItsSearchAnswersIt()
        {
            HttpStatusCode status;
            string simulation = WebApplication.Get("Evaluation/SimulateEvaluation/Index", out status);
            string modelKey = "__ModelKey=" + Regex.Match(simulation, "name=\"__ModelKey\" value=\"(\\w+)\"").Groups[1].Value;

            string opened = WebApplication.Get("Evaluation/SelectEvaluationModelForSimulationSupport/Select?" + modelKey, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), opened);
            StringAssert.Contains("Search for Evaluation Models", opened);
            StringAssert.Contains("<input type=\"text\" name=\"txtInputText\" id=\"txtInputText\" title=\"txtInputText_ScreenElementTitle\" />", opened);
            StringAssert.Contains(">btnSearchGen_ScreenElementText</button>", opened);

            string searched = WebApplication.Get("Evaluation/SelectEvaluationModelForSimulationSupport/Search?inputText=quality&" + modelKey, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), searched);
            StringAssert.Contains("/Evaluation/SelectEvaluationModelForSimulationSupport/Search&#39;+&#39;?inputText=&#39;", searched);
            StringAssert.Contains("<span id=\"spnResultsGen\" title=\"Results\">Results</span>", searched);
        }

        [Test]
        public void DialogOpenedWithoutTheSimulationsModelCloses()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Evaluation/SelectEvaluationModelForSimulationSupport/Select", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body.Trim(), Is.EqualTo("<script>window.close();</script>"));
        }
    }
}
