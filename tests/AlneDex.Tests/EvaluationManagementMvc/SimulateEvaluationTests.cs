/*
 * Requests the evaluation simulation screen through the web application and checks the HTML it
 * renders. The full page must carry the model labels, the criteria tree with its Input Value and
 * Partial Auto Score columns, and the Simulate form action. A RefreshEvalModel post made with the
 * page's model key must answer only a fragment. That fragment holds the model's description and
 * name rows and the rebuilt criteria tree.
 */
namespace AlneDex.Tests.EvaluationManagementMvc
{
    using System.Net;
    using System.Text.RegularExpressions;
    using NUnit.Framework;

    // The evaluation simulation screen in the web application; its init request names no evaluation system, so the service host's
    // stand-in answers empty and the screen opens with no model chosen and a criteria tree without rows.
    [TestFixture]
    public class SimulateEvaluationTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            // The screen's init and refresh requests need the service host running before the
            // first request.
            ServiceHosting.EnsureStarted();
        }

        [Test]
        public void SimulationScreenShowsTheModelFormAndTheCriteriaTreeWithItsScoreColumns()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Evaluation/SimulateEvaluation/Index", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            // The label texts are checked exactly as rendered, including their ids and title
            // attributes.
            StringAssert.Contains("<label id=\"lblSelectAEvaluationModelGen\" title=\"Select a Evaluation Model\">", body);
            StringAssert.Contains("<label id=\"lblCalculatedScoreGen\" class=\"Bold\" title=\"Calculated Score\">", body);
            StringAssert.Contains("<div id=\"fltEvalCriteria\">", body);
            StringAssert.Contains("style=\"width:150px;\"><span>Input Value</span></th>", body);
            StringAssert.Contains("style=\"width:200px;\"><span>Partial Auto Score</span></th>", body);
            StringAssert.Contains("f.action=&#39;/Evaluation/SimulateEvaluation/Simulate&#39;", body);
        }

        [Test]
        public void RefreshingTheModelAnswersItsRowsAndTheRebuiltCriteriaTreeOnly()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Evaluation/SimulateEvaluation/Index", out status);
            // The key comes from the page's hidden __ModelKey field, so the post that follows
            // works on the model that Index created.
            string modelKey = "__ModelKey=" + Regex.Match(page, "name=\"__ModelKey\" value=\"(\\w+)\"").Groups[1].Value;

            string rows = WebApplication.Post("Evaluation/SimulateEvaluation/RefreshEvalModel", modelKey, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), rows);
            // The description row must come before the name row in the refreshed fragment.
            Assert.That(rows.IndexOf("<tr id=\"trRowEvaluationModelDescription\">"), Is.LessThan(rows.IndexOf("<tr id=\"trRowEvaluationModelName\">")), rows);
            StringAssert.Contains("<div id=\"fltEvalCriteria\">", rows);
            // No html tag means the refresh answered a partial for the page to swap in, not a
            // whole page.
            StringAssert.DoesNotContain("<html", rows);
        }
    }
}
