namespace AlneDex.Tests.EvaluationManagementMvc
{
    using System.Net;
    using System.Text.RegularExpressions;
    using NUnit.Framework;

    // The evaluation scale edit screen in the web application: it shows the scale form of its include (the evaluation scale include)
    // and its Create button saves; the evaluation backend is not in the first commit (the service host's stand-in answers no input
    // types nor evaluation systems), so a scale posted without its required fields comes back with their messages.
    [TestFixture]
    public class ScaleEditTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        [Test]
        public void CreatedScaleSavedWithoutItsRequiredFieldsShowsTheirMessages()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("EvaluationScale/EvaluationScaleEdit/Create", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Scale Details", page);
            StringAssert.Contains("name=\"txtRowDefinitionTypeScaleNameGen\"", page);
            StringAssert.Contains("/EvaluationScale/EvaluationScaleEdit/Save", page);
            StringAssert.DoesNotContain("is required.", page);
            string modelKey = "__ModelKey=" + Regex.Match(page, "name=\"__ModelKey\" value=\"(\\w+)\"").Groups[1].Value;

            string saved = WebApplication.Post("EvaluationScale/EvaluationScaleEdit/Save", modelKey + "&txtRowDefinitionTypeScaleNameGen=&txtRowDefinitionTypeScaleLabel=Price", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), saved);
            StringAssert.Contains("<li>The field txtRowDefinitionTypeScaleNameGen is required.</li>", saved);
            StringAssert.Contains("<li>The field selInputType is required.</li>", saved);
        }
    }
}
