namespace AlneDex.Tests.BLTemplateMvc
{
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Linq;
    using System.Net;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    using AlneDex.BLTemplate.Mvc.App.Controllers;
    using AlneDex.BLTemplate.Mvc.App.Models;
    using AlneDex.Mvc.Marketplace.App.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using MiniExcelLibs;
    using Moq;
    using NUnit.Framework;

    // Part 024's App area in the web application (stubs/WebHost), its business-line services in stubs/ServiceHost.
    [TestFixture]
    public class AppScreensTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        [Test]
        public void TheAccessDeniedPageSaysSoAndClosesThroughItsOwnAction()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("App/AccessDeniedView/Index", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains(">Access Denied!</span>", body);
            StringAssert.Contains("/App/AccessDeniedView/Close", body);
            StringAssert.Contains("window.close()", WebApplication.Get("App/AccessDeniedView/Close", out status));
        }

        // The related procedures of an acquisition come from the business-line App service (the service host's stand-in: none), and
        // a procedure's edit page from the marketplace tendering service (none: the screen stays where it is).
        [Test]
        public void TheRelatedProceduresListIsEmptyAndAnUnknownDossierOpensNoProcedure()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("App/AcquisitionRelatedProcedures/View", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<div id=\"divRenderElement\">", body);
            StringAssert.DoesNotContain("imgRemoveRelatedProcedure", body);

            body = WebApplication.Get("App/AcquisitionRelatedProcedures/RedirectToProcedureEdit?buyerDossierUniqueIdentifier=BD-1", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.DoesNotContain("window.location", body);
        }

        // The notices of an acquisition come from the business-line App service (the stand-in: none); a notice the Community tendering
        // service does not know is not opened: the no-access dialog shows instead.
        [Test]
        public void TheRelatedNoticesListIsEmptyAndAnUnknownNoticeOpensTheNoAccessDialog()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("App/AcquisitionRelatedNotices/View", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<div id=\"divRenderElement\">", body);

            body = WebApplication.Get("App/AcquisitionRelatedNotices/RedirectToNotice?noticeUniqueIdentifier=CN-1", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("getElementById('mdboxNoAccessToContractNoticeDialog'); if(d){d.style.display='block';}", body);
            StringAssert.DoesNotContain("ContractNoticeView", body);
        }

