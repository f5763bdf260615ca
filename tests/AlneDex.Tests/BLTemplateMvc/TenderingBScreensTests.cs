namespace AlneDex.Tests.BLTemplateMvc
{
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Configuration;
    using System.Linq;
    using System.Net;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    using AlneDex.BLTemplate.Mvc.Helpers;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Tags.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Moq;
    using Npgsql;
    using NUnit.Framework;

    // Part 024's Tendering screens B in the web application (stubs/WebHost), the business-line services in stubs/ServiceHost.
    [TestFixture]
    public class TenderingBScreensTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        // The replies of a bidders' replies list: the business-line Tendering service's stand-in knows no replies, so the grid opens empty
        // and without the lots column (no reply to a lot); its paging and ordering redraw it on the stored model.
        [Test]
        public void TheBiddersRepliesListItemsOpenEmptyAndPageAndOrder()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/BiddersRepliesListItems/Index?listId=1&processCodeBuyer=P1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<th id=\"grdBiddersRepliesList_thCompanyName\"", body);
            StringAssert.DoesNotContain("grdBiddersRepliesList_thLotsRepliedTo", body);
            StringAssert.DoesNotContain("grdBiddersRepliesListtd_", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Post("Tendering/BiddersRepliesListItems/BiddersRepliesListGoToPage", "__ModelKey=" + key + "&startIdx=0&endIdx=10&pageNumber=1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.StartsWith("<div id=\"grdBiddersRepliesList\">", body);

            body = WebApplication.Get("Tendering/BiddersRepliesListItems/BiddersRepliesListOrderBy?__ModelKey=" + key + "&columnId=grdBiddersRepliesList_thCompanyName&sort=desc", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.StartsWith("<div id=\"grdBiddersRepliesList\">", body);
        }
    
        // The bill of quantities of a buyer catalogue: the business-line Tendering service's plain stand-in gives no catalogue and no
        // supplier answer, so the page opens on its answers table's headers and no line.
        [Test]
        public void TheBuyerCatalogBoQItemListOpensOnItsEmptyAnswersTable()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/BuyerCatalogBoQItemList/Index?bCatId=7&lotUniqueId=L1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<h1 class=\"PageTitle\">", body);
            StringAssert.Contains("<span id=\"spnItemRefGen\" title=\"Item Ref.\">", body);
            StringAssert.DoesNotContain("_buyerDetailRow", body);
        }

        // The summary of a buyer catalogue: against the service host's plain stand-in the catalogue has no field and no lot.
        [Test]
        public void TheBuyerCatalogSummaryOpensOnAnEmptyCatalogue()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/BuyerCatalogSummary/Index?bCatId=7", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<input type=\"text\" name=\"txtCatalogTitleTextBoxGen\" maxlength=\"400\" id=\"txtCatalogTitleTextBoxGen\" />", body);
            StringAssert.Contains("<th id=\"grdSummaryLotsGrid_thLotMainColumn\"", body);
            StringAssert.DoesNotContain("spnLotOrderSpan_0", body);
        }

        // The details of a buyer catalogue: view only (the controller disables the model tree, so its fields render disabled); against
        // the service host's plain stand-in the catalogue has no contracting authority.
        [Test]
        public void TheBuyerCatalogDetailsOpenDisabledWithNoAuthority()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/BuyerCatalogDetails/Index?bCatId=7", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<input type=\"text\" name=\"txtUniqueIdentifierTextBoxGen\" maxlength=\"50\" id=\"txtUniqueIdentifierTextBoxGen\" disabled=\"disabled\" />", body);
            StringAssert.Contains("<th id=\"grdCntAuthsGrid_thCompanyNameColumn\"", body);
            StringAssert.DoesNotContain("tdCompanyNameColumnP2Gen_spnCompanyNameSpan_0", body);
        }

        // Under a credits rule the catalogue details open with the insufficient-credits message while the company holds fewer credits than
        // the view costs.
        [Test]
        public void TheBuyerCatalogDetailsUnderACreditsRuleAreRefusedWithoutCredits()
        {
            var request = new Mock<HttpRequestBase>();
            request.Setup(r => r.Headers).Returns(new NameValueCollection());
            var context = new Mock<HttpContextBase>();
            context.Setup(c => c.Request).Returns(request.Object);
            var controller = new BuyerCatalogDetailsController();
            controller.ControllerContext = new ControllerContext(context.Object, new RouteData(), controller);
            CreditManagementHelper.SetCreditsRule("BusinessLine.Tendering.BuyerCatalogDetails.BuyerCatalogDetails.Index",
                CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);

            var result = controller.Index(7) as ViewResult;

            Assert.That(result, Is.Not.Null);
            Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
        }

        // The catalogue details' contracting authority without party data shows no company type instead of failing the page.
        [Test]
        public void ACatalogueAuthorityWithoutPartyDataShowsNoCompanyType()
        {
            var authority = new QualifiedCntAuthModelValueNode(new QualifiedCntAuthModel());
            var span = new BuyerCatalogDetailsController().InitializeCompanyTypeColumnP2GenLotsInfoTableRow1Cell1CompanyTypeSpanElement(new MVCViewGridColumn(null, null), authority, 0);
            Assert.That(span.Text, Is.Null);
        }

        // The documents of a buyer catalogue: the plain stand-in gives the catalogue no document, so the grid opens empty; removing with
        // nothing selected is refused with the screen's warning, and a call back from a selection dialog whose model is gone adds nothing.
        [Test]
        public void TheBuyerCatalogDocumentsOpenEmptyAndRefuseToRemoveNothing()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/BuyerCatalogDocuments/Index?buyerCatalogUID=C1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<th id=\"grdGridDocumentList_thColumnDocumentName\">", body);
            StringAssert.DoesNotContain("grdGridDocumentListtd_", body);
            StringAssert.Contains("id=\"btnRemoveSelectedGen\"", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Post("Tendering/BuyerCatalogDocuments/RemoveDocuments", "__ModelKey=" + key + "&grdGridDocumentListSelection=", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<li>" + BusinessLineSentences.TenderingMessages.BuyerDossierEditNoDocumentsSelectedToRemoveWarningMessage.Value + "</li>", body);

            body = WebApplication.Get("Tendering/BuyerCatalogDocuments/OnCompanyDocsAdded?__ModelKey=" + key + "&popupModelKey=gone", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Is.Empty);
        }

        // A reply's detail: the Community backend that keeps the replies is in no part, so the reply has no field and no document; the
        // download of all its documents, with none that is not confidential, is refused with its message and asks no service.
        [Test]
        public void TheBiddersRepliesListItemsDetailOpensEmptyAndRefusesToDownloadNoDocument()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/BiddersRepliesListItemsDetail/Index?itemId=5&processCodeBuyer=P1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<fieldset id=\"fdsSubmissionInformationP2Gen\"", body);
            StringAssert.Contains("<th id=\"grdReplyDocuments_thDocumentName\"", body);
            StringAssert.DoesNotContain("grdReplyDocumentstd_", body);
            StringAssert.Contains("id=\"btnDownloadAllGen\"", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Get("Tendering/BiddersRepliesListItemsDetail/DownloadAll?__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<li>" + CommonLibrarySentences.DocumentsMessages.AllDocumentsAreConfidential.Value + "</li>", body);
        }

        // A reply's detail asked for without its item opens on its empty form instead of failing.
        [Test]
        public void TheBiddersRepliesListItemsDetailOpensWithoutAnItem()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/BiddersRepliesListItemsDetail/Index?processCodeBuyer=P1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<fieldset id=\"fdsSubmissionInformationP2Gen\"", body);
        }

        // A reply's document shows its extra information only when it carries the tag of a document the buyer added from a message.
        [Test]
        public void ADocumentsExtraInformationShowsOnlyForTheBuyersDocumentFromAMessage()
        {
            Assert.That(ExtraInformationShown("DocumentAddedByBuyerFromMessage"), Is.True);
            Assert.That(ExtraInformationShown("Other"), Is.False);
        }

        private static bool ExtraInformationShown(string tag)
        {
            var document = new DocumentModel();
            document.Tags.Value.AddChildNode(new TagModelValueNode(new TagModel { Name = { Value = tag } }));
            var span = new BiddersRepliesListItemsDetailController().InitializeExtraInformationLabelElement(new MVCViewGridColumn(null, null), new DocumentModelValueNode(document), 0);
            return span.IsVisible.Value.Value;
        }

        // Under a credits rule the replies list opens with the insufficient-credits message while the company holds fewer credits than it costs.
        [Test]
        public void TheBiddersRepliesListItemsUnderACreditsRuleAreRefusedWithoutCredits()
        {
            var request = new Mock<HttpRequestBase>();
            request.Setup(r => r.Headers).Returns(new NameValueCollection());
            var context = new Mock<HttpContextBase>();
            context.Setup(c => c.Request).Returns(request.Object);
            var controller = new BiddersRepliesListItemsController();
            controller.ControllerContext = new ControllerContext(context.Object, new RouteData(), controller);
            CreditManagementHelper.SetCreditsRule("BusinessLine.Tendering.BiddersRepliesListItems.BiddersRepliesListItems.Index",
                CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);

            var result = controller.Index(1, "P1") as ViewResult;

            Assert.That(result, Is.Not.Null);
            Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
        }

        // A reply's lots are shown by their numbers (the part after the '/' of each "lot/number" entry), or as all or no lots for the
        // backend's markers.
        [Test]
        public void AReplysLotsShowTheirNumbersOrAllOrNoLots()
        {
            Assert.That(LotsRepliedTo("L1/1;L1/3"), Is.EqualTo("1, 3"));
            Assert.That(LotsRepliedTo(".AllLots"), Is.EqualTo(BusinessLineSentences.TenderingMessages.ReceiptAllLots.Value));
            Assert.That(LotsRepliedTo(".NoLots"), Is.EqualTo(BusinessLineSentences.TenderingMessages.ReceiptNoLots.Value));
        }

        private static string LotsRepliedTo(string lots)
        {
            var reply = new GetProcedureBiddersRepliesListItemByListIdQueryResultSetModel();
            reply.LotsRepliedTo.Value = lots;
            var span = new BiddersRepliesListItemsController().InitializeLotsRepliedToElement(new MVCViewGridColumn(null, null), new GetProcedureBiddersRepliesListItemByListIdQueryResultSetModelValueNode(reply), 0);
            return span.Text.Value;
        }

        // A reply that names no lots at all (no value, not even a marker) shows an empty lots cell.
        [Test]
        public void AReplyWithoutLotsShowsAnEmptyLotsCell()
        {
            var reply = new GetProcedureBiddersRepliesListItemByListIdQueryResultSetModel();
            var span = new BiddersRepliesListItemsController().InitializeLotsRepliedToElement(new MVCViewGridColumn(null, null), new GetProcedureBiddersRepliesListItemByListIdQueryResultSetModelValueNode(reply), 0);
            Assert.That(span.Text, Is.Null);
        }

        // The buyer catalogue management opens on its last modified folder; its quick search asks the marketplace Tendering service,
        // whose stand-in finds no catalogue holding the word, so the grid shows its columns and no row; another folder opens selected.
        [Test]
        public void TheBuyerCatalogManagementSearchesAndOpensItsFolders()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/BuyerCatalogManagement/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("class=\"Selected\"><a href=\"/Tendering/BuyerCatalogManagement/Folder?folderName=LastModifiedBuyerCatalogs", body);

            body = WebApplication.Get("Tendering/BuyerCatalogManagement/QuickSearchAjax?perspective=Default&allWords2Search=roads&displayAdvancedParams=false", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("SEARCH RESULTS FOR &#39;roads&#39;", body);
            StringAssert.Contains("grdResultList_thCatalogReferenceCol", body);
            StringAssert.DoesNotContain("spnMatchingResultCatalogReference_0", body);

            body = WebApplication.Get("Tendering/BuyerCatalogManagement/Folder?folderName=InactiveBuyerCatalogs&folderCode=Folder", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("class=\"Selected\"><a href=\"/Tendering/BuyerCatalogManagement/Folder?folderName=InactiveBuyerCatalogs", body);
        }

        // A catalogue saved through its edit (inactive until activated) is listed by the management's All and Inactive folders and
        // quick search for a word of its title, and not by a quick search for a word it does not hold.
        [Test]
        public void ABuyerCatalogueSavedThroughItsEditIsFoundThroughItsManagement()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/BuyerCatalogEdit/Create", out status);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
            body = WebApplication.Post("Tendering/BuyerCatalogEdit/Save?jSONStringBusinessItemValues=%5B%5D&jSONPricelistLineValues=%5B%5D&jSONEvaluationData=%5B%5D", "__ModelKey=" + key
                + "&txtCatalogReferenceTextBoxGen=R-92&txtCatalogTitleTextBoxGen=Gravel+quarries&selCategorizationSystemSelect=CPV&chkIsRenewableCheckboxP3Gen=false&rdbgLimitedQuantitiesRadioButtonGrP2Gen=false&dtmbCatalogStartDateBoxGen=2027-01-01&dtmbCatalogEndDateBoxGen=2027-12-31", out status);
            Assert.That(body, Does.Match("/Tendering/BuyerCatalogEdit/Update\\?bCatId=[0-9]+"), body);

            body = WebApplication.Get("Tendering/BuyerCatalogManagement/Folder?folderName=AllBuyerCatalogs&folderCode=Folder", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Gravel quarries", body);
            body = WebApplication.Get("Tendering/BuyerCatalogManagement/Folder?folderName=InactiveBuyerCatalogs&folderCode=Folder", out status);
            StringAssert.Contains("Gravel quarries", body);
            body = WebApplication.Get("Tendering/BuyerCatalogManagement/QuickSearchAjax?perspective=Default&allWords2Search=quarries&displayAdvancedParams=false", out status);
            StringAssert.Contains("R-92", body);
            body = WebApplication.Get("Tendering/BuyerCatalogManagement/QuickSearchAjax?perspective=Default&allWords2Search=marble&displayAdvancedParams=false", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.DoesNotContain("R-92", body);
        }

        // The catalogue search asks for the folder's state (valid catalogues in the active folder, invalid ones in the inactive), whatever
        // state the advanced criteria name, and for titles and references that contain the trimmed text typed.
        [Test]
        public void TheBuyerCatalogSearchAsksTheFoldersStateAndTheTitlesContainingTheText()
        {
            var active = CatalogQuery(BuyerCatalogManagementPerspectiveEnum.ActiveBuyerCatalogs);
            var inactive = CatalogQuery(BuyerCatalogManagementPerspectiveEnum.InactiveBuyerCatalogs);
            var all = CatalogQuery(BuyerCatalogManagementPerspectiveEnum.AllBuyerCatalogs);

            Assert.That(active.State, Is.EqualTo(BaseStateDataContract.VALID));
            Assert.That(inactive.State, Is.EqualTo(BaseStateDataContract.INVALID));
            Assert.That(all.State, Is.EqualTo(BaseStateDataContract.INVALID));
            Assert.That(all.CatalogTitle, Is.EqualTo("%gravel roads%"));
            Assert.That(all.CatalogReference, Is.EqualTo("%BC-7%"));
        }

        // The creation of a buyer dossier of a procedure profile: it opens on the dossier's form, and refuses to save a dossier without its
        // name. It reads the defaults of the signed-in company through the Marketplace companies gateway, which the service host answers
        // from the company references.
        [Test]
        public void TheBuyerDossierCreationOpensOnItsFormAndRefusesADossierWithoutName()
        {
            using (var connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["Marketplace"].ConnectionString))
            {
                connection.Open();
                using (var command = new NpgsqlCommand(System.IO.File.ReadAllText(System.IO.Path.Combine(WebApplication.Root, "006_AlneDexGuarantingEntitiesContrac/Database/Guaranting.sql")), connection))
                    command.ExecuteNonQuery();
                using (var command = new NpgsqlCommand("INSERT INTO dbo.companyref (code, name) VALUES (@code, @name) ON CONFLICT (code) DO NOTHING", connection))
                {
                    // The company the web application signs in with (009's Web.config).
                    command.Parameters.AddWithValue("code", "company1");
                    command.Parameters.AddWithValue("name", "Signed-in company");
                    command.ExecuteNonQuery();
                }
            }
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/BuyerDossierCreate/Create?pPI=PPI-1&profileName=Open&profileVersion=1&docUniqueName=BuyerDossier", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<input type=\"text\" name=\"txtProcedureName\" maxlength=\"200\" id=\"txtProcedureName\"", body);
            StringAssert.Contains("<input type=\"text\" name=\"txtProcedureReference\" maxlength=\"50\" id=\"txtProcedureReference\"", body);
            // The business operation's selection opens on the step's profile.
            StringAssert.Contains("&#39;&amp;profileName=&#39;+&#39;Open&#39;", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
            body = WebApplication.Post("Tendering/BuyerDossierCreate/Save", "__ModelKey=" + key + "&txtProcedureReference=R-1&txtProcedureName=", out status);
            // Its save, with the name left empty, is refused: the page comes back with the name and the business operation required.
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<li>The field txtProcedureName is required.", body);
            StringAssert.Contains("<li>The field txtBusinessOperationText is required.", body);
        }

        // The creation of a buyer dossier opened from a dossier edit (its migration) carries that dossier over; with no business
        // operation chosen in it, the form opens without asking for an operation.
        [Test]
        public void TheBuyerDossierCreationOpensFromADossierWithoutBusinessOperation()
        {
            SignedInCompanyReference();
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/BuyerDossierEdit/Create?pPI=PPI-1&profileName=Open&profileVersion=1&docUniqueName=BuyerDossier", out status);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
            body = WebApplication.Get("Tendering/BuyerDossierCreate/Create?pPI=PPI-1&profileName=Open&profileVersion=1&docUniqueName=BuyerDossier&migrationPreviousModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<input type=\"text\" name=\"txtProcedureName\" maxlength=\"200\" id=\"txtProcedureName\"", body);
        }

        // The task alerts dialog of a buyer dossier's approval works on the dossier edit's model (its screen is out of the build):
        // without it, it closes. On it, Index shows the dialog; Confirm finds no task unassigned and no owner to attend to (the
        // dossier's team holds no task), so the dossier takes the team of the workflow tree and the dialog closes, telling the dossier
        // edit's ChangeState that all is OK. Under a credits rule on Confirm, a company without the credits is refused with the
        // insufficient-credits message, and the dossier keeps its team.
        [Test]
        public void TheBuyerDossierTaskAlertsConfirmHandsTheTreesTeamToTheDossierAndClosesOk()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/BuyerDossierEditContinueWithTaskAlertsSupport/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);

            var controller = TaskAlertsOnADossier();
            Assert.That(controller.Index(null), Is.InstanceOf<ViewResult>());
            var tree = controller.GetModelInstance<ApprovalWorkflowInstanceTreeViewModel>(controller.Model.TreeViewModelKey.Value);
            var confirmed = controller.Confirm() as ContentResult;
            Assert.That(confirmed, Is.Not.Null);
            StringAssert.Contains("/Tendering/BuyerDossierEdit/ChangeState", confirmed.Content);
            StringAssert.Contains("OK", confirmed.Content);
            StringAssert.Contains("window.close()", confirmed.Content);
            Assert.That(controller.Model.CurrentDossier.Value.Team.Value, Is.SameAs(tree.Team.Value));
            Assert.That(controller.Model.TaskOwnersValidation.Value, Is.False);

            var refused = TaskAlertsOnADossier();
            var team = refused.Model.CurrentDossier.Value.Team.Value;
            CreditManagementHelper.SetCreditsRule("BusinessLine.Tendering.BuyerDossierEditContinueWithTaskAlerts.BuyerDossierEditContinueWithTaskAlertsSupport.Confirm",
                CreditManagementHelper.CompanyCredits(refused.CurrentUserContext.CurrentCompanyCode) + 1);
            Assert.That(refused.Confirm(), Is.InstanceOf<ViewResult>());
            Assert.That(refused.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
            Assert.That(refused.Model.CurrentDossier.Value.Team.Value, Is.SameAs(team));
        }

        // The dialog on a dossier edit's model with a dossier, its team and its approval step, and the workflow tree's model (another
        // team) kept under the key the dossier edit gives it.
        private static DossierTaskAlertsDialog TaskAlertsOnADossier()
        {
            var request = new Mock<HttpRequestBase>();
            request.Setup(r => r.Headers).Returns(new NameValueCollection());
            var context = new Mock<HttpContextBase>();
            context.Setup(c => c.Request).Returns(request.Object);
            var controller = new DossierTaskAlertsDialog();
            controller.ControllerContext = new ControllerContext(context.Object, new RouteData(), controller);
            controller.Model = new BuyerDossierEditModel(BuyerDossierEditInitActionEnum.Update, BuyerDossierEditPerspectiveEnum.UpdateDossier);
            controller.Model.CurrentDossier.Value = new BuyerDossierModel();
            controller.Model.CurrentDossier.Value.Team.Value = new ProcedureTeamModel();
            controller.Model.CurrentStep.Value = new StepMetaDataModel();
            controller.Model.CurrentStep.Value.DocUniqueName.Value = "BuyerDossier";
            var tree = new ApprovalWorkflowInstanceTreeViewModel();
            tree.Team.Value = new ProcedureTeamModel();
            controller.Kept[tree.ModelKey.Value] = tree;
            controller.Model.TreeViewModelKey.Value = tree.ModelKey.Value;
            return controller;
        }

        // The dialog, finding the models kept under their keys among those the test gives it (the web application keeps them in its
        // cache, which a test outside it cannot use without taking the configuration of the services' clients from it).
        private sealed class DossierTaskAlertsDialog : BuyerDossierEditContinueWithTaskAlertsSupportController
        {
            public readonly Dictionary<string, object> Kept = new Dictionary<string, object>();

            public override TModel GetModelInstance<TModel>(string modelKey)
            {
                object model;
                return modelKey != null && Kept.TryGetValue(modelKey, out model) ? model as TModel : base.GetModelInstance<TModel>(modelKey);
            }
        }

        // The bids assessment report of a procedure: the business-line Tendering service's plain stand-in gives no template and no report,
        // so the page opens on its empty template list and reports grid; asking for a report with no template chosen is refused with the
        // screen's warning, and nothing is asked of the service; a report is sent through the business-line Tendering service.
        [Test]
        public void TheBidsAssessmentReportOpensEmptyAndRefusesAReportWithoutTemplate()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/BidsAssessmentReport/Index?procedureRequest=R1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"selReportTemplate\"", body);
            StringAssert.Contains("<th id=\"grdGeneratedReportsGrid_th", body);
            StringAssert.DoesNotContain("grdGeneratedReportsGridtd_", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Get("Tendering/BidsAssessmentReport/CreateAssessmentReport?__ModelKey=" + key + "&selectedTemplate=", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<li>" + BusinessLineSentences.TenderingMessages.ProcedureAssessmentReportSelectTemplate.Value + "</li>", body);

            // Sending a report: the plain stand-in answers no error, so the screen says it was sent and redraws its reports grid.
            body = WebApplication.Get("Tendering/BidsAssessmentReport/SendReport?__ModelKey=" + key + "&procedureAssessmentId=5", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<li>" + BusinessLineSentences.TenderingMessages.ProcedureAssessmentReportSendSuccess.Value + "</li>", body);
            StringAssert.Contains("<div id=\"grdGeneratedReportsGrid\">", body);
        }

        // A report template uploaded through the page's upload button (Documents/DocumentAlternateUpload/SingleFileUploader) while no
        // technical document is configured for assessment reports (the office service's plain stand-in knows none) is refused with a
        // message, and no template is added.
        [Test]
        public void TheBidsAssessmentReportRefusesATemplateWithoutTechnicalDocument()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/BidsAssessmentReport/Index?procedureRequest=R1", out status);
            string upload = WebApplication.Get(Regex.Match(WebUtility.HtmlDecode(page).Replace("'+'", ""), "/(Documents/DocumentAlternateUpload/SingleFileUploader[^']*)").Groups[1].Value, out status);
            byte[] docx = System.Text.Encoding.ASCII.GetBytes("PK template " + System.Guid.NewGuid());
            string uploaded = WebApplication.PostFile("Documents/DocumentAlternateUpload/Upload", "__ModelKey=" + Regex.Match(upload, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value, "template.docx", docx, out status);
            string body = WebApplication.Get(Regex.Match(uploaded, "'/(Tendering/BidsAssessmentReport/OnReportTemplateUploaded[^']*)'").Groups[1].Value, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<li>No technical document is configured for procedure assessment reports.</li>", body);
            StringAssert.DoesNotContain("id=\"selReportTemplate\"", body);
        }

        // The bidders list of a request's bidders' replies list: the service host's stand-in answers the request's first list with no
        // bidder and nothing published, so it opens on the list's empty grid (its paging redraws it on the stored model); publishing
        // it while the assessment's main forms are not confirmed is refused with the screen's warning.
        [Test]
        public void TheBiddersListOpensEmptyAndRefusesToPublishWithUnconfirmedForms()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/BiddersRepliesList/BiddersList?requestUniqueIdentifier=R1&isPublic=false&phaseId=2", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<th id=\"grdBiddersRepliesList_thPositionCol\"", body);
            StringAssert.DoesNotContain("tdPositionColP2Gen_spnPosition_0", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Post("Tendering/BiddersRepliesList/BiddersRepliesListGoToPage", "__ModelKey=" + key + "&startIdx=0&endIdx=10&pageNumber=1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.StartsWith("<div id=\"grdBiddersRepliesList\">", body);

            body = WebApplication.Get("Tendering/BiddersRepliesList/PublishBiddersList?__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains(BusinessLineSentences.TenderingMessages.BiddersRepliesListPublishBiddersListFormsValidation.Value, body);
        }

        // The replies list of the same screen warns, each time it opens, to review the treatment of personal data in the replies'
        // documents; the bidders list does not.
        [Test]
        public void TheRepliesListWarnsToReviewPersonalDataAndTheBiddersListDoesNot()
        {
            HttpStatusCode status;
            string warning = BusinessLineSentences.TenderingMessages.ReviewTreatmentOfPersonalDataInDocumentsWarning.Value;
            string body = WebApplication.Get("Tendering/BiddersRepliesList/RepliesList?perspective=RepliesList&requestUniqueIdentifier=R1&isPublic=false&phaseId=2", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains(warning, body);

            body = WebApplication.Get("Tendering/BiddersRepliesList/BiddersList?perspective=BiddersList&requestUniqueIdentifier=R1&isPublic=false&phaseId=2", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.DoesNotContain(warning, body);
        }

        // The buyer work area's blocks, as the work area includes them, on a work area model key that is stored nowhere: the awards, the
        // catalogues (which the marketplace Tendering service's stand-in answers with none) and the negotiation requests open on their
        // widgets with no row, and the actions menu of a widget with no row is disabled.
        [Test]
        public void TheBuyerWorkAreaBlocksOpenOnTheirEmptyWidgets()
        {
            HttpStatusCode status;
            string query = "?buyerDossierModelKey=0123abcd&isContentZone=true";
            string body = WebApplication.Get("Tendering/BuyerWorkAreaSpecificAreaGrids/AwardsBlock" + query, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.StartsWith("<div id=\"sumAwards\"", body);
            StringAssert.Contains("<div id=\"cmActionsAwardsContextMenu\" class=\"ContextMenu4 ContextMenuRightAligned\" disabled=\"disabled\">", body);

            body = WebApplication.Get("Tendering/BuyerWorkAreaSpecificAreaGrids/BuyerCatalogBlock" + query, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.StartsWith("<div id=\"sumCatalogsInfo\"", body);
            StringAssert.Contains("<div id=\"cmCatalogsActionsContextMenu\" class=\"ContextMenu4 ContextMenuRightAligned\" disabled=\"disabled\">", body);
            StringAssert.DoesNotContain("grdCatalogGrid", body);

            body = WebApplication.Get("Tendering/BuyerWorkAreaSpecificAreaGrids/NegotiationBlock" + query, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.StartsWith("<div id=\"sumNegotiationRequests\"", body);
            StringAssert.Contains("<div id=\"cmNegotiationsActionsContextMenu\" class=\"ContextMenu4 ContextMenuRightAligned\" disabled=\"disabled\">", body);
        }

        // A row of the buyer work area's catalogues or evaluation sheets block whose state is empty gets its state span, with no text.
        [Test]
        public void TheBuyerWorkAreaRowsWithoutStateShowNoState()
        {
            var controller = InRequest(new BuyerWorkAreaSpecificAreaGridsController());
            var catalogue = new BuyerCatalogByPPIQueryResultSetModelValueNode(new BuyerCatalogByPPIQueryResultSetModel());
            var span = controller.InitializeCatalogStateColCatalogStateSpanElement(null, catalogue, 0);
            Assert.That(span.Id, Is.EqualTo("tdCatalogStateCol_spnCatalogStateSpan_0"));
            Assert.That(span.Text, Is.Null);

            var sheet = new GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode(new GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel());
            span = controller.InitializeEvaluationBaseStateColBaseStateSpanElement(null, sheet, 0);
            Assert.That(span.Id, Is.EqualTo("tdEvaluationBaseStateCol_spnBaseStateSpan_0"));
            Assert.That(span.Text, Is.Null);
        }

        // A block is written only into the work area's content zone: the negotiation requests block asked outside it answers nothing.
        [Test]
        public void TheNegotiationBlockWritesNothingOutsideTheContentZone()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/BuyerWorkAreaSpecificAreaGrids/NegotiationBlock?buyerDossierModelKey=0123abcd&isContentZone=false", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Is.Empty);
        }

        // The replies block on a work area whose dates are not in UTC: the due date for replies stays local.
        [Test]
        public void TheRepliesBlockKeepsTheDueDateLocalOnAWorkAreaNotInUtc()
        {
            var workArea = new BuyerWorkAreaModel(BuyerWorkAreaInitActionEnum.Index, BuyerWorkAreaPerspectiveEnum.Buyer);
            workArea.IsUTC.Value = false;
            workArea.DueDateForReceivingReplies.Value = new System.DateTime(2027, 3, 1, 18, 0, 0);
            var blocks = RepliesBlockOn(workArea);
            Assert.That(blocks.Model.DueDateForReceivingReplies.Value.Value, Is.EqualTo(new System.DateTime(2027, 3, 1, 18, 0, 0)));
            Assert.That(blocks.Model.DueDateForReceivingReplies.Value.Value.Kind, Is.EqualTo(System.DateTimeKind.Local));
        }

        private static BuyerCatalogIndexedSearchQueryParametersDataContract CatalogQuery(BuyerCatalogManagementPerspectiveEnum folder)
        {
            var model = new BuyerCatalogManagementModel(BuyerCatalogManagementInitActionEnum.Index, folder);
            model.CurrentPerspective = folder;
            model.DisplayAdvancedParams.Value = true;
            model.EndIndex.Value = 10;
            model.SearchCriteria.Value = new BuyerCatalogIndexedSearchQueryParametersModel();
            model.SearchCriteria.Value.CatalogTitle.Value = " gravel roads ";
            model.SearchCriteria.Value.CatalogReference.Value = "BC-7";
            model.SearchCriteria.Value.State.Value = BaseStateDataContract.INVALID;
            var query = new BuyerCatalogIndexedSearchQueryParametersDataContract();
            new CatalogManagement { Model = model }.Fill(query);
            return query;
        }

        // The quick preview of a buyer dossier (opened from the buyer dossier management's result rows on the dossier's unique
        // identifier): the business-line Tendering service's plain stand-in knows no dossier, so each of its fields shows empty under its
        // label, with the close image of the quick preview.
        [Test]
        public void TheBuyerDossierQuickPreviewOpensOnAnEmptyDossier()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/BuyerDossierQuickPreview/Index?uniqueIdentifier=D1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"frmMainForm_imgClose\"", body);
            StringAssert.Contains("<span id=\"spnReferenceGen\" title=\"Reference\">Reference</span>", body);
            StringAssert.Contains("<span id=\"frmMainForm_tblMainTable_trReferenceRow_tdReferenceCell_spnReferenceField\"></span>", body);
            StringAssert.Contains("<span id=\"frmMainForm_tblMainTable_trRepliesDeadLineRow_tdRepliesDeadLineCell_spnRepliesDeadLineField\"></span>", body);
        }

        // Under a credits rule the quick preview of a buyer dossier opens with the insufficient-credits message, and without the
        // dossier (the init is not asked), while the company holds fewer credits than the view costs.
        [Test]
        public void TheBuyerDossierQuickPreviewUnderACreditsRuleIsRefusedWithoutCredits()
        {
            var request = new Mock<HttpRequestBase>();
            request.Setup(r => r.Headers).Returns(new NameValueCollection());
            var context = new Mock<HttpContextBase>();
            context.Setup(c => c.Request).Returns(request.Object);
            var controller = new BuyerDossierQuickPreviewController();
            controller.ControllerContext = new ControllerContext(context.Object, new RouteData(), controller);
            CreditManagementHelper.SetCreditsRule("BusinessLine.Tendering.BuyerDossierQuickPreview.BuyerDossierQuickPreview.Index",
                CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);

            var result = controller.Index("D1") as ViewResult;

            Assert.That(result, Is.Not.Null);
            Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
            Assert.That(controller.Model.UniqueIdentifier.Value, Is.Null);
        }

        // The items list of a buyer catalogue (opened from the catalogue summary's items list button): the service host answers the
        // catalogue with an empty data sheet, so the page shows the data sheet manager's questionnaire include (its main form's data sheet,
        // which holds no question: the engine is not rebuilt) in its main table, and the steps and approval areas empty.
        [Test]
        public void TheBuyerCatalogItemsListOpensWithItsQuestionnaireInclude()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/BuyerCatalogItemsListView/Index?bCatId=7&bCatCompanyCreationCode=C1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.IsMatch("<td id=\"frmMainForm_tblMainTable_trQuestionnaireRow_tdQuestionnaireCell\"><div id=\"incQuestionnaire\">\\s*<div id=\"MainFormDataSheet\">\\s*</div>\\s*</div></td>", body);
            StringAssert.IsMatch("<div id=\"divStepsArea\">\\s*</div>", body);
            StringAssert.IsMatch("<div id=\"divApprovalArea\">\\s*</div>", body);
        }

        // Under a credits rule the items list of a buyer catalogue opens with the insufficient-credits message, and without the catalogue
        // (the init is not asked), while the company holds fewer credits than the view costs.
        [Test]
        public void TheBuyerCatalogItemsListUnderACreditsRuleIsRefusedWithoutCredits()
        {
            var request = new Mock<HttpRequestBase>();
            request.Setup(r => r.Headers).Returns(new NameValueCollection());
            var context = new Mock<HttpContextBase>();
            context.Setup(c => c.Request).Returns(request.Object);
            var controller = new BuyerCatalogItemsListViewController();
            controller.ControllerContext = new ControllerContext(context.Object, new RouteData(), controller);
            const string Rule = "BusinessLine.Tendering.BuyerCatalogItemsListView.BuyerCatalogItemsListView.Index";
            CreditManagementHelper.SetCreditsRule(Rule, CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);
            try
            {
                var result = controller.Index(7, "C1") as ViewResult;

                Assert.That(result, Is.Not.Null);
                Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
                Assert.That(controller.Model.CurrentCatalogId.Value, Is.Null);
            }
            finally
            {
                CreditManagementHelper.SetCreditsRule(Rule, 0);
            }
        }

        // The clarifications message box of a buyer dossier's work area (opened from the clarifications widget's reply button): the
        // business-line Tendering service's plain stand-in gives the dossier no message, so the grid shows its columns and no row, and the
        // placeholder toolbar's back link to the previous context carries the toolbar back link's sentence code (the controller's own
        // override); a reply with no message selected is refused with the screen's warning, and no message is created.
        [Test]
        public void TheClarificationsMessageBoxOpensEmptyAndRefusesAReplyToNoMessage()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/BuyerDossierWorkAreaClarificationsMessageBox/Index?docUniqueIdentifier=D1&prevCtxUrl=%2FTendering%2FBuyerDossierWorkArea%2FIndex&prevCtxLbl=Dossier", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<th id=\"grdClarificationsGrid_thSubjectCol\"", body);
            StringAssert.Contains("tbToolBarPlaceholder_lnkBack\" class=\"LinkBack\" title=\"Back\" onclick=\"window.location.href=&#39;/Tendering/BuyerDossierWorkArea/Index&#39;; return false;\" data-sentencecode=\"BusinessLine.Tendering.BuyerDossierWorkAreaClarificationsMessageBox.nullBrowser\"", body);
            StringAssert.DoesNotContain("grdClarificationsGrid_chkCheck_0", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Post("Tendering/BuyerDossierWorkAreaClarificationsMessageBox/Reply", "__ModelKey=" + key + "&grdClarificationsGridSelection=", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("BuyerDossierWorkAreaClarificationsMessageBoxSelectClarificationForReply", body);
            StringAssert.DoesNotContain("ProcedureMessage/Edit", body);
        }

        // In the clarifications message box's questions mode, a reply to the messages ticked in the grid with no single question chosen
        // quotes them and goes on to the message editor of the reply the business-line Tendering service creates.
        [Test]
        public void TheClarificationsMessageBoxRepliesInQuestionsModeToTheTickedMessages()
        {
            var output = new System.IO.StringWriter();
            var response = new Mock<HttpResponseBase>();
            response.Setup(r => r.Output).Returns(output);
            var controller = InRequest(new BuyerDossierWorkAreaClarificationsMessageBoxController());
            Mock.Get(controller.HttpContext).Setup(c => c.Response).Returns(response.Object);
            controller.Model = new BuyerDossierWorkAreaClarificationsMessageBoxModel(null, null);
            controller.Model.BuyerDossierUniqueIdentifier.Value = "D1";
            controller.Model.ProcedureRequest.Value = new ProcedureRequestModel();
            controller.Model.MessageQuestionsEnabled.Value = true;
            var message = new GetMessagesByBuyerDossierUniqueIdentifierQueryResultSetModel();
            message.Id.Value = 7;
            message.Subject.Value = "Deadline";
            message.MessageDate.Value = new System.DateTime(2026, 1, 5);
            message.From.Value = "MB-1";
            message.FromFriendlyname.Value = "Supplier";
            message.MessageBody.Value = "When?";
            controller.Model.Clarifications.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetMessagesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNode>();
            controller.Model.Clarifications.Value.AddChildNode(new GetMessagesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNode(message));

            // The quoted message's date is shown in the user's time zone (the test run's Windows zone name is unknown here).
            string zone = controller.CurrentUserContext.UserTimeZoneCode;
            controller.CurrentUserContext.UserTimeZoneCode = "UTC";
            try
            {
                Assert.That(controller.Reply("7"), Is.InstanceOf<EmptyResult>());
            }
            finally
            {
                controller.CurrentUserContext.UserTimeZoneCode = zone;
            }
            StringAssert.Contains("/Tendering/ProcedureMessage/Edit", output.ToString());
        }

        // The procedure edit's dialog on a base price above the plan's contract limit (BasePriceHigherThanContractLimitSupport): without
        // its opener's stored model (the procedure edit stays out), Index closes it.
        [Test]
        public void TheBasePriceAboveTheContractLimitDialogClosesWithoutTheProcedureEditModel()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/BasePriceHigherThanContractLimitSupport/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
        }

        // The base price dialog on the procedure edit's model: it opens; not going on with the publishing closes it; going on needs a
        // reason (the screen's warning, the dialog stays); with a reason it is saved through the business-line Tendering service, whose
        // plain stand-in saves nothing: the dialog stays, the edit is not called back and the model's history of such reasons gets none.
        [Test]
        public void PublishingWithABasePriceAboveTheContractLimitNeedsASavedReason()
        {
            var controller = OnProcedureEdit(new BasePriceHigherThanContractLimitSupportController());
            Assert.That(controller.Index(), Is.InstanceOf<ViewResult>());
            controller.Model.BasePriceHigherThanContactLimitProcedurePublishing.Value = false;
            var declined = controller.ConfirmBasePriceHigherThanContactLimit(new FormCollection()) as ContentResult;
            Assert.That(declined, Is.Not.Null);
            StringAssert.Contains("window.close()", declined.Content);

            var goingOn = OnProcedureEdit(new BasePriceHigherThanContractLimitSupportController());
            goingOn.Model.BasePriceHigherThanContactLimitProcedurePublishing.Value = true;
            Assert.That(goingOn.ConfirmBasePriceHigherThanContactLimit(new FormCollection()), Is.InstanceOf<EmptyResult>());
            Assert.That(goingOn.Messages, Has.Member(BusinessLineSentences.TenderingMessages.PlannedAcquisitionProvideReason.Value));

            goingOn.Messages.Clear();
            goingOn.Model.BasePriceHigherThanContactLimitReason.Value = "Urgent works after the floods";
            goingOn.Model.CurrentYearAnnualPurchasingPlan.Value = new AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanModel();
            goingOn.Model.CurrentYearAnnualPurchasingPlan.Value.Id.Value = 2026;
            goingOn.Model.CurrentDossier.Value.Id.Value = 7;
            Assert.That(goingOn.ConfirmBasePriceHigherThanContactLimit(new FormCollection()), Is.InstanceOf<EmptyResult>());
            Assert.That(goingOn.Messages, Is.Empty);
            Assert.That(goingOn.Model.AssociateBuyerDossierPAAReasonHigherBasePrice.HasValue
                && goingOn.Model.AssociateBuyerDossierPAAReasonHigherBasePrice.Value.ChildNodesCount > 0, Is.False);
        }

        // A dialog of the procedure edit on a new model of the edit (as the edit makes it: an update of a procedure, on its dossier), in
        // a request.
        private static T OnProcedureEdit<T>(T controller) where T : MVCControllerBase<ProcedureEditModel>
        {
            var request = new Mock<HttpRequestBase>();
            request.Setup(r => r.Headers).Returns(new NameValueCollection());
            request.Setup(r => r.Form).Returns(new NameValueCollection());
            request.Setup(r => r.QueryString).Returns(new NameValueCollection());
            var context = new Mock<HttpContextBase>();
            context.Setup(c => c.Request).Returns(request.Object);
            controller.ControllerContext = new ControllerContext(context.Object, new RouteData(), controller);
            controller.Model = new ProcedureEditModel(ProcedureEditInitActionEnum.Update, ProcedureEditPerspectiveEnum.UpdateProcedure);
            controller.Model.CurrentDossier.Value = new BuyerDossierModel();
            return controller;
        }

        // The buyer catalogue bulk action: its Activate and Deactivate perspectives open on the catalogue search (each with its own button),
        // whose quick search the marketplace Tendering service's plain stand-in answers with no catalogue, so the grid shows its columns and
        // no row. Activating with no catalogue selected is refused with the bulk action's warning; two selected catalogues go to the
        // business-line Tendering service's BuyerCatalogActivate and the grid is redrawn with the success message.
        [Test]
        public void TheBuyerCatalogBulkActionOpensItsPerspectivesAndActivatesTheSelection()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/BuyerCatalogManagementBulkAction/Activate?perspective=Activate", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("BUYERCATALOGS AVAILABLE FOR ACTIVATION", body);
            StringAssert.Contains("id=\"tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate\"", body);
            StringAssert.DoesNotContain("btnTopDeactivate", body);

            body = WebApplication.Get("Tendering/BuyerCatalogManagementBulkAction/QuickSearchAjax?perspective=Activate&allWords2Search=roads&displayAdvancedParams=false", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("SEARCH RESULTS FOR &#39;roads&#39;", body);
            StringAssert.Contains("grdResultList_thCatalogReferenceCol", body);
            StringAssert.DoesNotContain("spnMatchingResultState_", body);

            body = WebApplication.Post("Tendering/BuyerCatalogManagementBulkAction/Deactivate?perspective=Deactivate", "", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("BUYERCATALOGS AVAILABLE FOR DEACTIVATION", body);
            StringAssert.Contains("id=\"tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate\"", body);

            const string Selection = "Tendering/BuyerCatalogManagementBulkAction/ActivateBuyerCatalogs?perspective=Activate&tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=";
            body = WebApplication.Post(Selection, "", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<li>BuyerCatalog: select at least one to activate.</li>", body);
            StringAssert.DoesNotContain("grdResultList", body);

            body = WebApplication.Post(Selection + "11%2C12", "", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("grdResultList_thCatalogReferenceCol", body);
            StringAssert.Contains("<li>BuyerCatalog: the operation was successful.</li>", body);
        }

        // Under a credits rule on activating catalogues, a company with fewer credits than the action costs is refused with the
        // insufficient-credits message, and the page is drawn again with its selection kept.
        [Test]
        public void ActivatingBuyerCataloguesUnderACreditsRuleIsRefusedWithoutCredits()
        {
            var request = new Mock<HttpRequestBase>();
            request.Setup(r => r.Headers).Returns(new NameValueCollection());
            var context = new Mock<HttpContextBase>();
            context.Setup(c => c.Request).Returns(request.Object);
            var controller = new BuyerCatalogManagementBulkActionController();
            controller.ControllerContext = new ControllerContext(context.Object, new RouteData(), controller);
            CreditManagementHelper.SetCreditsRule("BuyerCatalogManagementBulkAction.BuyerCatalogManagementBulkAction.ActivateBuyerCatalogs",
                CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);

            var result = controller.ActivateBuyerCatalogs(BuyerCatalogManagementBulkActionPerspectiveEnum.Activate, null, "11,12") as ViewResult;

            Assert.That(result, Is.Not.Null);
            Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
            Assert.That(controller.Model.BuyerCatalogsSelected.Value.ChildNodesCount, Is.EqualTo(2));
        }

        // The buyer dossier bulk action: its Delete perspective opens on the buyer dossier search (its delete buttons and the result
        // grid's columns), whose quick search the marketplace Tendering service's plain stand-in answers with no dossier, so the grid shows
        // no row. Deleting with no dossier selected is refused with the bulk action's message and asks no service; two selected dossiers
        // go to the marketplace Tendering service's BuyerDossierBulkDelete and the page is sent on to the dossier workspace with the
        // success message.
        [Test]
        public void TheBuyerDossierBulkActionOpensSearchesAndDeletesTheSelection()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/BuyerDossierManagementBulkAction/Delete?perspective=Delete", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("class=\"PageTitle\">Delete Buyer Dossiers<", body);
            StringAssert.Contains("id=\"tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete\"", body);
            StringAssert.Contains("grdResultList_thReferenceCol", body);

            body = WebApplication.Get("Tendering/BuyerDossierManagementBulkAction/QuickSearchAjax?perspective=Delete&allWords2Search=roads&displayAdvancedParams=false", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("SEARCH RESULTS FOR &#39;roads&#39;", body);
            StringAssert.Contains("grdResultList_thReferenceCol", body);
            StringAssert.DoesNotContain("grdResultList_chkCheck_", body);

            const string Selection = "Tendering/BuyerDossierManagementBulkAction/DeleteBuyerDossiers?perspective=Delete&tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=";
            body = WebApplication.Post(Selection, "", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("BuyerDossierManagementBuyerDossiersDeleteMustSelectMessage</li>", body);
            StringAssert.DoesNotContain("BuyerDossierWorkspace", body);

            body = WebApplication.Post(Selection + "11%2C12", "", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.location.href = '/Tendering/BuyerDossierWorkspace/Index?Messages=", body);
            StringAssert.Contains("BuyerDossierManagementBuyerDossiersDeletedMessage%7cSuccess", body);
        }

        // Under a credits rule on deleting dossiers, a company with fewer credits than the action costs is refused with the
        // insufficient-credits message, and the page is drawn again with its selection kept.
        [Test]
        public void DeletingBuyerDossiersUnderACreditsRuleIsRefusedWithoutCredits()
        {
            var request = new Mock<HttpRequestBase>();
            request.Setup(r => r.Headers).Returns(new NameValueCollection());
            var context = new Mock<HttpContextBase>();
            context.Setup(c => c.Request).Returns(request.Object);
            var controller = new BuyerDossierManagementBulkActionController();
            controller.ControllerContext = new ControllerContext(context.Object, new RouteData(), controller);
            controller.Model = new BuyerDossierManagementBulkActionModel(BuyerDossierManagementBulkActionInitActionEnum.Delete, BuyerDossierManagementBulkActionPerspectiveEnum.Delete);
            controller.Model.SearchCriteria.Value = new BuyerDossierSearchQueryParametersModel();
            CreditManagementHelper.SetCreditsRule(controller.ScreenCode + ".BuyerDossierManagementBulkAction.DeleteBuyerDossiers",
                CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);

            var result = controller.DeleteBuyerDossiers(BuyerDossierManagementBulkActionPerspectiveEnum.Delete, "11,12") as ViewResult;

            Assert.That(result, Is.Not.Null);
            Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
            Assert.That(controller.Model.BuyerDossiersSelected.Value.ChildNodesCount, Is.EqualTo(2));
        }

        // The buyer dossier management opens on its default folder (the last modified dossiers) with its folders and its result grid;
        // its quick search asks the marketplace Tendering service, whose plain stand-in finds no dossier, so the grid shows its columns
        // and no row under the title of the words searched; another folder opens selected.
        [Test]
        public void TheBuyerDossierManagementOpensOnItsFoldersAndQuickSearches()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/BuyerDossierManagement/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("class=\"Selected\"><a href=\"/Tendering/BuyerDossierManagement/Folder?folderName=LastModifiedBuyerDossiers", body);
            StringAssert.Contains("id=\"lnkCanceledBuyerDossiersPerspectiveBoxLink\"", body);

            body = WebApplication.Get("Tendering/BuyerDossierManagement/QuickSearchAjax?perspective=AllBuyerDossiers&allWords2Search=roads&displayAdvancedParams=false", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("SEARCH RESULTS FOR &#39;roads&#39;", body);
            StringAssert.Contains("grdResultList_thReferenceCol", body);
            StringAssert.DoesNotContain("spnMatchingResultReference_0", body);

            body = WebApplication.Get("Tendering/BuyerDossierManagement/Folder?folderName=DraftBuyerDossiers&folderCode=Folder", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("class=\"Selected\"><a href=\"/Tendering/BuyerDossierManagement/Folder?folderName=DraftBuyerDossiers", body);
        }

        // Under a credits rule on opening the buyer dossier management, a company without the credits is refused with the
        // insufficient-credits message, and no view credit is taken.
        [Test]
        public void TheBuyerDossierManagementUnderACreditsRuleIsRefusedWithoutCredits()
        {
            var request = new Mock<HttpRequestBase>();
            request.Setup(r => r.Headers).Returns(new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } });
            var response = new Mock<HttpResponseBase>();
            response.Setup(r => r.Output).Returns(new System.IO.StringWriter());
            var context = new Mock<HttpContextBase>();
            context.Setup(c => c.Request).Returns(request.Object);
            context.Setup(c => c.Response).Returns(response.Object);
            var controller = new BuyerDossierManagementController();
            controller.ControllerContext = new ControllerContext(context.Object, new RouteData(), controller);
            string rule = controller.ScreenCode + ".BuyerDossierManagement.Index";
            CreditManagementHelper.SetCreditsRule(rule, CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);
            try
            {
                var result = controller.Index();

                Assert.That(result, Is.InstanceOf<EmptyResult>());
                Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
            }
            finally
            {
                CreditManagementHelper.SetCreditsRule(rule, 0);
            }
        }

        // The dossier search as the management builds it: a folder of a state asks for that state whatever state the advanced
        // criteria name, the folder of the requests under approval asks for those (with the state chosen), and the users chosen as
        // creators are asked for by their codes; the texts typed are asked for as contained.
        [Test]
        public void TheBuyerDossierSearchAsksTheFoldersStateAndTheCreatorsChosen()
        {
            var draft = DossierQuery(BuyerDossierManagementPerspectiveEnum.DraftBuyerDossiers);
            var underApproval = DossierQuery(BuyerDossierManagementPerspectiveEnum.UnderApprovalRequest);

            Assert.That(draft.BaseState, Is.EqualTo(BuyerDossierStateDataContract.Draft));
            Assert.That(draft.HasRequestUnderApproval, Is.Null);
            Assert.That(underApproval.BaseState, Is.EqualTo(BuyerDossierStateDataContract.Canceled));
            Assert.That(underApproval.HasRequestUnderApproval, Is.True);
            Assert.That(draft.CreatedByUserCodes, Is.EquivalentTo(new[] { "u-7" }));
            Assert.That(draft.PublishedByUserCodes, Is.Null);
            Assert.That(draft.Reference, Is.EqualTo("%BD-7%"));
        }

        // The first step of a buyer dossier's edit, on a dossier (kept by the marketplace backend: the service host answers it as a new
        // dossier is): Edit opens its form with the dossier's identifier shown disabled and its reference and title to fill; View opens
        // the same form. It reads the signed-in company's defaults through the Marketplace companies gateway (its company reference).
        [Test]
        public void TheBuyerDossierFirstStepOpensTheDossierToEditAndToView()
        {
            SignedInCompanyReference();
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/BuyerDossierEditFirstStep/Edit?docUniqueIdentifier=BD-1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<input type=\"text\" name=\"txtUniqueIdentifierGen\" maxlength=\"50\" value=\"BD-1\" id=\"txtUniqueIdentifierGen\" disabled=\"disabled\" />", body);
            StringAssert.Contains("<input type=\"text\" name=\"txtDossierReference\" maxlength=\"50\" id=\"txtDossierReference\" />", body);
            StringAssert.Contains("<input type=\"text\" name=\"txtDossierName\" maxlength=\"200\" id=\"txtDossierName\" />", body);

            body = WebApplication.Get("Tendering/BuyerDossierEditFirstStep/View?docUniqueIdentifier=BD-1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("value=\"BD-1\" id=\"txtUniqueIdentifierGen\"", body);
        }

        // The budget range of the first step is refused with its message when its lower end is above its upper end, and accepted in order.
        [Test]
        public void TheBuyerDossierFirstStepRefusesABudgetRangeUpsideDown()
        {
            SignedInCompanyReference();
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/BuyerDossierEditFirstStep/Edit?docUniqueIdentifier=BD-2", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Get("Tendering/BuyerDossierEditFirstStep/ValidateBudgetRange?__ModelKey=" + key + "&fromValue=100&toValue=10", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("BusinessLine.Tendering.TenderingMessages.BuyerDossierEditBudgetRangeValidation", body);

            body = WebApplication.Get("Tendering/BuyerDossierEditFirstStep/ValidateBudgetRange?__ModelKey=" + key + "&fromValue=10&toValue=100", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.DoesNotContain("BuyerDossierEditBudgetRangeValidation", body);
        }

        // The buyer dossier edit with its two steps on one page: Create opens the general information and the process's configuration
        // (the chosen languages grid, the save); its Save, on a step of the profile that offers no save action (the service host answers
        // the step bare: the profiles' steps and their actions are kept by the marketplace backend), is refused by its authorization
        // rule. Update opens a dossier (answered as a new dossier is) with its identifier shown disabled.
        [Test]
        public void TheBuyerDossierEditOpensBothStepsAndRefusesToSaveOnAStepWithoutTheSaveAction()
        {
            SignedInCompanyReference();
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/BuyerDossierEdit/Create?pPI=PPI-1&profileName=Open&profileVersion=1&docUniqueName=BuyerDossier", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<div id=\"incBuyerDossierGeneralInformation\">", body);
            StringAssert.Contains("<div id=\"incBuyerDossierConfigureProcess\">", body);
            StringAssert.Contains("<div id=\"grdChosenLanguages\">", body);
            StringAssert.Contains("/Tendering/BuyerDossierEditSecondStep/AddLanguage", body);
            StringAssert.Contains("id=\"btnSaveCurrentDossierTop\"", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            WebApplication.Post("Tendering/BuyerDossierEdit/Save", "__ModelKey=" + key + "&txtDossierReference=R-1&txtDossierName=", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.Forbidden));

            body = WebApplication.Get("Tendering/BuyerDossierEdit/Update?docUniqueIdentifier=BD-3&docUniqueName=BuyerDossier", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("value=\"BD-3\" id=\"txtUniqueIdentifierGen\" disabled=\"disabled\"", body);
        }

        // The buyer dossier's save is let through only on a step whose save action is enabled.
        [Test]
        public void TheBuyerDossierSaveRuleNeedsTheStepsSaveActionEnabled()
        {
            var controller = new BuyerDossierEditController();
            controller.Model = new BuyerDossierEditModel(BuyerDossierEditInitActionEnum.Update, BuyerDossierEditPerspectiveEnum.UpdateDossier);
            controller.Model.CurrentStep.Value = new StepMetaDataModel();
            var context = new AuthorizationContext { Controller = controller };
            var rule = new BuyerDossierEditSaveAuthorizationAttribute();

            var save = new StepMetaDataActionModel();
            save.Name.Value = "BuyerDossier_SaveDossier";
            save.Enabled.Value = true;
            controller.Model.CurrentStep.Value.Actions.Value.AddChildNode(new StepMetaDataActionModelValueNode(save));
            Assert.That(rule.ValidateAuthorizationRulesInternal(context), Is.True);

            save.Enabled.Value = false;
            Assert.That(rule.ValidateAuthorizationRulesInternal(context), Is.False);
        }

        // The company the web application signs in with (009's Web.config) among the company references of the "Marketplace" database.
        private static void SignedInCompanyReference()
        {
            using (var connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["Marketplace"].ConnectionString))
            {
                connection.Open();
                using (var command = new NpgsqlCommand(System.IO.File.ReadAllText(System.IO.Path.Combine(WebApplication.Root, "006_AlneDexGuarantingEntitiesContrac/Database/Guaranting.sql")), connection))
                    command.ExecuteNonQuery();
                using (var command = new NpgsqlCommand("INSERT INTO dbo.companyref (code, name) VALUES (@code, @name) ON CONFLICT (code) DO NOTHING", connection))
                {
                    command.Parameters.AddWithValue("code", "company1");
                    command.Parameters.AddWithValue("name", "Signed-in company");
                    command.ExecuteNonQuery();
                }
            }
        }

        // The buyer catalogue edit, opened as the catalogue management's Create button opens it: its save without a categorization
        // system is refused with the categorization's message; with one, the service host keeps the catalogue and the page is sent
        // on to its update, which shows the catalogue kept; saved again there, the host keeps the title changed.
        [Test]
        public void TheBuyerCatalogEditCreatesACatalogueAndReopensItForUpdate()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/BuyerCatalogEdit/Create?prevCtxUrl=%2FTendering%2FBuyerCatalogManagement%2FIndex&prevCtxLbl=Buyer+Contract+Management", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<label id=\"StepManagerLabel\">Create Buyer Contract</label>", body);
            StringAssert.Contains("<input type=\"text\" name=\"txtCatalogTitleTextBoxGen\" maxlength=\"400\" id=\"txtCatalogTitleTextBoxGen\" />", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
            const string save = "Tendering/BuyerCatalogEdit/Save?jSONStringBusinessItemValues=%5B%5D&jSONPricelistLineValues=%5B%5D&jSONEvaluationData=%5B%5D";
            const string catalogue = "&txtCatalogReferenceTextBoxGen=R-1&chkIsRenewableCheckboxP3Gen=false&rdbgLimitedQuantitiesRadioButtonGrP2Gen=false&dtmbCatalogStartDateBoxGen=2027-01-01&dtmbCatalogEndDateBoxGen=2027-12-31";

            body = WebApplication.Post(save, "__ModelKey=" + key + catalogue + "&txtCatalogTitleTextBoxGen=Office+supplies", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Categorization System must be defined.", body);
            StringAssert.DoesNotContain("Update?bCatId=", body);

            body = WebApplication.Post(save, "__ModelKey=" + key + catalogue + "&txtCatalogTitleTextBoxGen=Office+supplies&selCategorizationSystemSelect=CPV", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            string id = Regex.Match(body, "/Tendering/BuyerCatalogEdit/Update\\?bCatId=([0-9]+)").Groups[1].Value;
            Assert.That(id, Is.Not.Empty, body);

            body = WebApplication.Get("Tendering/BuyerCatalogEdit/Update?bCatId=" + id, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<label id=\"StepManagerLabel\">Update Buyer Contract</label>", body);
            StringAssert.Contains("value=\"Office supplies\"", body);
            key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
            body = WebApplication.Post(save, "__ModelKey=" + key + catalogue + "&txtCatalogTitleTextBoxGen=Office+furniture&selCategorizationSystemSelect=CPV", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);

            body = WebApplication.Get("Tendering/BuyerCatalogEdit/View?bCatId=" + id, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("value=\"Office furniture\"", body);
        }

        // The buyer catalogue edit's rule: a catalogue's end date must come after its start date.
        [Test]
        public void ABuyerCatalogueEndingBeforeItStartsIsRefused()
        {
            var model = new BuyerCatalogEditModel(BuyerCatalogEditInitActionEnum.Create, BuyerCatalogEditPerspectiveEnum.CreateBuyerCatalog);
            model.CurrentCatalog.Value = new BuyerCatalogModel();
            model.CurrentCatalog.Value.VirtualCategory.Value = new AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationModel();
            model.CurrentCatalog.Value.VirtualCategory.Value.MetaModelUniqueName.Value = "CPV";
            model.CurrentCatalog.Value.StartDate.Value = new System.DateTime(2027, 3, 1);
            model.CurrentCatalog.Value.EndDate.Value = new System.DateTime(2027, 1, 1);
            var validator = new BuyerCatalogEditModelValidator();

            Assert.That(validator.Validate(model), Is.False);
            Assert.That(model.CurrentCatalog.Value.EndDate.ValidationMessages.Select(m => m.Message), Is.EqualTo(new[] { "End Date has to be greater than Start Date." }));

            model.CurrentCatalog.Value.EndDate.Value = new System.DateTime(2027, 12, 31);
            Assert.That(validator.Validate(model), Is.True);
        }

        // The buyer dossier workspace detail, as the workspace opens it on a dossier and a request: the business-line Tendering service's
        // stand-in holds no dossier, so it opens on the dossier asked for with no request listed and none of its actions offered (each
        // refused by its own rule); a refresh draws it again, and the dossier's link opens the buyer work area on that dossier.
        [Test]
        public void TheBuyerDossierWorkspaceDetailOpensOnTheDossierAndRefusesTheActionsNotOffered()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/BuyerDossierWorkspaceDetail/Index?buyerDossierUniqueIdentifier=BD-7&requestUniqueIdentifier=RQ-7", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"divRenderElement_divBuyerDossierStateColoredBar\"", body);
            StringAssert.Contains("id=\"lnkBuyerDossierDetailLink\"", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Get("Tendering/BuyerDossierWorkspaceDetail/RefreshFullDetail?buyerDossierUniqueIdentifier=BD-7&requestUniqueIdentifier=RQ-7&__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);

            WebApplication.Get("Tendering/BuyerDossierWorkspaceDetail/CreateRequest?__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.Forbidden));

            body = WebApplication.Get("Tendering/BuyerDossierWorkspaceDetail/RedirectToWorkArea?__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("/Tendering/BuyerWorkArea/Index?docUniqueIdentifier=BD-7", body);
        }

        // The buyer dossier workspace's specific area grids, each block as the workspace detail's content zones ask it for a request of a
        // dossier: the host's plain stand-ins know no opening phase, reply, analysis, evaluation, e-auction, award or contract, so each
        // block shows its title with a count of 0 and its grid with no row; a reply analysis's link opens its edit, coming back here.
        [Test]
        public void TheBuyerWorkspaceGridsShowTheirEmptyBlocks()
        {
            HttpStatusCode status;
            const string screen = "Tendering/BuyerDossierWorkspaceSpecificAreaGrids/";
            const string args = "?totalDecimalPlaces=2&requestUniqueIdentifier=RQ-7&pPI=PPI-7&selectedBuyerDossierUniqueIdentifier=BD-7&selectedRequestUniqueIdentifier=RQ-7";
            string[][] blocks =
            {
                new[] { "OpeningPhasesBlock", "Opening Phases (0)" }, new[] { "RepliesBlock", "Replies (0)" },
                new[] { "ComparativeAnalysisBlock", "Comparative Analysis (0)" }, new[] { "EvaluationsBlock", "Evaluations (0)" },
                new[] { "EAuctionRequestsBlock", "EAuctions (0)" }, new[] { "AwardsBlock", "Awards (0)" },
                new[] { "ProcurementContractsBlock", "Contracts (0)" },
            };
            foreach (string[] block in blocks)
            {
                string body = WebApplication.Get(screen + block[0] + args, out status);
                Assert.That(status, Is.EqualTo(HttpStatusCode.OK), block[0] + ": " + body);
                StringAssert.Contains(block[1], body, block[0]);
                Assert.That(Regex.Matches(body, "<tr").Count, Is.EqualTo(block[0] == "RepliesBlock" ? 2 : 1), block[0]);
            }
            StringAssert.Contains("No Replies", WebApplication.Get(screen + "RepliesBlock" + args, out status));

            string link = WebApplication.Get(screen + "RedirectToReplyAnalysis?docUniqueIdentifier=RA-1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), link);
            StringAssert.Contains("/Tendering/ReplyAnalysisEdit/Update?docUniqueIdentifier=RA-1&prevCtxUrl=", link);
        }

        // The buyer dossier workspace: it opens on its search, filters and orderings and the dossiers the marketplace Tendering service's
        // search finds (the plain stand-in finds none), with no dossier selected; a simple search keeps the empty list, and choosing a
        // dossier shows the workspace detail of that dossier.
        [Test]
        public void TheBuyerDossierWorkspaceOpensEmptySearchesAndShowsTheDossierChosen()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/BuyerDossierWorkspace/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"txtSimpleSearchInput\"", body);
            StringAssert.Contains("BuyerDossierWorkspaceNoBuyerDossiersToList", body);
            StringAssert.Contains("id=\"divBuyerDossierNothingSelected\"", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Get("Tendering/BuyerDossierWorkspace/ExecuteSimpleSearch?inputText=road&__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("BuyerDossierWorkspaceNoBuyerDossiersToList", body);

            body = WebApplication.Get("Tendering/BuyerDossierWorkspace/SelectBuyerDossier?buyerDossierUId=BD-7&__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"incBuyerDossierDetail\"", body);
            StringAssert.DoesNotContain("id=\"divBuyerDossierNothingSelected\"", body);
        }

        // The buyer work area as the workspace detail's link opens it: the service host holds no dossier, so its init answers the dossier
        // asked for as a new one (in draft, a step of no region, no action offered): the page shows the dossier's bar with its identifier
        // and its state coloured as a draft's.
        [Test]
        public void TheBuyerWorkAreaOpensOnTheDossierAskedFor()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/BuyerWorkArea/Index?docUniqueIdentifier=BD-7", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"spnDossierMainInformationUniqueIdValue\"", body);
            StringAssert.Contains("(id.BD-7)", body);
            StringAssert.Contains("BuyerDossierState_Draft", body);
        }

        // The buyer dossier work area as the dossier selection's link opens it: the service host holds no dossier, so its init answers the
        // dossier asked for as a new one (in draft, a step of no region, no request, reply or document listed): the page shows the
        // dossier's detail with its identifier, the timeline widget of the dossier and a back link to the workspace. Its request choice and
        // reply analysis filter work on the page's stored model (__ModelKey): the choice is kept, the plain stand-in backend lists no reply
        // analysis and the step has no region, so the filter redraws an empty widgets table.
        [Test]
        public void TheBuyerDossierWorkAreaOpensOnTheDossierAskedForAndFiltersTheReplyAnalysisOnItsStoredModel()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/BuyerDossierWorkArea/Index?docUniqueIdentifier=BD-7", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("spnUniqueIdentifier\">BD-7<", body);
            StringAssert.Contains("dossierUniqueIdentifier=BD-7", body);
            StringAssert.Contains("/Tendering/BuyerDossierWorkspace/Index", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Get("Tendering/BuyerDossierWorkArea/SelectedRequestChanged?__ModelKey=" + key + "&requestUniqueIdentifier=PR-3", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            body = WebApplication.Get("Tendering/BuyerDossierWorkArea/FilterReplyAnalysisByRequest?__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Is.EqualTo("<table id='frmWidgetsForm_tblTableWidgets'> <tbody></tbody></table>"));
        }

        // The work area's dossier edit dialog, as its "View/Edit Dossier" link opens it (the work area's model key): both steps of the
        // dossier, its identifier shown disabled; the signed-in company's defaults come from its reference, which the "Marketplace"
        // schema holds, and the second step refreshes the dossier's internal documents (none) through the documents service.
        [Test]
        public void TheBuyerDossierWorkAreaOpensItsDossierEditDialog()
        {
            string key = BuyerDossierWorkAreaOnTheSchemasCompany();
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/EditBuyerDossierSupport/View?__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<div id=\"incBuyerDossierGeneralInformation\">", body);
            StringAssert.Contains("<div id=\"incBuyerDossierConfigureProcess\">", body);
            StringAssert.Contains("value=\"BD-7\" id=\"txtUniqueIdentifierGen\" disabled=\"disabled\"", body);
        }

        // The dialog's save sends the dossier to the business-line Tendering service's SaveProcedure and shows the dossier it answers
        // saved (the host's stand-in answers the one sent), with the success message.
        [Test]
        public void TheBuyerDossierWorkAreaDossierEditDialogSavesTheDossier()
        {
            string key = BuyerDossierWorkAreaOnTheSchemasCompany();
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/EditBuyerDossierSupport/Update?__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);

            body = WebApplication.Post("Tendering/EditBuyerDossierSupport/Save", "__ModelKey=" + key + "&txtDossierReference=R-1&txtDossierName=Roads", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<li>Buyer Dossier: the operation was successful.</li>", body);
            StringAssert.Contains("value=\"BD-7\" id=\"txtUniqueIdentifierGen\"", body);
        }

        // The model key of the buyer dossier work area opened on dossier BD-7, the "Marketplace" schema laid as it ships.
        private static string BuyerDossierWorkAreaOnTheSchemasCompany()
        {
            using (var connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["Marketplace"].ConnectionString))
            {
                connection.Open();
                using (var command = new NpgsqlCommand(System.IO.File.ReadAllText(System.IO.Path.Combine(WebApplication.Root, "006_AlneDexGuarantingEntitiesContrac/Database/Guaranting.sql")), connection))
                    command.ExecuteNonQuery();
            }
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/BuyerDossierWorkArea/Index?docUniqueIdentifier=BD-7", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            return Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
        }

        private static BuyerDossierSearchQueryParametersDataContract DossierQuery(BuyerDossierManagementPerspectiveEnum folder)
        {
            var model = new BuyerDossierManagementModel(BuyerDossierManagementInitActionEnum.Index, folder);
            model.CurrentPerspective = folder;
            model.DisplayAdvancedParams.Value = true;
            model.SearchCriteria.Value = new BuyerDossierSearchQueryParametersModel();
            model.SearchCriteria.Value.Reference.Value = " BD-7 ";
            model.SearchCriteria.Value.BaseState.Value = BuyerDossierStateDataContract.Canceled;
            var creator = new AlneDex.Mvc.Marketplace.References.Models.UserRefModel();
            creator.Code.Value = "u-7";
            model.SelectedCreatedUserCode.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNode>();
            model.SelectedCreatedUserCode.Value.AddChildNode(new AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNode(creator));
            var query = new BuyerDossierSearchQueryParametersDataContract();
            new DossierManagement { Model = model }.Fill(query);
            return query;
        }

        // The award edit's bill of quantities dialog works on the award edit's stored model: without it, its Index closes the dialog
        // (as the other support dialogs do); on it, opened as the
        // award's lot rows open it (Index with the lot and the reply, read-only), it takes the analysis that the business-line Tendering
        // service keeps for the award's lot and warns that the reply has no items there (its stand-in knows no supplier's items); with
        // a supplier's items current, confirming the basket is refused with its message while the service finds no item selected.
        [Test]
        public void TheBillOfQuantitiesDialogTakesTheLotsAnalysisAndRefusesAnEmptyBasket()
        {
            HttpStatusCode status;
            string closed = WebApplication.Get("Tendering/BillOfQuantitiesSupport/Index?lotIdentifier=LOT-1&replyUniqueIdentifier=R-1&forceReadOnlyMode=true", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK));
            StringAssert.Contains("window.close()", closed);

            var controller = InRequest(new BillOfQuantitiesSupportController());
            controller.Model = new AwardEditModel(AwardEditInitActionEnum.Update, AwardEditPerspectiveEnum.UpdateAward);
            controller.Model.CurrentAward.Value = new AwardModel();
            controller.Model.CurrentAward.Value.Id.Value = 12;
            controller.Model.HasLots.Value = true;
            controller.Model.AvoidRankingValidation4PreliminaryReport.Value = false;
            Assert.That(controller.Index("LOT-1", "R-1", null, true, null), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.CurrentAnalysis.Value.LotIdentifier.Value, Is.EqualTo("LOT-1"));
            Assert.That(controller.Model.ForceReadOnlyMode.Value, Is.True);
            Assert.That(controller.Messages, Has.Member(BusinessLineSentences.TenderingMessages.AwardEditRefreshBillOfQuantitiesMapItemsValidation.Value));

            controller.Model.CurrentSupplierItemsBySupplier.Value = new BusinessItemLineByOwnerModel();
            controller.Model.CurrentSupplierItemsBySupplier.Value.SourceUniqueIdentifier.Value = "R-1";
            controller.Model.CurrentSupplierItemsBySupplier.Value.OwnerCode.Value = "S-1";
            controller.Model.CurrentSupplierItemsBySupplier.Value.Id.Value = 5;
            Assert.That(controller.ConfirmBasketItems(new FormCollection()), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Has.Member(BusinessLineSentences.TenderingMessages.AwardEditAddItemsToBasketSelectionValidation.Value));
        }

        // The buyer dossier work area's and the clarifications widget's read-reply icons: a processed message that carries no reply flag
        // shows no read-reply icon (its visibility is read without failing).
        [Test]
        public void AProcessedMessageWithoutAReplyFlagShowsNoReadReplyIcon()
        {
            var message = new Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModel();
            message.MessageState.Value = Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.Processed;
            var row = new Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode(message);
            Assert.That(new BuyerDossierWorkAreaController().InitializeReadMessageReplyIcon2P2GenElement(new MVCViewTableCell(), row, 0, null, 0).IsVisible.Value, Is.False);
            Assert.That(new WidgetClarificationsController().InitializeReadMessageReplyIcon2P2GenElement(new MVCViewTableCell(), row, 0).IsVisible.Value, Is.False);
        }

        // The buyer dossier workspace's specific area grids: each block's reload link carries a search keyword holding '&' and spaces
        // whole, as the block's action reads it back.
        [Test]
        public void TheBuyerWorkspaceGridsReloadLinksKeepAKeywordWithAnAmpersand()
        {
            // As for the other screens' links: an encoder set keeps Mono from reading the web configuration as this process's.
            System.Web.Util.HttpEncoder.Current = System.Web.Util.HttpEncoder.Default;
            foreach (BuyerDossierWorkspaceSpecificAreaGridsInitActionEnum block in System.Enum.GetValues(typeof(BuyerDossierWorkspaceSpecificAreaGridsInitActionEnum)))
            {
                var grids = new WorkspaceGrids { Model = new BuyerDossierWorkspaceSpecificAreaGridsModel(block, BuyerDossierWorkspaceSpecificAreaGridsPerspectiveEnum.Buying) };
                grids.Model.GlobalKeyword.Value = "roads & bridges";
                string link = grids.Link();
                Assert.That(HttpUtility.ParseQueryString(link.Substring(link.IndexOf('?')))["GlobalKeyword"], Is.EqualTo("roads & bridges"), link);
            }
        }

        // The buyer work area's replies grid: a reply with no total value shows the dash in its total value cell.
        [Test]
        public void TheBuyerWorkAreaRepliesGridShowsADashForAReplyWithoutTotalValue()
        {
            var reply = new BuyerDossierWorkAreaProposalListModelValueNode(new BuyerDossierWorkAreaProposalListModel());
            var dash = new BuyerWorkAreaSpecificAreaGridsController().InitializeRepliesTotalValueLabelElement(new MVCViewGridColumn(null, null), reply, 0);
            Assert.That(dash.IsVisible.Value, Is.True);
        }

        // The buyer dossier's process configuration: its chosen languages grid shows each chosen language's name in its row.
        [Test]
        public void TheBuyerDossierChosenLanguagesGridShowsEachLanguagesName()
        {
            var step = InRequest(new ChosenLanguagesStep());
            step.Model = new BuyerDossierEditSecondStepModel(BuyerDossierEditSecondStepInitActionEnum.Edit, null);
            var language = new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModel();
            language.Key.Value = "pt";
            language.Value.Value = "Portuguese";
            step.Model.LanguageOptions.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode>();
            step.Model.LanguageOptions.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode(language));

            string grid = step.ChosenLanguages();

            StringAssert.Contains("grdChosenLanguages_tdLanguageCol_spnLanguageName_0", grid);
            StringAssert.Contains("Portuguese", grid);
        }

        // The buyer dossier work area draws the e-auction panel only for the step's e-auction region: a hidden region of another
        // widget draws no panel.
        [Test]
        public void TheBuyerDossierWorkAreaDrawsNoEAuctionPanelForAnotherRegion()
        {
            var workArea = InRequest(new WorkAreaWidgets());
            workArea.Model = new BuyerDossierWorkAreaModel(BuyerDossierWorkAreaInitActionEnum.Index, null);
            workArea.Model.CurrentStep.Value = new StepMetaDataModel();
            var region = new StepMetaDataRegionModel();
            region.Name.Value = "BuyerDossier_Widget_Statistics";
            region.Visible.Value = false;
            workArea.Model.CurrentStep.Value.Regions.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<StepMetaDataRegionModelValueNode>();
            workArea.Model.CurrentStep.Value.Regions.Value.AddChildNode(new StepMetaDataRegionModelValueNode(region));

            StringAssert.DoesNotContain("trWidgetEAuction", workArea.Widgets());
        }

        // A search saved in the buyer catalogue management opens from its folder: the catalogues are searched again with its words and
        // the result grid is drawn under the folder's label.
        [Test]
        public void ASavedBuyerCatalogueSearchOpensFromItsFolder()
        {
            // An encoder set keeps Mono from reading the web configuration as this process's.
            System.Web.Util.HttpEncoder.Current = System.Web.Util.HttpEncoder.Default;
            var output = new System.IO.StringWriter();
            var request = new Mock<HttpRequestBase>();
            request.Setup(r => r.Headers).Returns(new NameValueCollection());
            request.Setup(r => r.Form).Returns(new NameValueCollection());
            request.Setup(r => r.Url).Returns(new System.Uri("http://localhost/Tendering/BuyerCatalogManagement/Folder?folderName=Roads&folderCode=F-1"));
            var response = new Mock<HttpResponseBase>();
            response.Setup(r => r.Output).Returns(output);
            var context = new Mock<HttpContextBase>();
            context.Setup(c => c.Request).Returns(request.Object);
            context.Setup(c => c.Response).Returns(response.Object);
            var management = new CatalogManagement();
            management.ControllerContext = new ControllerContext(context.Object, new RouteData(), management);
            management.Model = new BuyerCatalogManagementModel(BuyerCatalogManagementInitActionEnum.Index, BuyerCatalogManagementPerspectiveEnum.AllBuyerCatalogs);
            management.Model.SearchCriteria.Value = new BuyerCatalogIndexedSearchQueryParametersModel();
            management.Model.CustomSearchMode.Value = false;
            var folder = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel();
            folder.Name.Value = "Roads";
            folder.Label.Value = "Roads";
            folder.FolderCode.Value = "F-1";
            folder.FolderType.Value = FolderTypeDataContract.searchUrl;
            folder.Owner.Value.OwnerType.Value = OwnerTypeDataContract.companyUser;
            var words = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModel();
            words.Name.Value = "AllWords2Search";
            words.Value.Value = "roads";
            folder.Arguments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode>();
            folder.Arguments.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode(words));
            management.Model.ExtraFolders.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>();
            management.Model.ExtraFolders.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode(folder));

            management.Folder(BuyerCatalogManagementPerspectiveEnum.AllBuyerCatalogs, "Roads", "F-1");

            Assert.That(management.Model.SearchCriteria.Value.AllWords2Search.Value, Is.EqualTo("roads"));
            StringAssert.Contains("grdResultList_thCatalogReferenceCol", output.ToString());
            StringAssert.Contains("ROADS", output.ToString());
        }

        // The replies block (outside the content zone, so it writes nothing) on a buyer work area on a dossier, its procedure profile
        // instance and a selected request, with one reply already loaded (so no service is asked for them).
        private static WorkAreaBlocks RepliesBlockOn(BuyerWorkAreaModel workArea)
        {
            workArea.RepliesList.Value.AddChildNode(new BuyerDossierWorkAreaProposalListModelValueNode(new BuyerDossierWorkAreaProposalListModel()));
            workArea.CurrentDossier.Value = new BuyerDossierModel();
            workArea.CurrentDossier.Value.UniqueIdentifier.Value = "BD-1";
            workArea.CurrentPPI.Value = new ProcedureProfileInstanceModel();
            workArea.CurrentPPI.Value.UniqueIdentifier.Value = "PPI-1";
            workArea.SelectedRequest.Value = new ProcedureRequestModel();
            workArea.SelectedRequest.Value.UniqueIdentifier.Value = "R-1";
            var blocks = InRequest(new WorkAreaBlocks { WorkArea = workArea });
            blocks.RepliesBlock();
            return blocks;
        }

        // The work area's blocks, finding the work area's model under its key WA-1 (the web application keeps it in its cache).
        private sealed class WorkAreaBlocks : BuyerWorkAreaSpecificAreaGridsController
        {
            public BuyerWorkAreaModel WorkArea;

            public override TModel GetModelInstance<TModel>(string modelKey)
            {
                return modelKey == "WA-1" ? WorkArea as TModel : base.GetModelInstance<TModel>(modelKey);
            }

            // The blocks' model is not loaded from the business-line Tendering service here: the test process's clients of the
            // services are no longer configured once a screen has been written out in the process (as a test before may do).
            protected override void InitModelInternal()
            {
            }

            public void RepliesBlock()
            {
                Model = new BuyerWorkAreaSpecificAreaGridsModel(BuyerWorkAreaSpecificAreaGridsInitActionEnum.RepliesBlock, BuyerWorkAreaSpecificAreaGridsPerspectiveEnum.BuyerWorkAreaSpecificAreaGrids);
                Model.BuyerDossierModelKey.Value = "WA-1";
                Model.IsContentZone.Value = false;
                RepliesBlockInternal();
            }
        }

        private static T InRequest<T>(T controller) where T : ControllerBase
        {
            var request = new Mock<HttpRequestBase>();
            request.Setup(r => r.Headers).Returns(new NameValueCollection());
            request.Setup(r => r.Form).Returns(new NameValueCollection());
            var context = new Mock<HttpContextBase>();
            context.Setup(c => c.Request).Returns(request.Object);
            controller.ControllerContext = new ControllerContext(context.Object, new RouteData(), controller);
            return controller;
        }

        private sealed class ChosenLanguagesStep : BuyerDossierEditSecondStepController
        {
            public string ChosenLanguages()
            {
                // An encoder set keeps Mono from reading the web configuration as this process's.
                System.Web.Util.HttpEncoder.Current = System.Web.Util.HttpEncoder.Default;
                InitializeChosenLanguagesElement();
                var writer = new System.IO.StringWriter();
                using (var html = new System.Web.UI.HtmlTextWriter(writer))
                    _grdChosenLanguages.Render(html);
                return writer.ToString();
            }
        }

        private sealed class WorkAreaWidgets : BuyerDossierWorkAreaController
        {
            public string Widgets()
            {
                // An encoder set keeps Mono from reading the web configuration as this process's.
                System.Web.Util.HttpEncoder.Current = System.Web.Util.HttpEncoder.Default;
                InitializeWidgetsFormTableWidgetsWidgetsElement();
                var writer = new System.IO.StringWriter();
                using (var html = new System.Web.UI.HtmlTextWriter(writer))
                    _frmWidgetsFormTblTableWidgetsRptWidgets.Render(html);
                return writer.ToString();
            }
        }

        private class DossierManagement : BuyerDossierManagementController
        {
            public void Fill(BuyerDossierSearchQueryParametersDataContract query) => FillQueryParameters(query);
        }

        private class WorkspaceGrids : BuyerDossierWorkspaceSpecificAreaGridsController
        {
            public string Link() => GetHyperLink();
        }

        private class CatalogManagement : BuyerCatalogManagementController
        {
            public void Fill(BuyerCatalogIndexedSearchQueryParametersDataContract query) => FillQueryParameters(query);
        }
    }
}
