namespace AlneDex.Tests.BLTemplateMvc
{
    using System.Collections.Specialized;
    using System.Net;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    using AlneDex.BLTemplate.Mvc.App.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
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
    }
}