        // The planned acquisition view opens on the acquisition asked for (the business-line App stand-in answers its id alone, in a
        // plan of no data); with no id, its init request reads the id unchecked and the page fails.
        [Test]
        public void ThePlannedAcquisitionViewOpensOnTheAcquisitionAskedFor()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("App/ViewPlannedAcquisition/View?id=7", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Responsable Contact Information", body);
            StringAssert.Contains("id=\"spnDescriptionNull\" title=\"-\"", body);

            WebApplication.Get("App/ViewPlannedAcquisition/View", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.InternalServerError));
        }

        // Under a credits rule on View, a company without the credits is refused with the insufficient-credits message, before the
        // view asks the App service for the acquisition (the refused view then builds its elements on the plan no init gave, which its
        // code reads unchecked).
        [Test]
        public void ThePlannedAcquisitionViewUnderACreditsRuleIsRefusedWithoutCredits()
        {
            var request = new Mock<HttpRequestBase>();
            request.Setup(r => r.Headers).Returns(new NameValueCollection());
            var context = new Mock<HttpContextBase>();
            context.Setup(c => c.Request).Returns(request.Object);
            var controller = new ViewPlannedAcquisitionController();
            controller.ControllerContext = new ControllerContext(context.Object, new RouteData(), controller);
            CreditManagementHelper.SetCreditsRule("BusinessLine.App.ViewPlannedAcquisition.ViewPlannedAcquisition.View",
                CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);

            Assert.That(() => controller.View(7), Throws.InstanceOf<System.NullReferenceException>());
            Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
        }

        // The supplier's plan edit opens on the plan asked for (the business-line App stand-in answers its id alone) with its four steps;
        // its needs step draws, and its procedure type filter dialog opens on the edit's model.
        [Test]
        public void TheSuppliersPlanEditOpensOnThePlanItsNeedsStepAndItsFilterDialog()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("App/AnnualPurchasingPlanEditSupplier/View?id=3", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("3. Additional Needs", page);
            string key = Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            string step = WebApplication.Post("App/AnnualPurchasingPlanEditSupplier/StepManagerGoToStep", "__ModelKey=" + key + "&Post_Back_Arguments_Hidden=stpNeeds", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), step);
            StringAssert.Contains("getElementById('stphStepPlace_stpNeeds');if(e){e.className='PlaceHolderDisplay';}", step);

            string dialog = WebApplication.Get("App/FilterProcedureTypeSupplierSupport/Search?__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), dialog);
            StringAssert.Contains("Search for", dialog);
        }

        // Under a credits rule on the supplier's plan edit's View, a company without the credits is refused with the insufficient-credits
        // message, before the edit asks the App service for the plan (the refused view then builds its needs step, whose search reads
        // the id of the plan no init gave).
        [Test]
        public void TheSuppliersPlanEditUnderACreditsRuleIsRefusedWithoutCredits()
        {
            var request = new Mock<HttpRequestBase>();
            request.Setup(r => r.Headers).Returns(new NameValueCollection());
            var context = new Mock<HttpContextBase>();
            context.Setup(c => c.Request).Returns(request.Object);
            var controller = new AnnualPurchasingPlanEditSupplierController();
            controller.ControllerContext = new ControllerContext(context.Object, new RouteData(), controller);
            CreditManagementHelper.SetCreditsRule("BusinessLine.App.AnnualPurchasingPlanEditSupplier.AnnualPurchasingPlanEditSupplier.View",
                CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);

            Assert.That(() => controller.View(3, null, null), Throws.InstanceOf<System.InvalidOperationException>());
            Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
        }

        // The plan management opens with its folders, its searches and its grid of plans; a search redraws the grid (the business-line
        // App stand-in finds no plan), and a plan's edit link opens the plan edit on the plan (the marketplace App stand-in answers the
        // plan asked for).
        [Test]
        public void ThePlanManagementSearchesThePlansAndOpensAPlanInThePlanEdit()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("App/AnnualPurchasingPlanManagement/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("/App/AnnualPurchasingPlanManagement/Folder?folderName=Draft", page);
            StringAssert.Contains("(Advanced search)", page);
            StringAssert.Contains("_grdResultList_thYearCol", page);
            string key = Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            string grid = WebApplication.Get("App/AnnualPurchasingPlanManagement/AdvancedSearchAjax?__ModelKey=" + key + "&year=2026&baseState=DRAFT", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), grid);
            StringAssert.Contains("_grdResultList_thStateCol", grid);
            StringAssert.DoesNotContain("_grdResultListtd_thYearCol", grid);

            string edit = WebApplication.Get("App/AnnualPurchasingPlanManagement/AppEdit?__ModelKey=" + key + "&id=5", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), edit);
            StringAssert.Contains("/App/AnnualPurchasingPlanEdit/Update", edit);
        }

        // Under a credits rule on opening a plan for edit, a company without the credits is refused with the insufficient-credits
        // message, before the plan is read (the refused action then builds its elements on the model no Index made, which its code
        // reads unchecked).
        [Test]
        public void ThePlanManagementUnderACreditsRuleRefusesToOpenAPlanWithoutCredits()
        {
            var request = new Mock<HttpRequestBase>();
            request.Setup(r => r.Headers).Returns(new NameValueCollection());
            var context = new Mock<HttpContextBase>();
            context.Setup(c => c.Request).Returns(request.Object);
            var controller = new AnnualPurchasingPlanManagementController();
            controller.ControllerContext = new ControllerContext(context.Object, new RouteData(), controller);
            CreditManagementHelper.SetCreditsRule("BusinessLine.App.AnnualPurchasingPlanManagement.AnnualPurchasingPlanManagement.AppEdit",
                CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);

            Assert.That(() => controller.AppEdit(null, 5), Throws.InstanceOf<System.NullReferenceException>());
            Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
        }

        // The buyer's plan edit opens a new plan (Create, as the plan management's create link opens it) with its four steps, and goes
        // to its acquisitions step; a plan saved is sent to the business-line App service (the service host's stand-in keeps it), and
        // the edit opens it again by its id (View?id=, as the management's links do).
        [Test]
        public void ThePlanEditOpensANewPlanChangesStepAndSavesItSoItOpensByItsId()
        {
            HttpStatusCode status;
            string key = NewPlan(out string page);
            StringAssert.Contains("1. General Info", page);
            StringAssert.Contains("4. Previous versions", page);

            string step = WebApplication.Post("App/AnnualPurchasingPlanEdit/StepManagerGoToStep", "__ModelKey=" + key + "&Post_Back_Arguments_Hidden=stpAcquisitions", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), step);
            StringAssert.Contains("getElementById('stphStepPlace_stpAcquisitions');if(e){e.className='PlaceHolderDisplay';}", step);

            string mission = "Mission " + System.Guid.NewGuid().ToString("N");
            long id = SavePlan(key, mission);
            Assert.That(id, Is.GreaterThan(0), "the saved plan is not found by its id");
            StringAssert.Contains(mission, WebApplication.Get("App/AnnualPurchasingPlanEdit/Update?id=" + id, out status));
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK));
        }

        // Saving a plan that has no planned acquisition is refused with the edit's own validation dialog, which lists the missing
        // acquisitions (the marketplace App stand-in counts none for it).
        [Test]
        public void SavingAPlanWithoutPlannedAcquisitionsIsRefusedWithTheEditsValidationDialog()
        {
            HttpStatusCode status;
            string key = NewPlan(out string page);
            long id = SavePlan(key, "Mission " + System.Guid.NewGuid().ToString("N"));
            page = WebApplication.Get("App/AnnualPurchasingPlanEdit/View?id=" + id, out status);
            key = ModelKey(page);

            string answer = WebApplication.Post("App/AnnualPurchasingPlanEdit/SavePurchasingPlan", "__ModelKey=" + key, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), answer);
            StringAssert.Contains("BusinessLine.App.AnnualPurchasingPlanMessages.requiredPlanedAcquisitions", answer);
            StringAssert.Contains("getElementById('mdboxValidationDialog')", answer);
        }

        // The acquisition dialog opens on the edit's model; the acquisition it saves goes to the plan (the marketplace App stand-in
        // keeps it), and the edit, called back, lists it. The procedure type filter dialog opens on the same model.
        [Test]
        public void AnAcquisitionAddedThroughItsDialogIsListedOnThePlanAndTheOtherDialogsOpen()
        {
            HttpStatusCode status;
            string key = NewPlan(out string page);
            SavePlan(key, "Mission " + System.Guid.NewGuid().ToString("N"));

            string dialog = WebApplication.Get("App/AddAcquisitionSupport/CreateACQ?__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), dialog);
            StringAssert.Contains("name=\"txaDescription\"", dialog);
            string saved = WebApplication.Post("App/AddAcquisitionSupport/SaveAcquisition", "__ModelKey=" + key + "&txaDescription=Tractor+tyres", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), saved);
            StringAssert.Contains("/App/AnnualPurchasingPlanEdit/AfterSaveAcquisition?mkey=" + key + "&UpdateApp=True", saved);

            string grid = WebApplication.Get("App/AnnualPurchasingPlanEdit/AfterSaveAcquisition?mkey=" + key + "&UpdateApp=True", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), grid);
            StringAssert.Contains("Planned acquisitions (1)", grid);
            StringAssert.Contains("Tractor tyres", grid);

            string filter = WebApplication.Get("App/FilterProcedureTypeSupport/Search?__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), filter);
            StringAssert.Contains("grdProceduresSearchMatchingResults", filter);
        }

        // The acquisition dialog's location tag, deleted (its tag item's link), is cleared and drawn again once.
        [Test]
        public void TheAcquisitionDialogsLocationTagDeletedIsDrawnOnce()
        {
            HttpStatusCode status;
            string key = NewPlan(out string page);
            WebApplication.Get("App/AddAcquisitionSupport/CreateACQ?__ModelKey=" + key, out status);

            string tag = WebApplication.Post("App/AddAcquisitionSupport/DeleteLocationTag", "__ModelKey=" + key, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), tag);
            Assert.That(Regex.Matches(tag, "id=\"tagLocationTag\"").Count, Is.EqualTo(1), tag);
        }

        // Under a credits rule on the plan edit's View, a company without the credits is refused with the insufficient-credits message
        // before the edit asks the App service for the plan (the refused view then builds its steps on the flags no init gave, which its
        // code reads unchecked).
        [Test]
        public void ThePlanEditUnderACreditsRuleIsRefusedWithoutCredits()
        {
            var request = new Mock<HttpRequestBase>();
            request.Setup(r => r.Headers).Returns(new NameValueCollection());
            var context = new Mock<HttpContextBase>();
            context.Setup(c => c.Request).Returns(request.Object);
            var controller = new AnnualPurchasingPlanEditController();
            controller.ControllerContext = new ControllerContext(context.Object, new RouteData(), controller);
            CreditManagementHelper.SetCreditsRule("BusinessLine.App.AnnualPurchasingPlanEdit.AnnualPurchasingPlanEdit.View",
                CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);

            Assert.That(() => controller.View(5, null, null), Throws.InstanceOf<System.InvalidOperationException>());
            Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
        }

        // The task alerts dialog opens from the plan edit's state change when the plan's team redefines the step's approval workflow,
        // which no stand-in configures; here it runs on an edit's model that the test makes (a plan with a team, a step whose option
        // leads to the state asked for). Cancel draws the team's approval workflow again and closes; Confirm, with no task left
        // without an owner, closes and calls the edit back to change the plan's state.
        [Test]
        public void TheTaskAlertsDialogConfirmsBackToTheEditAndCancels()
        {
            var controller = new AnnualPurchasingPlanEditContinueWithTaskAlertsSupportController();
            var request = new Mock<HttpRequestBase>();
            request.Setup(r => r.Headers).Returns(new NameValueCollection());
            var response = new Mock<HttpResponseBase>();
            response.Setup(r => r.Output).Returns(new System.IO.StringWriter());
            var context = new Mock<HttpContextBase>();
            context.Setup(c => c.Request).Returns(request.Object);
            context.Setup(c => c.Response).Returns(response.Object);
            controller.ControllerContext = new ControllerContext(context.Object, new RouteData(), controller);
            var model = new AnnualPurchasingPlanEditModel(AnnualPurchasingPlanEditInitActionEnum.View, AnnualPurchasingPlanEditPerspectiveEnum.ViewAPP);
            model.CurrentAnnualPurchasingPlan.Value = new AnnualPurchasingPlanModel();
            model.CurrentAnnualPurchasingPlan.Value.Team.Value = new ProcedureTeamModel();
            model.CurrentAnnualPurchasingPlan.Value.Team.Value.Id.Value = 4;
            model.CurrentStep.Value = new StepMetaDataModel();
            var option = new StepMetaDataOptionModel();
            option.NextDocStateName.Value = "PUBLISHED";
            model.CurrentStep.Value.Options.Value = new StepMetaDataOptionModelValueNodeList();
            model.CurrentStep.Value.Options.Value.AddChildNode(new StepMetaDataOptionModelValueNode(option));
            model.ChangeDocStatePostbackArguments.Value = "PUBLISHED";
            model.AnnualPurchasingPlanTaskAlertsCallbackAction.Value = "DoChangeAppState";
            model.PPIId.Value = 4;
            controller.Model = model;

            var canceled = controller.Cancel() as ContentResult;
            var confirmed = controller.Confirm() as ContentResult;

            Assert.That(canceled.Content, Is.EqualTo("<script>window.close();</script>"));
            StringAssert.Contains("/App/AnnualPurchasingPlanEdit/DoChangeAppState", confirmed.Content);
            StringAssert.Contains("State=OK", confirmed.Content);
        }

        // A plan saved through its edit is listed by the management's quick search for a word of its mission; a search for another word
        // lists none (the grid shows no mission: a row shows its year cell).
        [Test]
        public void TheManagementFindsASavedPlanByAWordOfItsMission()
        {
            string page;
            SavePlan(NewPlan(out page), "Lighthouse renewal plan");
            HttpStatusCode status;

            StringAssert.Contains("grdResultList_tdYearCol_spnSpanYear_0", WebApplication.Get(QuickSearch + "lighthouse", out status));
            StringAssert.DoesNotContain("grdResultList_tdYearCol_spnSpanYear_0", WebApplication.Get(QuickSearch + "zeppelin", out status));
        }

        // A plan saved through its edit (a new plan is a draft) is listed by the management's Draft folder.
        [Test]
        public void TheDraftFolderListsAPlanJustSaved()
        {
            string page;
            SavePlan(NewPlan(out page), "Draft harbour plan");
            HttpStatusCode status;
            StringAssert.Contains("grdResultList_tdYearCol_spnSpanYear_0", WebApplication.Get("App/AnnualPurchasingPlanManagement/Folder?folderName=Draft", out status));
        }

        // A plan saved through its edit is published: the publishing progress shows, its poll (as the page polls it) opens the plan in
        // View, published, and the plan is kept where the Community App backend keeps the supplier plans: part 004's public search of
        // the year and entity finds it, and its row opens it in the public View.
        [Test]
        public void APlanPublishedOpensPublishedAndShowsInThePublicView()
        {
            HttpStatusCode status;
            string page, key = NewPlan(out page), mission = "Public harbour plan " + System.Guid.NewGuid().ToString("N");
            long id = SavePlan(key, mission);

            string published = WebApplication.Post("App/AnnualPurchasingPlanEdit/PublishPurchasingPlan", "__ModelKey=" + key, out status);
            StringAssert.Contains("BlockMessageWithImage('BusinessLine.App.AnnualPurchasingPlanMessages.Publishing'", published);
            string poll = Regex.Match(published, "/(App/AnnualPurchasingPlanEdit/CheckIfPublishAppHasFinished[^']*)").Groups[1].Value;
            StringAssert.Contains("window.location.href = '/App/AnnualPurchasingPlanEdit/View?Id=" + id + "'", WebApplication.Get(poll, out status));
            StringAssert.Contains(">PUBLISHED</span>", WebApplication.Get("App/AnnualPurchasingPlanEdit/View?Id=" + id, out status));

            string publicView = PublicView(mission);
            StringAssert.Contains(mission, publicView);
            StringAssert.Contains(">PUBLISHED</span>", publicView);
        }

        // The acquisitions' Excel "Export" of a plan with none gives the workbook of the exported columns' header; filled in with a row
        // an acquisition and uploaded through the same menu's "Import" (the framework's upload keeps it in the archive as a temporary
        // file of the user), the edit checks it is there and creates the marketplace App service's import job, which reads it: one
        // acquisition a row is added to the plan and listed when the edit opens it again, and the row whose total value is no number
        // is marked with import errors and reported in the edit's import errors dialog. A file not named as a workbook is refused
        // with the screen's message.
        [Test]
        public void AnExportedWorkbookFilledInAndImportedAddsAnAcquisitionARowAndReportsTheRowItCannotRead()
        {
            HttpStatusCode status;
            long id = SavePlan(NewPlan(out string page), "Mission " + System.Guid.NewGuid().ToString("N"));
            page = System.Net.WebUtility.HtmlDecode(WebApplication.Get("App/AnnualPurchasingPlanEdit/Update?id=" + id, out status)).Replace("'+'", "");
            string job = WebApplication.Post(Regex.Match(page, "id=\"exportAcquistionsLink\" onclick=\"[^\"]*f\\.action='/([^']*)'").Groups[1].Value, "__ModelKey=" + ModelKey(page), out status);
            string link = Regex.Match(WebApplication.Get(Regex.Match(job, "WaitForActionToComplete\\('/([^']*)'\\)").Groups[1].Value, out status), "window.location.replace\\('([^']*)'\\)").Groups[1].Value;
            string[] header = WebApplication.Workbook(link).Split(',');
            var salt = header.ToDictionary(column => column, column => (object)null);
            var ploughs = new Dictionary<string, object>(salt);
            salt["Type"] = "Acquisition";
            salt["Description"] = "Road salt";
            salt["ExpectedDuration"] = 3;
            salt["ExpectedTotalValue"] = 1500.50;
            ploughs["Description"] = "Snow ploughs, two";
            ploughs["ExpectedTotalValue"] = "lots";
            var filled = new System.IO.MemoryStream();
            filled.SaveAs(new[] { salt, ploughs });

            string upload = WebApplication.Get(Regex.Match(page, "/(Documents/DocumentAlternateUpload/MultiInclude[^']*EntityType%3dAcquisitions)").Groups[1].Value, out status);
            string uploaded = WebApplication.PostFile("Documents/DocumentAlternateUpload/Upload", "__ModelKey=" + ModelKey(upload), "Acquisitions.xlsx", filled.ToArray(), out status);
            string check = WebApplication.Get(Regex.Match(uploaded, "'/(App/AnnualPurchasingPlanEdit/ImportExcelFile[^']*)'").Groups[1].Value, out status);
            string import = WebApplication.Get(Regex.Match(check, "'/(App/AnnualPurchasingPlanEdit/CheckImportExcel[^']*)'").Groups[1].Value, out status);
            string started = WebApplication.Get(Regex.Match(import, "'/(App/AnnualPurchasingPlanEdit/ImportNAExcel[^']*)'").Groups[1].Value, out status);
            StringAssert.Contains("window.location.href = '/App/AnnualPurchasingPlanEdit/Update?Id=" + id + "'", started);

            string reopened = WebApplication.Get("App/AnnualPurchasingPlanEdit/Update?Id=" + id, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), reopened);
            StringAssert.Contains("Planned acquisitions (2)", reopened);
            StringAssert.Contains("Road salt", reopened);
            StringAssert.Contains("Snow ploughs, two", reopened);
            StringAssert.Contains("id=\"imgGridAcqSemaphoreRed_1\"", reopened);
            StringAssert.Contains("mdboxImportingValidationDialog", reopened);
            StringAssert.Contains("Row 3: the value &quot;lots&quot; of ExpectedTotalValue cannot be read.", reopened);

            upload = WebApplication.Get(Regex.Match(page, "/(Documents/DocumentAlternateUpload/MultiInclude[^']*EntityType%3dAcquisitions)").Groups[1].Value, out status);
            uploaded = WebApplication.PostFile("Documents/DocumentAlternateUpload/Upload", "__ModelKey=" + ModelKey(upload), "Acquisitions.csv", filled.ToArray(), out status);
            string refused = WebApplication.Get(Regex.Match(uploaded, "'/(App/AnnualPurchasingPlanEdit/ImportExcelFile[^']*)'").Groups[1].Value, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), refused);
            StringAssert.Contains("OnlyExcelSupported", refused);
        }

        // "Relate with procedure" on an acquisition of the plan opened in View opens its dialog on the edit's model
        // (App/RelateWithProcedureSupport/Relate), whose search lists the procedures the business-line Tendering service keeps (a buyer
        // dossier saved through it) holding the words typed; the dossier's row selected and confirmed, the acquisition is related with it
        // through the marketplace App service and the dialog calls the edit back: its acquisitions list the dossier as the acquisition's
        // related procedure, as the plan opened again does.
        [Test]
        public void AnAcquisitionRelatedWithAProcedureThroughItsDialogShowsItAsItsRelatedProcedure()
        {
            HttpStatusCode status;
            string reference = "WR-" + System.Guid.NewGuid().ToString("N");
            using (var client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                client.SaveProcedure(new AlneDex.BLTemplate.Services.Contracts.Tendering.SaveProcedureRequestMessage(new Fenlalio.CommonLibrary.SOA.RequestMessageInfo { UserCode = "user1", CompanyCode = "company1", LanguageCode = "en" })
                {
                    Dossier = new AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierDataContract { Reference = reference, Name = "Winter roads" },
                });
            string key = NewPlan(out string page);
            long id = SavePlan(key, "Mission " + System.Guid.NewGuid().ToString("N"));
            WebApplication.Get("App/AddAcquisitionSupport/CreateACQ?__ModelKey=" + key, out status);
            WebApplication.Post("App/AddAcquisitionSupport/SaveAcquisition", "__ModelKey=" + key + "&txaDescription=Road+salt", out status);
            page = System.Net.WebUtility.HtmlDecode(WebApplication.Get("App/AnnualPurchasingPlanEdit/View?id=" + id, out status)).Replace("'+'", "");
            key = ModelKey(page);
            string opened = WebApplication.Post("App/AnnualPurchasingPlanEdit/OpenRelateWithAcquisition", "__ModelKey=" + key + "&acquisitionId=" +
                Regex.Match(page, "OpenRelateWithAcquisition\\?acquisitionId=(\\d+)").Groups[1].Value, out status);
            string dialog = WebApplication.Get(Regex.Match(opened.Replace("'+'", ""), "/(App/RelateWithProcedureSupport/Relate[^']*)").Groups[1].Value, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), dialog);
            StringAssert.Contains("txtRelateWithProcedureSearchTextBox", dialog);

            string found = WebApplication.Post("App/RelateWithProcedureSupport/SearchRelatedProcedures", "__ModelKey=" + key + "&txtRelateWithProcedureSearchTextBox=" + reference, out status);
            StringAssert.Contains("Procedures (1)", found);
            StringAssert.Contains(reference, found);
            WebApplication.Get("App/RelateWithProcedureSupport/UpdateSelectedRelatedProcedures?__ModelKey=" + key + "&id=" +
                Regex.Match(System.Net.WebUtility.HtmlDecode(found).Replace("'+'", ""), "UpdateSelectedRelatedProcedures\\?id=(\\d+)").Groups[1].Value, out status);
            string confirmed = WebApplication.Post("App/RelateWithProcedureSupport/ConfirmRelation", "__ModelKey=" + key, out status);
            StringAssert.Contains("/App/AnnualPurchasingPlanEdit/AfterSaveAcquisition?mkey=" + key + "&UpdateApp=True", confirmed);

            StringAssert.Contains(reference, WebApplication.Get("App/AnnualPurchasingPlanEdit/AfterSaveAcquisition?mkey=" + key + "&UpdateApp=True", out status));
            StringAssert.Contains(reference, WebApplication.Get("App/AnnualPurchasingPlanEdit/View?id=" + id, out status));
        }

        private static string NewPlan(out string page)
        {
            HttpStatusCode status;
            page = WebApplication.Get("App/AnnualPurchasingPlanEdit/Create", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            return ModelKey(page);
        }

        // Saves the plan of the edit's model with the mission given; answers the id under which the edit opens it again (none: 0).
        private static long SavePlan(string key, string mission)
        {
            HttpStatusCode status;
            string answer = WebApplication.Post("App/AnnualPurchasingPlanEdit/SavePurchasingPlan", "__ModelKey=" + key + "&selYearCombo=" + (System.DateTime.Now.Year + 1) + "&txaMissionVision=" + System.Uri.EscapeDataString(mission), out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), answer);
            for (long id = 1; id <= 200; id++)
                if (WebApplication.Get("App/AnnualPurchasingPlanEdit/View?id=" + id, out status).Contains(mission))
                    return id;
            return 0;
        }

        private static string ModelKey(string page)
        {
            return Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
        }

        // "Export all" on a plan with an acquisition, as its script goes: the exporting block shows, its poll (the marketplace App
        // stand-in's job, finished) sends the browser to the file's link: a workbook of the archive holding the plan's acquisition.
        [Test]
        public void ThePlanEditsExportAllAnswersAFileHoldingItsAcquisition()
        {
            HttpStatusCode status;
            string page, key = NewPlan(out page);
            SavePlan(key, "Mission " + System.Guid.NewGuid().ToString("N"));
            WebApplication.Get("App/AddAcquisitionSupport/CreateACQ?__ModelKey=" + key, out status);
            WebApplication.Post("App/AddAcquisitionSupport/SaveAcquisition", "__ModelKey=" + key + "&txaDescription=Harbour+cranes", out status);

            string job = WebApplication.Get("App/AnnualPurchasingPlanEdit/ExportAll?__ModelKey=" + key, out status);
            StringAssert.Contains("BlockMessageWithImage('BusinessLine.App.AnnualPurchasingPlanMessages.Exporting'", job);
            string finished = WebApplication.Get(Regex.Match(job, "WaitForActionToComplete\\('/([^']*)'\\)").Groups[1].Value, out status);
            string link = Regex.Match(finished, "window.location.replace\\('([^']*)'\\)").Groups[1].Value;
            StringAssert.Contains("RetrieveFile.aspx", link);
            StringAssert.Contains("Acquisition,Harbour cranes,", WebApplication.Workbook(link));
        }

        // "Delete", then "Confirm", on a draft plan: the edit goes to the management, which no longer lists the plan, and the plan no
        // longer opens by its id.
        [Test]
        public void ADraftPlanDeletedIsNoLongerListedNorOpened()
        {
            HttpStatusCode status;
            string page, mission = "Doomed" + System.Guid.NewGuid().ToString("N");
            long id = SavePlan(NewPlan(out page), mission + " plan");
            string key = ModelKey(WebApplication.Get("App/AnnualPurchasingPlanEdit/Update?Id=" + id, out status));

            StringAssert.Contains("mdboxDeletePAAConfirmDialog", WebApplication.Post("App/AnnualPurchasingPlanEdit/DeletePurchasingPlan", "__ModelKey=" + key, out status));
            string deleted = WebApplication.Post("App/AnnualPurchasingPlanEdit/ConfirmDeletePAA", "__ModelKey=" + key, out status);

            StringAssert.Contains("/App/AnnualPurchasingPlanManagement/Index?Messages=BusinessLine.App.AnnualPurchasingPlanMessages.DeletedSuccessfully", deleted);
            StringAssert.DoesNotContain("grdResultList_tdYearCol_spnSpanYear_0", WebApplication.Get(QuickSearch + mission, out status));
            StringAssert.DoesNotContain(mission, WebApplication.Get("App/AnnualPurchasingPlanEdit/Update?Id=" + id, out status));
        }

        // "Modify" on a published plan: the edit goes to a new version of it (the same mission), whose "Previous versions" lists the
        // published plan; the management lists both.
        [Test]
        public void APublishedPlanModifiedOpensItsNewVersionWhichListsThePublishedOne()
        {
            HttpStatusCode status;
            string page, key = NewPlan(out page), mission = "Versioned" + System.Guid.NewGuid().ToString("N");
            long id = SavePlan(key, mission + " plan");
            string published = WebApplication.Post("App/AnnualPurchasingPlanEdit/PublishPurchasingPlan", "__ModelKey=" + key, out status);
            WebApplication.Get(Regex.Match(published, "/(App/AnnualPurchasingPlanEdit/CheckIfPublishAppHasFinished[^']*)").Groups[1].Value, out status);
            key = ModelKey(WebApplication.Get("App/AnnualPurchasingPlanEdit/View?Id=" + id, out status));

            string modified = WebApplication.Post("App/AnnualPurchasingPlanEdit/ModifyPurchasingPlan", "__ModelKey=" + key, out status);
            string version = Regex.Match(modified, "/App/AnnualPurchasingPlanEdit/Update\\?Id=(\\d+)").Groups[1].Value;
            Assert.That(version, Is.Not.Empty.And.Not.EqualTo(id.ToString()), modified);

            page = WebApplication.Get("App/AnnualPurchasingPlanEdit/Update?Id=" + version, out status);
            StringAssert.Contains("id=\"spnMissionandVisionDate_0\" style=\"text-overflow:ellipsis;overflow:hidden;white-space:nowrap;\">" + mission, page);
            StringAssert.Contains("grdResultList_tdYearCol_spnSpanYear_1", WebApplication.Get(QuickSearch + mission, out status));
        }

        private const string QuickSearch = "App/AnnualPurchasingPlanManagement/QuickSearchAjax?perspective=All&initAction=Index&displayAdvancedParams=false&allWords2Search=";

        // Part 004's public View of the published plan of the mission given, found by the public search of the year and entity (none:
        // an empty page).
        private static string PublicView(string mission)
        {
            HttpStatusCode status;
            string search = WebApplication.Get("App/AnnualPurchasingPlanManagementPublic/Index", out status);
            string grid = WebApplication.Post("App/AnnualPurchasingPlanManagementPublic/Search", "__ModelKey=" + ModelKey(search) + "&selYearSelect=" + (System.DateTime.Now.Year + 1) +
                "&selSearchForSelect=" + (int)AlneDex.Services.Community.Contracts.App.SupplierSearchForDataContract.Purchased + "&txtEntityBox=company1", out status);
            string publicView = "";
            foreach (System.Text.RegularExpressions.Match row in Regex.Matches(grid, "AnnualPurchasingPlanEditPublic/View&#39;\\+&#39;\\?id=&#39;\\+&#39;(\\d+)"))
                if (!publicView.Contains(mission))
                    publicView = WebApplication.Get("App/AnnualPurchasingPlanEditPublic/View?id=" + row.Groups[1].Value, out status);
            return publicView;
        }

        // A saved plan of the mission given opened in the edit (Update?id=, as the management's links open it): its page.
        private static string SavedPlan(string mission, out long id)
        {
            string page;
            id = SavePlan(NewPlan(out page), mission);
            HttpStatusCode status;
            page = WebApplication.Get("App/AnnualPurchasingPlanEdit/Update?id=" + id, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            return page;
        }

        // Opens the item's dialog from the edit's action given (AddAcquisition, AddNeed, or EditAcquisition or EditNeed with the row's id,
        // as its menu or its row's edit link posts it), saves the description given in the dialog and calls the edit back as the dialog's closing script does: the
        // grid the edit answers.
        private static string SaveItem(string key, string action, string description, long? id = null)
        {
            HttpStatusCode status;
            bool need = action.EndsWith("Need");
            string dialog = need ? "AddNeedSupport" : "AddAcquisitionSupport";
            string opened = WebApplication.Post("App/AnnualPurchasingPlanEdit/" + action + (id == null ? "" : "?id=" + id), "__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), opened);
            StringAssert.Contains(dialog + "/" + (need ? "CreateNeed" : "CreateACQ"), opened);
            string page = WebApplication.Get("App/" + dialog + "/" + (need ? "CreateNeed" : "CreateACQ") + "?__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            string saved = WebApplication.Post("App/" + dialog + "/" + (need ? "SaveNeed" : "SaveAcquisition"), "__ModelKey=" + key + "&txaDescription=" + System.Uri.EscapeDataString(description), out status);
            string callBack = "App/AnnualPurchasingPlanEdit/" + (need ? "AfterSaveNeed" : "AfterSaveAcquisition") + "?mkey=" + key + "&UpdateApp=True";
            StringAssert.Contains("/" + callBack, saved);
            return WebApplication.Get(callBack, out status);
        }

        // Steps 2 and 3 of a plan with no team show their options menus with the add options; a plan whose team grants the user no
        // writing (a plan kept with a team: the teams are kept by the marketplace backend, which no part ships, so it grants none)
        // shows no add or remove option.
        [Test]
        public void TheStepsMenusOfferAddingWhereThePlanGrantsWritingAndNothingToAUserItsTeamGrantsNone()
        {
            long id;
            string page = SavedPlan("Mission " + System.Guid.NewGuid().ToString("N"), out id);
            StringAssert.Contains("id=\"AddAcquisitionLink\"", page);
            StringAssert.Contains("id=\"AddNeedsLink\"", page);

            long teamPlan;
            using (var app = new AlneDex.BLTemplate.Services.Contracts.App.AppServiceClient())
                teamPlan = app.SaveAnnualPurchasingPlan(new AlneDex.BLTemplate.Services.Contracts.App.SaveAnnualPurchasingPlanRequestMessage(new Fenlalio.CommonLibrary.SOA.RequestMessageInfo { UserCode = "user1", CompanyCode = "company1", LanguageCode = "en" })
                {
                    SaveAnnualPurchasingPlan = new AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanDataContract { MissionVision = "Team plan", Team = new AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDataContract { Id = 7 } },
                }).SavedSaveAnnualPurchasingPlan.Id;
            HttpStatusCode status;
            page = WebApplication.Get("App/AnnualPurchasingPlanEdit/Update?id=" + teamPlan, out status);
            StringAssert.Contains("Team plan", page);
            foreach (string option in new[] { "AddAcquisitionLink", "RemoveAcquisitionLink", "AddNeedsLink", "RemoveNeedsLink" })
                StringAssert.DoesNotContain("id=\"" + option + "\"", page);
        }

        // The menus' AddAcquisition and AddNeed on a saved plan open the acquisition and need dialogs (the plan's relation, under which
        // its items are kept, is given to the new item).
        [Test]
        public void AddAcquisitionAndAddNeedOpenTheirDialogsOnASavedPlan()
        {
            long id;
            string key = ModelKey(SavedPlan("Mission " + System.Guid.NewGuid().ToString("N"), out id));
            HttpStatusCode status;
            foreach (string action in new[] { "AddAcquisition", "AddNeed" })
            {
                string opened = WebApplication.Post("App/AnnualPurchasingPlanEdit/" + action, "__ModelKey=" + key, out status);
                Assert.That(status, Is.EqualTo(HttpStatusCode.OK), opened);
                StringAssert.Contains(action == "AddNeed" ? "AddNeedSupport/CreateNeed" : "AddAcquisitionSupport/CreateACQ", opened);
            }
        }

        // Two acquisitions and two needs added to a saved plan through their dialogs are listed with their counts, the second of each
        // beside the first; the plan reopened lists them, and published, part 004's public View of it lists them.
        [Test]
        public void TwoAcquisitionsAndTwoNeedsAddedAreListedOnReopenAndInThePublishedPlan()
        {
            long id;
            string mission = "Mission " + System.Guid.NewGuid().ToString("N");
            string key = ModelKey(SavedPlan(mission, out id));
            SaveItem(key, "AddAcquisition", "Tractor tyres");
            StringAssert.Contains("Planned acquisitions (2)", SaveItem(key, "AddAcquisition", "Road salt"));
            SaveItem(key, "AddNeed", "Snow ploughs");
            StringAssert.Contains("Additional needs (2)", SaveItem(key, "AddNeed", "Gritting lorries"));

            HttpStatusCode status;
            string reopened = WebApplication.Get("App/AnnualPurchasingPlanEdit/Update?id=" + id, out status);
            StringAssert.Contains("Planned acquisitions (2)", reopened);
            StringAssert.Contains("Additional needs (2)", reopened);
            string published = WebApplication.Post("App/AnnualPurchasingPlanEdit/PublishPurchasingPlan", "__ModelKey=" + ModelKey(reopened), out status);
            WebApplication.Get(Regex.Match(published, "/(App/AnnualPurchasingPlanEdit/CheckIfPublishAppHasFinished[^']*)").Groups[1].Value, out status);
            string publicView = PublicView(mission);
            foreach (string description in new[] { "Tractor tyres", "Road salt", "Snow ploughs", "Gritting lorries" })
            {
                StringAssert.Contains(description, reopened);
                StringAssert.Contains(description, publicView);
            }
        }

        // An acquisition and a need opened from their rows' edit links (shown for a plan being drafted) and saved with another
        // description are listed with it; an acquisition selected and removed (Remove, then the dialog's confirmation) is gone, the
        // other stays.
        [Test]
        public void AnAcquisitionAndANeedEditedShowTheirNewDescriptionAndOneRemovedIsGone()
        {
            long id;
            string key = ModelKey(SavedPlan("Mission " + System.Guid.NewGuid().ToString("N"), out id));
            SaveItem(key, "AddAcquisition", "Tractor tyres");
            string grid = SaveItem(key, "AddAcquisition", "Road salt");
            string need = SaveItem(key, "AddNeed", "Snow ploughs");
            MatchCollection acquisitions = Regex.Matches(grid, "EditAcquisition&#39;\\+&#39;\\?id=&#39;\\+&#39;(\\d+)");
            long salt = long.Parse(acquisitions[1].Groups[1].Value);

            StringAssert.Contains("Winter tractor tyres", SaveItem(key, "EditAcquisition", "Winter tractor tyres", long.Parse(acquisitions[0].Groups[1].Value)));
            StringAssert.Contains("Gritting lorries", SaveItem(key, "EditNeed", "Gritting lorries", long.Parse(Regex.Match(need, "EditNeed&#39;\\+&#39;\\?id=&#39;\\+&#39;(\\d+)").Groups[1].Value)));

            HttpStatusCode status;
            WebApplication.Post("App/AnnualPurchasingPlanEdit/UpdateSelectedAcquisitions?id=" + salt + "&value=true", "__ModelKey=" + key, out status);
            StringAssert.Contains("mdboxConfirmDialog", WebApplication.Post("App/AnnualPurchasingPlanEdit/RemoveAcquisition", "__ModelKey=" + key, out status));
            string removed = WebApplication.Post("App/AnnualPurchasingPlanEdit/ConfirmRemoveAquisionNeed", "__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), removed);
            StringAssert.Contains("Planned acquisitions (1)", removed);
            StringAssert.Contains("Winter tractor tyres", removed);
            StringAssert.DoesNotContain("Road salt", removed);
        }
    }
}
