/*
 * Drives the evaluation system edit screen and the screens that find saved systems, through
 * WebApplication against the host started once per fixture. AddVariable and SaveSystem make the
 * chains of requests that the variable dialog and the Save button make, passing the model key or
 * the saved id from one response to the next request. Saved systems stay in the backend after the
 * test that saved them.
 */
namespace AlneDex.Tests.EvaluationManagementMvc
{
    using System.Net;
    using System.Text.RegularExpressions;
    using NUnit.Framework;

    // The evaluation system edit screen in the web application, on the service host's stand-in of the evaluation backend (it keeps the
    // systems and variables it is sent): a new system gets two variables through the variable dialog and loses one.
    [TestFixture]
    public class EvaluationSystemEditTests
    {
        /// <summary>
        /// Runs once before the fixture's tests, since every request goes to the web application.
        /// </summary>
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        // Confirms a variable in the dialog; the closing dialog has its opener call OnVariableAdded (a get) with the opener's model key.
        private static string AddVariable(string modelKey, string code, string label)
        {
            HttpStatusCode status;
            // The dialog is opened with the opener's model key before Confirm, so the variable is
            // added to that model.
            WebApplication.Get("Evaluation/EditEvaluationSystemVariableSupport/Create?" + modelKey, out status);
            // Confirm posts the code, the label and the option values 0 and 6 for data type and
            // value assignment.
            string closing = WebApplication.Post("Evaluation/EditEvaluationSystemVariableSupport/Confirm",
                modelKey + "&txtMultiLanguageCode=" + code + "&txtMultiLanguageLabel=" + label + "&selDataType=0&selValueAssignment=6", out status);
            // The closing script must point at OnVariableAdded; the helper then makes that get
            // itself, as the opener would, and returns the refreshed grid.
            StringAssert.Contains("/Evaluation/EvaluationSystemEdit/OnVariableAdded", closing);
            return WebApplication.Get("Evaluation/EvaluationSystemEdit/OnVariableAdded?" + modelKey, out status);
        }

        [Test]
        public void NewSystemWithTwoVariablesAddedAndOneRemovedShowsTheOneLeft()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Evaluation/EvaluationSystemEdit/Create", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("<div id=\"grdMathFunctionVariables\">", page);
            string modelKey = "__ModelKey=" + Regex.Match(page, "name=\"__ModelKey\" value=\"(\\w+)\"").Groups[1].Value;

            AddVariable(modelKey, "QUALITY", "Quality");
            string twoVariables = AddVariable(modelKey, "PRICE", "Price");
            // Variables are listed in order of addition: row 0 holds QUALITY, row 1 PRICE.
            StringAssert.Contains("<span id=\"spnLabelMultiLanguageCode_0\">QUALITY</span>", twoVariables);
            StringAssert.Contains("<span id=\"spnLabelMultiLanguageCode_1\">PRICE</span>", twoVariables);
            // The hidden row value of row 0's checkbox is QUALITY's numeric id, which is used as
            // the selection.
            string quality = Regex.Match(twoVariables, "value=\"(\\d+)\" id=\"grdMathFunctionVariables_tdCheck_0_chkCheck_hdfRowValue\"").Groups[1].Value;

