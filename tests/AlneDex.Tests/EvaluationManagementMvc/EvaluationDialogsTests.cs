/*
 * Drives the evaluation system edit screen's dialogs over HTTP through WebApplication, once the
 * fixture has started the service host. Three tests first get a model key by opening a new
 * system's edit screen. They then open a dialog with that key in the query string and check the
 * dialog's markup. The last two tests open or confirm a dialog with no key and expect nothing but
 * a script that closes the window.
 */
namespace AlneDex.Tests.EvaluationManagementMvc
{
    using System.Net;
    using System.Text.RegularExpressions;
    using NUnit.Framework;

    // The evaluation system edit screen's dialogs, opened as the edit screen opens them: with the edit screen's model key.
    [TestFixture]
    public class EvaluationDialogsTests
    {
        /// <summary>
        /// Runs once before the fixture's tests, since every request below goes to the web
        /// application.
        /// </summary>
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        // A new evaluation system's edit screen; its model key, as its dialogs are opened with it.
        private static string NewSystemModelKey()
        {
            HttpStatusCode status;
            // The status is asserted before the key is scraped, so a failing page puts its body in
            // the assertion message.
            string page = WebApplication.Get("Evaluation/EvaluationSystemEdit/Create", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            // Scrapes the hidden __ModelKey input's value and prefixes the parameter name, so the
            // result can be appended straight after "?" in a dialog's URL.
            return "__ModelKey=" + Regex.Match(page, "name=\"__ModelKey\" value=\"(\\w+)\"").Groups[1].Value;
        }

        [Test]
        public void PrintTemplateLookupOpensOnTheEditScreensModel()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Evaluation/SelectEvaluationPRTLookupSupport/Index?" + NewSystemModelKey(), out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Search Template", body);
            // The header cell shows the grid is rendered, and no data cell id for the Name column
            // means the grid has no template row.
            StringAssert.Contains("<th id=\"grdTemplates_thTemplateNameCol\">Name</th>", body);
            StringAssert.DoesNotContain("grdTemplates_tdTemplateNameCol", body);
        }

        [Test]
        public void TieBreakingRuleDialogOpensOnTheEditScreensModelWithItsRuleTypeChoice()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Evaluation/EditTieBreakingRuleSupport/Create?" + NewSystemModelKey(), out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Rule Type:", body);
            // The rule type select must be rendered, and the OnRuleTypeChanged action URL must
            // appear in the page for the choice to post back.
            StringAssert.Contains("<select name=\"selRuleType1P2Gen\"", body);
            StringAssert.Contains("/Evaluation/EditTieBreakingRuleSupport/OnRuleTypeChanged", body);
        }

        [Test]
        public void MatrixDefinitionDialogOpensOnTheEditScreensModelWithTheMatrixForm()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Evaluation/DefineEvaluationMatrixSupport/Create?" + NewSystemModelKey(), out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<div id=\"frmMainForm_incEvaluationMatrixEdit\">", body);
            StringAssert.Contains("<input type=\"text\" name=\"txtNameGen\"", body);
            // &#39; is the HTML-encoded apostrophe: the Confirm action is set inside an encoded
            // inline script in an attribute.
            StringAssert.Contains("f.action=&#39;/Evaluation/DefineEvaluationMatrixSupport/Confirm&#39;", body);
            // The matrix form is included, but without its evaluation system label.
            StringAssert.DoesNotContain("lblEvaluationSystemGen", body);
        }

        [Test]
        public void VariableDialogOpenedWithNoStoredModelClosesItself()
        {
            HttpStatusCode status;
            // No query string, so there is no model key: the dialog still answers 200.
            string body = WebApplication.Get("Evaluation/EditEvaluationSystemVariableSupport/Create", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            // Trim drops surrounding whitespace, so the whole body must be exactly the closing
            // script.
            Assert.That(body.Trim(), Is.EqualTo("<script>window.close();</script>"));
        }

        [Test]
        public void MatrixDefinitionConfirmedWithNoStoredModelClosesTheDialog()
        {
            HttpStatusCode status;
            // A posted form with no __ModelKey field also ends in the bare closing script rather
            // than an error.
            string body = WebApplication.Post("Evaluation/DefineEvaluationMatrixSupport/Confirm", "txtNameGen=Matrix", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body.Trim(), Is.EqualTo("<script>window.close();</script>"));
        }
    }
}
