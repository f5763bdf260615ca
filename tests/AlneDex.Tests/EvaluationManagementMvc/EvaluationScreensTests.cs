/*
 * Opens the evaluation, team and scale screens through WebApplication and checks their markup.
 * Titles, grid header cells, links and action URLs must appear, while data cell ids must not,
 * which marks a grid as empty. The Ajax actions (quick search, advanced search, team search) must
 * answer a fragment with no <html element. Two weighting model tests build a tree by posting the
 * same growing form to one action after another. The team roles test makes several requests that
 * share one model key, so they all act on one server-side model.
 */
namespace AlneDex.Tests.EvaluationManagementMvc
{
    using System.Net;
    using System.Text.RegularExpressions;
    using NUnit.Framework;

    // Part 001's screens in the web application; the evaluation backend is not in the first commit, so the
    // service host's stand-ins answer empty and the screens show their empty state.
    [TestFixture]
    public class EvaluationScreensTests
    {
        /// <summary>
        /// Runs once before the fixture's tests, since every request goes to the web application.
        /// </summary>
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        [Test]
        public void EvaluationSystemSelectionScreenOpensOnItsSearch()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Evaluation/SelectEvaluationSystem/Select", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Search for Evaluation Systems", body);
            // The Name header of the found-systems grid shows the search screen's grid is
            // rendered.
            StringAssert.Contains("<th id=\"grdFoundEvaluationSystems_thNameCol\">Name</th>", body);
        }

        [Test]
        public void EvaluationSystemManagementQuickSearchAnswersTheResultGridKeepingTheWordsSearched()
        {
            HttpStatusCode status;
            // The full Index page is fetched and checked first, including its Last Modified link,
            // which is the perspective the quick search below asks for.
            string page = WebApplication.Get("Evaluation/EvaluationSystemManagement/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Search for Evaluation Systems", page);
            StringAssert.Contains(">Last Modified</a>", page);

            // QuickSearchAjax is called directly with perspective LastModified and the word
            // "supplier"; no model key is passed.
            string grid = WebApplication.Get("Evaluation/EvaluationSystemManagement/QuickSearchAjax?perspective=LastModified&allWords2Search=supplier", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), grid);
            // The header id is the grid's full nesting path in the page layout (main table, middle
            // row, form, grid row, result list), so the fragment carries the same ids as the full
            // page.
            StringAssert.Contains("<th id=\"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol\"", grid);
            // The searched word is kept in the fragment's script as AllWords2Search='+'supplier,
            // with the quotes HTML-encoded.
            StringAssert.Contains("AllWords2Search=&#39;+&#39;supplier", grid);
            // No header id may take the form grdResultListtd_thNameCol; only the full path form
            // above is accepted.
            StringAssert.DoesNotContain("grdResultListtd_thNameCol", grid);
            // No <html: the answer is a fragment to place into the page, not a whole page.
            StringAssert.DoesNotContain("<html", grid);
        }

        [Test]
        public void MathFunctionManagementScreenShowsItsSearchAndNoFunction()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Evaluation/MathFunctionManagement/Index", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Search for Math Functions", body);
            // &amp; is the encoded ampersand of the href; the link opens the LastModified folder.
            StringAssert.Contains("<a href=\"/Evaluation/MathFunctionManagement/Folder?folderName=LastModified&amp;folderCode=Folder\">Last Modified</a>", body);
            // Header widths are written as inline styles; this column's text is Sharing Type
            // although its id says TypeCol.
            StringAssert.Contains("grdResultList_thTypeCol\" style=\"width:20%;\">Sharing Type</th>", body);
            // No LabelCol data cell means the result grid has no function row.
            StringAssert.DoesNotContain("grdResultList_tdLabelCol", body);
        }

        [Test]
        public void WeightingModelManagementScreenShowsItsSearchAndNoModel()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Evaluation/WeightingModelManagement/Index", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Search for Weighting Models", body);
            StringAssert.Contains("<a href=\"/Evaluation/WeightingModelManagement/Folder?folderName=LastModified&amp;folderCode=Folder\">Last Modified</a>", body);
            // The header text is the raw IsMainModel, exactly as shown.
            StringAssert.Contains("grdResultList_thIsMainModelCol\" style=\"width:30%;\">IsMainModel</th>", body);
            // No NameCol data cell means the grid has no model row.
            StringAssert.DoesNotContain("grdResultList_tdNameCol", body);
        }

        [Test]
        public void EvaluationMatrixManagementScreenShowsItsSearchAndNoMatrix()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Evaluation/EvaluationMatrixManagement/Index", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Search for Evaluation Matrix", body);
            StringAssert.Contains("grdResultList_thNameCol\" style=\"width:30%;\">Name</th>", body);
            // No NameCol data cell means the grid has no matrix row.
            StringAssert.DoesNotContain("grdResultList_tdNameCol", body);
        }

        [Test]
        public void EvaluationSystemBulkActivationShowsItsSearchAndAGridWithNoSystem()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Evaluation/EvaluationSystemManagementBulkAction/Activate", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            // The heading is matched in upper case, exactly as the page writes it.
            StringAssert.Contains("EVALUATIONSYSTEMS AVAILABLE FOR ACTIVATION", body);
            // The Activation State header text is followed directly by a button element inside the
            // header cell.
            StringAssert.Contains("grdResultList_thActivationStateCol\" style=\"width:20%;\">Activation State<button", body);
            // The page must carry the action URL that activates the selected systems.
            StringAssert.Contains("/Evaluation/EvaluationSystemManagementBulkAction/ActivateEvaluationSystems", body);
            StringAssert.DoesNotContain("grdResultList_tdNameCol", body);
        }

        [Test]
        public void EvaluationSystemBulkActivationAdvancedSearchAnswersItsSearchFieldsWithTheGrid()
        {
            HttpStatusCode status;
            // The model key comes from the bulk activation page, so the advanced search works on
            // that screen's model.
            string key = Regex.Match(WebApplication.Get("Evaluation/EvaluationSystemManagementBulkAction/Activate", out status), "name=\"__ModelKey\" value=\"(\\w+)\"").Groups[1].Value;

            // The perspective, template name and displayAdvancedParams=true are passed with the
            // key to ask for the search fields.
            string fields = WebApplication.Get("Evaluation/EvaluationSystemManagementBulkAction/AdvancedSearchAjax?perspective=Activate&templateName=harbour&displayAdvancedParams=true&__ModelKey=" + key, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), fields);
            // The search widget's id is also the full layout path, as in the full page.
            StringAssert.Contains("id=\"tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget\"", fields);
            StringAssert.DoesNotContain("<html", fields);
        }

        [Test]
        public void WeightingModelCreationShowsItsFormAndAnEmptyWeightingTree()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Evaluation/WeightingModelEdit/Create", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            // The model name label carries its text both as title and as content.
            StringAssert.Contains("id=\"lblModelNameGen\" title=\"Model Name\">Model Name", body);
            StringAssert.Contains("<span>Weight (%)**</span>", body);
            StringAssert.Contains("/Evaluation/WeightingModelEdit/AddTopWeightingItem", body);
            // No txtWeight_ input means an empty tree: each item's weight input is named
            // txtWeight_ plus the item's code, which the next tests use to find items.
            StringAssert.DoesNotContain("txtWeight_", body);
        }

        // A model of a new system gets a top item and a sub-item (posted with the screen's form, as their buttons post it), is weighted
        // and saved, and its Update shows both; the evaluation backend's stand-in gives the model the id after the system's.
        [Test]
        public void WeightingModelSavedWithATopItemAndASubItemOpensAgainWithBoth()
        {
            HttpStatusCode status;
            // A system is created and saved first, because the model is tied to a system through
            // hdnEvalSystemHidden below.
            string systemKey = Regex.Match(WebApplication.Get("Evaluation/EvaluationSystemEdit/Create", out status), "name=\"__ModelKey\" value=\"(\\w+)\"").Groups[1].Value;
            string system = WebApplication.Post("Evaluation/EvaluationSystemEdit/Save", "__ModelKey=" + systemKey + "&txtNameGen=Weighted+system&selTemplateSharingType=0", out status);
            // The saved page links to the system's Update with its numeric id; if that link is
            // missing, long.Parse throws and the test fails here.
            long systemId = long.Parse(Regex.Match(system, "EvaluationSystemEdit/Update\\?EvaluationSystem=(\\d+)").Groups[1].Value);
            string page = WebApplication.Get("Evaluation/WeightingModelEdit/Create", out status);
            // Each button posts the whole form, so this string carries the key and the model's
            // fields to every later post and grows as items are weighted.
            string form = "__ModelKey=" + Regex.Match(page, "name=\"__ModelKey\" value=\"(\\w+)\"").Groups[1].Value + "&txtNameWMGen=Harbour+weights&selMultiLanguageSelect=en&hdnEvalSystemHidden=" + systemId;

            string top = WebApplication.Post("Evaluation/WeightingModelEdit/AddTopWeightingItem", form, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), top);
            // The new top item's code is read from its weight input's name.
            string topCode = Regex.Match(top, "name=\"txtWeight_(\\w+)\"").Groups[1].Value;
            // The top item's weight of 100 is appended, so all later posts send it.
            form += "&txtWeight_" + topCode + "=100";
            // AddItemUnder needs the parent in Post_Back_Arguments_Hidden. The value is the first
            // h.value='…' in the top item's page and may be negative, hence -?\d+.
            string sub = WebApplication.Post("Evaluation/WeightingModelEdit/AddItemUnder", form + "&Post_Back_Arguments_Hidden=" + Regex.Match(top, "h.value=&#39;(-?\\d+)&#39;").Groups[1].Value, out status);
            // The answer lists both items; match [1] is the second weight input, the sub-item,
            // because the parent is rendered before its child.
            string subCode = Regex.Matches(sub, "name=\"txtWeight_(\\w+)\"")[1].Groups[1].Value;
            // Save sends the top item's descriptor and the sub-item's weight on top of the form;
            // its own answer is not checked, only the reopened model is.
            WebApplication.Post("Evaluation/WeightingModelEdit/Save", form + "&txtDescriptor_" + topCode + "=Quality&txtWeight_" + subCode + "=100", out status);

            // The model id is the system id plus one: for example, system 7 gives
            // Update?weightingModel=8.
            string saved = WebApplication.Get("Evaluation/WeightingModelEdit/Update?weightingModel=" + (systemId + 1), out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), saved);
            StringAssert.Contains("value=\"Harbour weights\"", saved);
            // The reopened top item's descriptor input holds Quality, with a max length of 200.
            StringAssert.Contains("name=\"txtDescriptor_" + topCode + "\" maxlength=\"200\" value=\"Quality\"", saved);
            StringAssert.Contains("name=\"txtWeight_" + subCode + "\" value=\"100\"", saved);
        }

        // Ten top items are added one after the other; the weighting tree keeps them in that order, the tenth ("10.") after the
        // ninth ("9.") and not after the first.
        [Test]
        public void WeightingModelTreeKeepsTheTenthTopItemAfterTheNinth()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Evaluation/WeightingModelEdit/Create", out status);
            // No system is given here, since nothing is saved.
            string form = "__ModelKey=" + Regex.Match(page, "name=\"__ModelKey\" value=\"(\\w+)\"").Groups[1].Value + "&txtNameWMGen=Ten+items&selMultiLanguageSelect=en";
            var added = new System.Collections.Generic.List<string>();
            string tree = null;
            // Each post sends the same form; the server keeps the items in the model under the
            // key, so each answer lists every item added so far.
            for (int i = 0; i < 10; i++)
            {
                tree = WebApplication.Post("Evaluation/WeightingModelEdit/AddTopWeightingItem", form, out status);
                Assert.That(status, Is.EqualTo(HttpStatusCode.OK), tree);
                // Each answer repeats older items, so a code is added only when it is new; after
                // the loop, added holds the codes in order of addition.
                foreach (Match code in Regex.Matches(tree, "name=\"txtWeight_(\\w+)\""))
                    if (!added.Contains(code.Groups[1].Value))
                        added.Add(code.Groups[1].Value);
            }

            // The last answer's codes, in the order the tree renders them.
            var shown = new System.Collections.Generic.List<string>();
            foreach (Match code in Regex.Matches(tree, "name=\"txtWeight_(\\w+)\""))
                shown.Add(code.Groups[1].Value);
            // There must be ten distinct codes, one new code per post.
            Assert.That(added.Count, Is.EqualTo(10), tree);
            // List equality is ordered: an order such as 1, 10, 2, …, 9 differs from added at
            // index 1 and fails.
            Assert.That(shown, Is.EqualTo(added), tree);
        }

        [Test]
        public void TeamSelectionScreenShowsItsSearchAndAGridWithNoTeam()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Teams/SelectEvaluationTeam/Select", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Select Evaluation Team", body);
            StringAssert.Contains("<th id=\"grdFoundEvalTeams_thNameCol\">Name</th>", body);
            // tdNameColP2Gen_spnName_ prefixes a row's team name span, so its absence means no
            // row.
            StringAssert.DoesNotContain("tdNameColP2Gen_spnName_", body);
        }

        [Test]
        public void TeamSearchAnswersTheGridOfTheTeamsTheServiceFound()
        {
            HttpStatusCode status;
            // The search is passed as inputText with no model key.
            string body = WebApplication.Get("Teams/SelectEvaluationTeam/Search?inputText=board", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            // After leading whitespace, the body must begin with the grid's div: the search
            // answers only the grid.
            StringAssert.StartsWith("<div id=\"grdFoundEvalTeams\">", body.TrimStart());
            StringAssert.DoesNotContain("<html", body);
        }

        [Test]
        public void ScaleSelectionScreenShowsItsSearchForm()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("EvaluationScale/SelectEvaluationScale/Select", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Search for Evaluation Scales", body);
            StringAssert.Contains("id=\"grdFoundScales\"", body);
        }

        [Test]
        public void TeamManagementScreenOpensOnItsLastModifiedFolderWithNoTeam()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Teams/EvaluationTeamManagement/Index", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Search for Evaluation Teams", body);
            // Opens on the LastModified folder; &amp; is the encoded ampersand of the href.
            StringAssert.Contains("<a href=\"/Teams/EvaluationTeamManagement/Folder?folderName=LastModified&amp;folderCode=Folder\">Last Modified</a>", body);
            StringAssert.Contains("grdResultList_thNameCol\" style=\"width:30%;\">Name</th>", body);
            // The page links to the team edit screen's Create.
            StringAssert.Contains("/Teams/EvaluationTeamEdit/Create", body);
            StringAssert.DoesNotContain("grdResultList_tdNameCol", body);
        }

        [Test]
        public void ScaleManagementScreenShowsTheInputTypeColumnAndNoScale()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("EvaluationScale/RelativeEvaluationScaleManagement/Index", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Search for Evaluation Scales", body);
            StringAssert.Contains("grdResultList_thInputTypeCol\" style=\"width:30%;\">Input Type</th>", body);
            StringAssert.Contains("/EvaluationScale/EvaluationScaleEdit/Create", body);
            // No InputTypeCol data cell means the grid has no scale row.
            StringAssert.DoesNotContain("grdResultList_tdInputTypeCol", body);
        }

        [Test]
        public void TeamEditScreenCreatesATeamWithItsRolesFlatTree()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Teams/EvaluationTeamEdit/Create", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Create New Evaluation Team", body);
            StringAssert.Contains("<div id=\"fltTeamRoles\">", body);
            StringAssert.Contains("<th class=\"NoBreakLine LeftSeparator\">", body);
            // No txtRoleName_ input means a new team starts with no role.
            StringAssert.DoesNotContain("txtRoleName_", body);
        }

        [Test]
        public void TeamEditRemovesTheRolesWhoseRowsArePostedChecked()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Teams/EvaluationTeamEdit/Create", out status);
            // The new team's model key is shared by every request below, so all of them act on one
            // model.
            string modelKey = "__ModelKey=" + Regex.Match(page, "name=\"__ModelKey\" value=\"(\\w+)\"").Groups[1].Value;
            // Each AddRole post adds one role; the answers are not read.
            WebApplication.Post("Teams/EvaluationTeamEdit/AddRole", modelKey, out status);
            WebApplication.Post("Teams/EvaluationTeamEdit/AddRole", modelKey, out status);
            // RefreshFlatTree renders the roles tree of the model under the key; it must show two
            // role name inputs.
            string twoRoles = WebApplication.Get("Teams/EvaluationTeamEdit/RefreshFlatTree?" + modelKey, out status);
            Assert.That(Regex.Matches(twoRoles, "id=\"txtRoleName_").Count, Is.EqualTo(2), twoRoles);
            // The first row's checkbox value identifies the role to remove.
            string firstRow = Regex.Match(twoRoles, "name=\"fltTeamRoles_chk\" value=\"(\\w+)\"").Groups[1].Value;

            // The field is posted with that value, as a checked row posts it.
            WebApplication.Post("Teams/EvaluationTeamEdit/RemoveSelectedRoles", modelKey + "&fltTeamRoles_chk=" + firstRow, out status);
            string oneRole = WebApplication.Get("Teams/EvaluationTeamEdit/RefreshFlatTree?" + modelKey, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), oneRole);
            // One role name input and one add-item button remain, one of each per row, so both
            // counts show a single row.
            Assert.That(Regex.Matches(oneRole, "id=\"txtRoleName_").Count, Is.EqualTo(1), oneRole);
            Assert.That(Regex.Matches(oneRole, "id=\"btnAddItem_").Count, Is.EqualTo(1), oneRole);
            // The removed row's checkbox value no longer appears.
            StringAssert.DoesNotContain("name=\"fltTeamRoles_chk\" value=\"" + firstRow + "\"", oneRole);
        }

        [Test]
        public void EvaluationMatrixEditCreateShowsTheMatrixForm()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Evaluation/EvaluationMatrixEdit/Create", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Evaluation Matrix Edition", body);
            // The name input is rendered with a max length of 200 and no value, so a new matrix
            // starts unnamed.
            StringAssert.Contains("<input type=\"text\" name=\"txtNameGen\" maxlength=\"200\" id=\"txtNameGen\" />", body);
            StringAssert.Contains("<div id=\"fltEvaluationCriteria\">", body);
            // The Create button sets the form's action to Save, submits it, and returns false to
            // stop the button's own default action.
            StringAssert.Contains("f.action=&#39;/Evaluation/EvaluationMatrixEdit/Save&#39;; f.submit(); return false;\">Create</button>", body);
        }
    }
}
