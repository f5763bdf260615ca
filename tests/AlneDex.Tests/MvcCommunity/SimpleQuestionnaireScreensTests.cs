namespace AlneDex.Tests.MvcCommunity
{
    using System.Net;
    using NUnit.Framework;

    // Part 004's SimpleQuestionnaire area in the web application.
    [TestFixture]
    public class SimpleQuestionnaireScreensTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        // The test page pings the Community SimpleQuestionnaire service (the service host's stand-in answers it).
        [Test]
        public void ThePingReachesTheService()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("SimpleQuestionnaire/Test/Ping?goToBE=true", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Is.Empty);
        }

        // The questionnaire viewer opens on Detail with the groups its Init answers: the service host's plain stand-in
        // answers none, so the questionnaire's container is empty.
        [Test]
        public void TheQuestionnaireViewerOpensOnDetail()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("SimpleQuestionnaire/QuestionnaireViewer/Detail", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Does.Contain("id=\"frmQuestManagerMainForm\""));
            Assert.That(body, Does.Match("<div id=\"divManagerPreviewContainer\">\\s*</div>"));
        }
    }
}
