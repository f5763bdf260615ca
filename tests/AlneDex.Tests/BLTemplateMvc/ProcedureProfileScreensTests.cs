namespace AlneDex.Tests.BLTemplateMvc
{
    using System.Net;
    using System.Text.RegularExpressions;
    using NUnit.Framework;

    // Part 024's ProcedureProfile area in the web application (stubs/WebHost); the business-line ProcedureProfile service is the
    // service host's stand-in (it offers no procedure).
    [TestFixture]
    public class ProcedureProfileScreensTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        [Test]
        public void TheProcedureTypeSelectionOffersNoProcedureAndSelectingKeepsTheScreen()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("ProcedureProfile/ProcedureTypeSelectionEdit/ValidateProceduresToSelect?Perspective=Default", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<th id=\"grdAvailableProcedures_thName\" style=\"width:65%;\">Name</th>", body);
            StringAssert.DoesNotContain("<td id=\"grdAvailableProcedurestd_thName", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Get("ProcedureProfile/ProcedureTypeSelectionEdit/SelectProcedure?procedureUniqueName=PT-1&__ModelKey=" + key, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("value=\"" + key + "\"", body);
            StringAssert.Contains("grdAvailableProcedures_thName", body);
        }

        // The procedure documents catalog edit: a new catalog opens at version 1, build 1, with the revision type VERSION; its Save
        // asks first for a revision type, then for the configuration file, before it calls the service.
        [Test]
        public void TheProcedureDocumentsCatalogSaveAsksForTheRevisionTypeThenTheConfigurationFile()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("ProcedureProfile/ProcedureDocumentsCatalogEdit/Create?Perspective=CreateCatalog", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("spnVersionNumber\">1<", body);
            StringAssert.Contains("spnCurrentBuild\">1<", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Post("ProcedureProfile/ProcedureDocumentsCatalogEdit/Save", "__ModelKey=" + key + "&selRevisionTypeP2Gen=", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Please, select a revision type!", body);

            body = WebApplication.Post("ProcedureProfile/ProcedureDocumentsCatalogEdit/Save", "__ModelKey=" + key + "&selRevisionTypeP2Gen=VERSION", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Please, upload the configuration file!", body);
            StringAssert.DoesNotContain("Please, select a revision type!", body);
        }

        // The procedure documents catalog management: a quick search with words typed keeps the words and shows the service's
        // empty result (the plain stand-in finds no catalog).
        [Test]
        public void TheProcedureDocumentsCatalogQuickSearchKeepsTheWordsAndListsNoCatalog()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("ProcedureProfile/ProcedureDocumentsCatalogManagement/Index?Perspective=Default", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Search for Documents Catalogs", body);

            body = WebApplication.Get("ProcedureProfile/ProcedureDocumentsCatalogManagement/QuickSearchAjax?perspective=Default&initAction=Index&allWords2Search=catalog&displayAdvancedParams=false", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("grdResultList_thCatalogVersionCol", body);
            StringAssert.Contains("&#39;&amp;AllWords2Search=&#39;+&#39;catalog&#39;", body);
            StringAssert.DoesNotContain("grdResultList_tdCatalogVersionCol_spnMatchingResultCatalogVersion_0", body);
        }

        // The procedure type validation catalog management: a quick search with words typed keeps the words and shows the service's
        // empty result (the plain stand-in finds no catalog).
        [Test]
        public void TheProcedureTypeValidationCatalogQuickSearchKeepsTheWordsAndListsNoCatalog()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("ProcedureProfile/ProcedureTypeValidationCatalogManagement/Index?Perspective=Default", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Search for Procedure Profile Validation Catalogs", body);

            body = WebApplication.Get("ProcedureProfile/ProcedureTypeValidationCatalogManagement/QuickSearchAjax?perspective=Default&initAction=Index&allWords2Search=validation&displayAdvancedParams=false", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("grdResultList_thStateCol", body);
            StringAssert.Contains("SEARCH RESULTS FOR &#39;validation&#39;", body);
            StringAssert.DoesNotContain("grdResultList_tdNameCol_spnMatchingResultName_0", body);
        }

        // The procedure type validation catalog edit: a new catalog opens at version 1, build 1, Active; its Save is refused while no
        // configuration file is uploaded.
        [Test]
        public void TheProcedureTypeValidationCatalogSaveIsRefusedWithoutTheConfigurationFile()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("ProcedureProfile/ProcedureTypeValidationCatalogEdit/Create?Perspective=CreateCatalog", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("spnCurrentVersion\">1<", body);
            StringAssert.Contains("spnState\">Active<", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Post("ProcedureProfile/ProcedureTypeValidationCatalogEdit/Save", "__ModelKey=" + key + "&selRevisionTypeP2Gen=VERSION", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Please, upload the configuration file!", body);
        }

        // The procedure type validation catalog bulk action: in its Activate perspective it offers the Activate button (posting the
        // ticked rows) and its quick search keeps the words and lists no catalog (the plain stand-in finds none).
        [Test]
        public void TheProcedureTypeValidationCatalogBulkActivationOffersActivateAndListsNoCatalog()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("ProcedureProfile/ProcedureTypeValidationCatalogManagementBulkAction/Activate?perspective=Activate&initAction=Activate", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Procedure Type Validation Catalog Bulk Action", body);
            StringAssert.Contains("btnTopActivate\" class=\"btn btn-secondary btn-sm\" title=\"Activate Catalog\"", body);
            StringAssert.Contains("/ActivateProcedureTypeValidationCatalogs&#39;+&#39;?tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Get("ProcedureProfile/ProcedureTypeValidationCatalogManagementBulkAction/QuickSearchAjax?perspective=Activate&initAction=Activate&allWords2Search=validation&displayAdvancedParams=false&__ModelKey=" + key, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("grdResultList_thCheck", body);
            StringAssert.Contains("SEARCH RESULTS FOR &#39;validation&#39;", body);
            StringAssert.DoesNotContain("grdResultList_tdNameCol", body);
        }

        // The procedure type validation catalog bulk activation of two ticked versions of one catalog: only the later version is
        // activated, and the rows of both leave the results (the superseded one with the warning that fewer catalogs were activated).
        [Test]
        public void TheProcedureTypeValidationCatalogBulkActivationOfTwoVersionsListsNeitherAfter()
        {
            System.Web.Util.HttpEncoder.Current = System.Web.Util.HttpEncoder.Default;
            var controller = new AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.ProcedureTypeValidationCatalogManagementBulkActionController();
            var request = new Moq.Mock<System.Web.HttpRequestBase>();
            request.Setup(r => r.Headers).Returns(new System.Collections.Specialized.NameValueCollection());
            request.Setup(r => r.Form).Returns(new System.Collections.Specialized.NameValueCollection());
            var response = new Moq.Mock<System.Web.HttpResponseBase>();
            response.Setup(r => r.Output).Returns(new System.IO.StringWriter());
            var context = new Moq.Mock<System.Web.HttpContextBase>();
            context.Setup(c => c.Request).Returns(request.Object);
            context.Setup(c => c.Response).Returns(response.Object);
            controller.ControllerContext = new System.Web.Mvc.ControllerContext(context.Object, new System.Web.Routing.RouteData(), controller);
            controller.Model = new AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogManagementBulkActionModel(
                AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogManagementBulkActionInitActionEnum.Activate,
                AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogManagementBulkActionPerspectiveEnum.Activate);
            controller.Model.SearchCriteria.Value = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureTypeValidationCatalogIndexedSearchQueryParametersModel();
            for (int version = 1; version <= 2; version++)
            {
                var row = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModel();
                row.Id.Value = version;
                row.UniqueName.Value = "PTV-1";
                row.CatalogVersion.Value = version;
                controller.Model.MatchingResult.Value.AddChildNode(new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModelValueNode(row));
                controller.Model.ProcedureTypeValidationCatalogsSelected.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(version));
            }

            controller.ActivateProcedureTypeValidationCatalogs(AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogManagementBulkActionPerspectiveEnum.Activate, "1,2");

            Assert.That(controller.Model.MatchingResult.Value.ChildNodesCount, Is.EqualTo(0));
        }

        // The procedure profile catalog edit: a new catalog opens at version 1, build 1, Active; its Save is refused while the documents
        // catalog version is empty, then, with one chosen, while no configuration file is uploaded.
        [Test]
        public void TheProcedureProfileCatalogSaveIsRefusedWithoutTheDocumentsCatalogVersionThenTheFile()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("ProcedureProfile/ProcedureProfileCatalogEdit/Create?Perspective=CreateCatalog", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Create New Procedure Profile", body);
            StringAssert.Contains("spnState\">Active<", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Post("ProcedureProfile/ProcedureProfileCatalogEdit/Save", "__ModelKey=" + key + "&selRevisionTypeP2Gen=VERSION&selDocumentsCatalogVersionP2Gen=", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("selDocumentsCatalogVersionP2Gen is required", body);

            body = WebApplication.Post("ProcedureProfile/ProcedureProfileCatalogEdit/Save", "__ModelKey=" + key + "&selRevisionTypeP2Gen=VERSION&selDocumentsCatalogVersionP2Gen=1", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Please, upload the configuration file!", body);
            StringAssert.DoesNotContain("is required", body);
        }

        // The procedure profile catalog bulk action, in its Inactivate perspective: the quick search keeps the words and lists no
        // catalog (the plain stand-in finds none); Inactivate is refused with no ticked row and done for two.
        [Test]
        public void TheProcedureProfileCatalogBulkInactivationSearchesAndInactivatesTheTickedRows()
        {
            HttpStatusCode status;
            const string screen = "ProcedureProfile/ProcedureProfileCatalogManagementBulkAction/";
            string body = WebApplication.Get(screen + "Inactivate?perspective=Inactivate&initAction=Inactivate", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("/InactivateProcedureProfileCatalogs&#39;+&#39;?tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Get(screen + "QuickSearchAjax?perspective=Inactivate&initAction=Inactivate&allWords2Search=profile&displayAdvancedParams=false&__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("SEARCH RESULTS FOR &#39;profile&#39;", body);
            StringAssert.DoesNotContain("grdResultList_tdNameCol", body);

            string inactivate = screen + "InactivateProcedureProfileCatalogs?perspective=Inactivate&initAction=Inactivate&__ModelKey=" + key + "&tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=";
            body = WebApplication.Get(inactivate, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Please select a Catalog to Inactivate!", body);

            body = WebApplication.Get(inactivate + "7,9", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Catalogs successfully Inactivated!", body);
        }

        // The procedure profile catalog bulk action, in its Activate perspective: a ticked id that the results listed no longer hold (the
        // plain stand-in finds none) is passed over, and the activation ends with its message.
        [Test]
        public void TheProcedureProfileCatalogBulkActivationPassesOverATickedRowTheResultsNoLongerHold()
        {
            HttpStatusCode status;
            const string screen = "ProcedureProfile/ProcedureProfileCatalogManagementBulkAction/";
            string body = WebApplication.Get(screen + "Activate?perspective=Activate&initAction=Activate", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Get(screen + "ActivateProcedureProfileCatalogs?perspective=Activate&currentInitAction=Activate&__ModelKey=" + key + "&tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=7", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Catalogs successfully Activated!", body);
        }

        // The procedure profile admin team management: it opens on all the teams, and its quick search keeps the words and lists no
        // team (the plain stand-in finds none).
        [Test]
        public void TheAdminTeamManagementOpensOnAllTeamsAndItsQuickSearchListsNoTeam()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("ProcedureProfile/ProcedureProfileAdminTeamManagement/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("ALL Teams", body);
            StringAssert.Contains("/QuickSearchAjax&#39;+&#39;?perspective=&#39;+&#39;All&#39;", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Get("ProcedureProfile/ProcedureProfileAdminTeamManagement/QuickSearchAjax?perspective=All&initAction=Index&allWords2Search=team&displayAdvancedParams=false&__ModelKey=" + key, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("SEARCH RESULTS FOR &#39;team&#39;", body);
            StringAssert.DoesNotContain("grdResultList_tdNameCol", body);
        }

        // The procedure profile catalog team management: it opens on a catalog's teams with its perspective folders, and its quick
        // search keeps the words and lists no team (the plain stand-in finds none).
        [Test]
        public void TheCatalogTeamManagementOpensOnTheCatalogAndItsQuickSearchListsNoTeam()
        {
            HttpStatusCode status;
            const string screen = "ProcedureProfile/ProcedureProfileCatalogTeamManagement/";
            string body = WebApplication.Get(screen + "Index?CatalogName=PP-1&CatalogVersion=2", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Buyer Side Team", body);
            StringAssert.Contains("grdResultList_thOriginCol", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Get(screen + "QuickSearchAjax?perspective=Default&catalogName=PP-1&catalogVersion=2&allWords2Search=buyers&displayAdvancedParams=false&__ModelKey=" + key, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("SEARCH RESULTS FOR &#39;buyers&#39;", body);
            StringAssert.DoesNotContain("grdResultList_tdNameCol", body);
        }

        // The procedure profile catalog management: it opens on the perspective its Index link names (the drafts), and its quick search
        // keeps the words and lists no catalog (the plain stand-in finds none).
        [Test]
        public void TheCatalogManagementOpensOnTheNamedPerspectiveAndItsQuickSearchListsNoCatalog()
        {
            HttpStatusCode status;
            const string screen = "ProcedureProfile/ProcedureProfileCatalogManagement/";
            string body = WebApplication.Get(screen + "Index?Perspective=Draft", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("DRAFT CATALOGS", body);
            StringAssert.Contains("grdResultList_thStateCol", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Get(screen + "QuickSearchAjax?perspective=Draft&initAction=Index&allWords2Search=profile&displayAdvancedParams=false&__ModelKey=" + key, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("SEARCH RESULTS FOR &#39;profile&#39;", body);
            StringAssert.DoesNotContain("grdResultList_tdNameCol", body);
        }

        // The procedure profile catalog team bulk action, as the catalog team management's Activate link opens it: its search keeps the
        // words, and activating is refused without a ticked team and done on two.
        [Test]
        public void TheCatalogTeamBulkActivationRefusesNoTickedTeamAndActivatesTwo()
        {
            HttpStatusCode status;
            const string screen = "ProcedureProfile/ProcedureProfileCatalogTeamManagementBulkAction/";
            const string catalog = "perspective=Activate&currentInitAction=Activate&catalogName=PP-1&catalogVersion=2";
            string body = WebApplication.Get(screen + "Activate?" + catalog, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("PROCEDURETEAMS AVAILABLE FOR ACTIVATION", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Get(screen + "QuickSearchAjax?" + catalog + "&allWords2Search=buyers&displayAdvancedParams=false&__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("SEARCH RESULTS FOR &#39;buyers&#39;", body);

            string activate = screen + "ActivateProcedureTeams?" + catalog + "&__ModelKey=" + key + "&tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=";
            body = WebApplication.Get(activate, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("select at least one to activate", body);

            body = WebApplication.Get(activate + "7,9", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("the operation was successful", body);
        }

        // The procedure profile options page: its back link and the profiles' menu under its label (the session holds no profile, so
        // the menu lists none); opened with a profile to start, it asks the service to start it, and the plain stand-in starts none.
        [Test]
        public void TheProcedureProfileOptionsListsTheProfilesAndStartsNoneTheServiceRefuses()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("ProcedureProfile/ProcedureProfileOptions/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"lnkBack\" onclick=\"history.back(); return false;\">Back</a>", body);
            StringAssert.Contains("<span>Procedure Profiles</span><ul>", body);
            StringAssert.DoesNotContain("createAndOpenSupportModal", body);

            body = WebApplication.Get("ProcedureProfile/ProcedureProfileOptions/Index?ActionName=PP-1&catalogVersion=2", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.InternalServerError), body);
            StringAssert.Contains("ProcedureProfileRuntime.GetProcedureFirstStepUrl", body);
            StringAssert.DoesNotContain("createAndOpenSupportModal", body);
        }
    }
}