            // The selection goes in the query string and the model key in the body; the answer is
            // the grid alone.
            string grid = WebApplication.Post("Evaluation/EvaluationSystemEdit/RemoveSelectedVariables?grdMathFunctionVariablesSelection=" + quality, modelKey, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), grid);
            // After the removal PRICE moves to row 0, and QUALITY appears nowhere.
            StringAssert.Contains("<span id=\"spnLabelMultiLanguageCode_0\">PRICE</span>", grid);
            StringAssert.DoesNotContain("QUALITY", grid);
        }

        [Test]
        public void SystemTheBackendDoesNotHoldIsRefused()
        {
            HttpStatusCode status;
            // An id the backend does not hold answers 500, with a message naming the id.
            string page = WebApplication.Get("Evaluation/EvaluationSystemEdit/Update?evaluationSystem=-42", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.InternalServerError));
            StringAssert.Contains("Evaluation system -42 does not exist.", page);
        }
        // Saves a new system of the name given through the edit; the save sends the page on to the system's Update.
        private static string SaveSystem(string name)
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Evaluation/EvaluationSystemEdit/Create", out status);
            string key = Regex.Match(page, "name=\"__ModelKey\" value=\"(\\w+)\"").Groups[1].Value;
            // The name is sent already URL-encoded, so callers write spaces as "+".
            string saved = WebApplication.Post("Evaluation/EvaluationSystemEdit/Save", "__ModelKey=" + key + "&txtNameGen=" + name + "&selTemplateSharingType=0", out status);
            // The id is taken from the Update link the save answers with and returned as text,
            // ready to append to a URL.
            return Regex.Match(saved, "EvaluationSystemEdit/Update\\?EvaluationSystem=(\\w+)").Groups[1].Value;
        }

        [Test]
        public void SavedSystemOpensForUpdateAndTheManagementFindsItByItsName()
        {
            HttpStatusCode status;
            string id = SaveSystem("Harbour+works+system");
            // The Update page shows the decoded name as an input value.
            StringAssert.Contains("value=\"Harbour works system\"", WebApplication.Get("Evaluation/EvaluationSystemEdit/Update?evaluationSystem=" + id, out status));

            // A lowercase "harbour" finds the capitalised name, so the quick search ignores case.
            string found = WebApplication.Get("Evaluation/EvaluationSystemManagement/QuickSearchAjax?perspective=LastModified&initAction=Index&allWords2Search=harbour&displayAdvancedParams=false", out status);
            StringAssert.Contains("Harbour works system", found);
            // The result links to the saved id's View page, with empty previous-context
            // parameters.
            StringAssert.Contains("EvaluationSystemEdit/View?prevCtxLbl=&amp;prevCtxUrl=&amp;evaluationSystem=" + id, found);
            // A word that is not in the name gives a grid without the system.
            StringAssert.DoesNotContain("Harbour works system", WebApplication.Get("Evaluation/EvaluationSystemManagement/QuickSearchAjax?perspective=LastModified&initAction=Index&allWords2Search=railway&displayAdvancedParams=false", out status));
        }

        [Test]
        public void ThePickerFindsASavedSystemByItsName()
        {
            HttpStatusCode status;
            SaveSystem("Bridge+works+system");
            // The picker's own model key is scraped, since its Search is made with it.
            string key = Regex.Match(WebApplication.Get("Evaluation/SelectEvaluationSystem/Select", out status), "name=\"__ModelKey\" value=\"(\\w+)\"").Groups[1].Value;

            StringAssert.Contains("Bridge works system", WebApplication.Get("Evaluation/SelectEvaluationSystem/Search?inputText=bridge&__ModelKey=" + key, out status));
            StringAssert.DoesNotContain("Bridge works system", WebApplication.Get("Evaluation/SelectEvaluationSystem/Search?inputText=tunnel&__ModelKey=" + key, out status));
        }

        [Test]
        public void ThePickerSearchedAgainAfterPagingOnFindsTheSystemOnItsFirstPage()
        {
            HttpStatusCode status;
            SaveSystem("Quay+works+system");
            string key = Regex.Match(WebApplication.Get("Evaluation/SelectEvaluationSystem/Select", out status), "name=\"__ModelKey\" value=\"(\\w+)\"").Groups[1].Value;
            // The picker's grid is paged to indexes 21 to 40 under the same key before the search.
            WebApplication.Post("Evaluation/SelectEvaluationSystem/FoundEvaluationSystemsGoToPage", "startIdx=21&endIdx=40&pageNumber=1&__ModelKey=" + key, out status);

            // The new search must still show the match, so it starts again from the first page
            // instead of keeping the paged range.
            StringAssert.Contains("Quay works system", WebApplication.Get("Evaluation/SelectEvaluationSystem/Search?inputText=quay&__ModelKey=" + key, out status));
        }
    }
}
