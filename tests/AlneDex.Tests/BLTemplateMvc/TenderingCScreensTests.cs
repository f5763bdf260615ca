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
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Moq;
    using NUnit.Framework;

    // Part 024's Tendering screens C in the web application (stubs/WebHost), the business-line services in stubs/ServiceHost.
    [TestFixture]
    public class TenderingCScreensTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        // The procedure choice (its own actions open it; the business-line Tendering service's plain stand-in offers no procedure):
        // both its grids show their headers and no row, and choosing with no procedure selected switches nothing and warns.
        [Test]
        public void TheProcedureChoiceOpensWithNoProcedureAndWarnsWhenNoneIsSelected()
        {
            HttpStatusCode status;
            var cookies = new CookieContainer();
            string body = WebApplication.Get("Tendering/ChooseProcedureEdit/Index", cookies, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"grdGrdProceduresAvailable\"", body);
            StringAssert.Contains("id=\"grdGrdProceduresBlocked\"", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Post("Tendering/ChooseProcedureEdit/SelectTheProcedureToUse", "__ModelKey=" + key, cookies, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("ChooseProcedureProfileSwitchUNSuccessfully", body);
        }

        // The settings change of an amendment, opened as the procedure edit's amendment opens it (on its stored model): it shows the
        // amendment's settings with its Confirm and Cancel; Confirm refuses the publicity option left empty with its message, and
        // Cancel closes it, sending the procedure edit back to its call-back of the changed settings.
        [Test]
        public void TheAmendmentSettingsChangeRefusesItsRequiredOptionAndCancelsBackToTheProcedureEdit()
        {
            TenderingPScreensTests.LoadTheCompanyReference();
            HttpStatusCode status;
            var cookies = new CookieContainer();
            string body = WebApplication.Get("Tendering/ProcedureEdit/Amendment?docUniqueIdentifier=DOS-1&pPI=PPI-1&requestDocUniqueName=ProcedureRequest", cookies, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Get("Tendering/ChangeRequestSettingsForAmendmentSupport/Update?mkey=" + key, cookies, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("/Tendering/ChangeRequestSettingsForAmendmentSupport/Confirm", body);
            string token = Regex.Match(body, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;
            string form = "__ModelKey=" + key + "&__RequestVerificationToken=" + WebUtility.UrlEncode(token);

            body = WebApplication.Post("Tendering/ChangeRequestSettingsForAmendmentSupport/Confirm", form, cookies, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("The field rdbgOnlyPublicityOptionsA is required", body);

            body = WebApplication.Post("Tendering/ChangeRequestSettingsForAmendmentSupport/Cancel", form, cookies, out status);
            StringAssert.Contains("/Tendering/ProcedureEdit/AfterChangeAmendmentSettings", body);
            StringAssert.Contains("window.close()", body);
        }

        // The amendment settings' budget origin tick and publicity option, sent without the procedure edit's stored model (no model
        // key): the dialog closes, writing nothing.
        [Test]
        public void TheAmendmentSettingsTicksCloseWithoutTheProcedureEditModel()
        {
            HttpStatusCode status;
            string body = WebApplication.Post("Tendering/ChangeRequestSettingsForAmendmentSupport/BudgetOriginSFPCheckChanged", "budgetOriginSFPCheckValue=true", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);

            body = WebApplication.Get("Tendering/ChangeRequestSettingsForAmendmentSupport/OnlyPublicityAmendmentChanged?value=true", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
        }

        // The replies list of a comparative analysis: its init operation (the business-line Tendering service's plain stand-in)
        // gives no reply options, and the page shows its options grid empty.
        [Test]
        public void TheComparativeAnalysisRepliesListOpensWithItsEmptyOptionsGrid()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/ComparativeAnalysisRepliesList/View?requestUniqueIdentifier=R1&comparativeAnalysisUniqueIdentifier=CA1&lotUniqueIdentifier=L1", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"frmMainForm\"", body);
            StringAssert.Contains("grdOptionsP2Gen", body);
            StringAssert.DoesNotContain("spnReference_0", body);
        }

        // The contract notice view of a notice that the backend's stand-in does not know (its init answers the notice asked for, open
        // to all, with no setting and no list filled): it opens on its empty notice, the request's reference not available and no
        // evaluation or questionnaire section offered.
        [Test]
        public void TheContractNoticeViewOpensOnItsEmptyNotice()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/ContractNoticeView/Index?notice=41", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<span id=\"spnNAGen\" title=\"N/A\">N/A</span>", body);
            StringAssert.Contains("href=\"#ContractDocuments\"", body);
            StringAssert.DoesNotContain("href=\"#Evaluation\"", body);
            StringAssert.DoesNotContain("href=\"#Questionnaire\"", body);
        }

        // The contract notice view of a notice whose init leaves the award information flag unset: it opens, its award rows hidden.
        [Test]
        public void TheContractNoticeViewOpensWithTheAwardInformationFlagUnset()
        {
            var controller = InRequest(new NoticeViewWithoutAwardFlag(), new NameValueCollection(), new System.IO.StringWriter());

            Assert.That(controller.Index("41", null, null), Is.InstanceOf<ViewResult>());
            string form = RenderedForm(controller);

            StringAssert.Contains("id=\"frmMainForm\"", form);
            StringAssert.DoesNotContain("id=\"trAwardAnchorRow\"", form);
            StringAssert.DoesNotContain("id=\"trAwardInformationRow\"", form);
        }

        // The contract notice view, its init answered with the award information flag unset.
        private sealed class NoticeViewWithoutAwardFlag : ContractNoticeViewController
        {
            protected override void FillModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitContractNoticeViewModelResponseMessage resp)
            {
                resp.DisplayAwardInformation = null;
                base.FillModel(resp);
            }
        }

        // On the notice view's stored model, the documents grid's paging shows the page asked for of the notice's (empty) documents
        // list, with its paginator.
        [Test]
        public void TheContractNoticeViewDocumentsGridPagesOnItsStoredModel()
        {
            HttpStatusCode status;
            var cookies = new CookieContainer();
            string body = WebApplication.Get("Tendering/ContractNoticeView/Index?notice=41", cookies, out status);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Post("Tendering/ContractNoticeView/GridDocumentListGoToPage", "__ModelKey=" + key + "&startIdx=0&endIdx=10&pageNumber=1", cookies, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.StartsWith("<div id=\"grdGridDocumentList\">", body.Trim());
            StringAssert.Contains("<div class=\"Paginator\">", body);
        }

        // The notice view's print, on its stored model: the notice is rendered as a PDF, named after the notice, and handed to the
        // archive (part 021, through the FTP server of the shared working folder) as a temporary file of the user and company; the
        // documents service's plain stand-in gives no document for it, so the page sends the browser nowhere.
        [Test]
        public void TheContractNoticeViewPrintHandsTheNoticeAsAPdfToTheArchive()
        {
            string notice = new System.Random().Next(100000, 999999).ToString();
            HttpStatusCode status;
            var cookies = new CookieContainer();
            string body = WebApplication.Get("Tendering/ContractNoticeView/Index?notice=" + notice, cookies, out status);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            System.IO.Directory.CreateDirectory("/tmp/alnedex-archive/MagicBucket");
            var ftp = new AlneDex.Tests.ServicesArchive.FtpServer("/tmp/alnedex-archive") { UploadFolder = "MagicBucket" };
            ftp.Start();
            try
            {
                body = WebApplication.Get("Tendering/ContractNoticeView/Print?__ModelKey=" + key, cookies, out status);
            }
            finally
            {
                ftp.Stop();
            }

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Is.Empty);
            var factory = new System.ServiceModel.ChannelFactory<AlneDex.Services.Archive.IArchiveService>("Archive");
            try
            {
                byte[] pdf = factory.CreateChannel().RetrieveTempFileData(notice + ".pdf", "user1", "company1");
                Assert.That(System.Text.Encoding.ASCII.GetString(pdf, 0, 4), Is.EqualTo("%PDF"));
            }
            finally
            {
                factory.Abort();
            }
        }

        // The notice view's download of all its documents, on its stored model: the documents' zip is named after the notice's request
        // and asked of the documents service, whose plain stand-in gives none, so the page sends the browser nowhere.
        [Test]
        public void TheContractNoticeViewDownloadOfAllDocumentsAsksForTheZipOfTheNoticesRequest()
        {
            HttpStatusCode status;
            var cookies = new CookieContainer();
            string body = WebApplication.Get("Tendering/ContractNoticeView/Index?notice=41", cookies, out status);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Get("Tendering/ContractNoticeView/DownloadAllDocs?__ModelKey=" + key, cookies, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Is.Empty);
        }

        // The notice view of a notice without an e-auction request builds its auction's extra time choice, and its last minutes row
        // stays hidden.
        [Test]
        public void TheContractNoticeViewOfANoticeWithoutAnEAuctionRequestBuildsItsElements()
        {
            var controller = InRequest(new ContractNoticeViewController(), new NameValueCollection());
            controller.Model = NoticeView();

            controller.InitializeAllowAutomaticExtraTime_FieldElement();
            controller.InitializeExtraTimeLastMinutesStartPeriod_ContainerElement();

            var row = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow)typeof(ContractNoticeViewController).GetField("_trExtraTimeLastMinutesStartPeriod_Container", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(controller);
            Assert.That(row.IsVisible.Value, Is.False);
        }

        // The reply assessment change dialog, opened from another screen than the comparative evaluation, shows its second message; its
        // Confirm closes it and calls back the action of the screen that opened it, on that screen's model.
        [Test]
        public void TheReplyAssessmentChangeConfirmCallsBackItsOpener()
        {
            HttpStatusCode status;
            var cookies = new CookieContainer();
            string body = WebApplication.Get("Tendering/ChangeReplyAssessment/Index?callBackControllerName=ProcedureInboxEdit&callBackModelKey=MK1&callBackMethodName=OnChangeReplyAssessment", cookies, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("BusinessLine.Tendering.TenderingMessages.ChangeReplyAssessmentMessage2", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
            string token = Regex.Match(body, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;

            body = WebApplication.Post("Tendering/ChangeReplyAssessment/Confirm", "__ModelKey=" + key + "&__RequestVerificationToken=" + WebUtility.UrlEncode(token), cookies, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("f.action='/Tendering/ProcedureInboxEdit/OnChangeReplyAssessment?mkey=MK1'", body);
            StringAssert.Contains("window.close()", body);
        }

        // The comparative evaluation management: a quick search with words typed keeps the words and shows the marketplace search's
        // empty result (the plain stand-in finds no evaluation).
        [Test]
        public void TheComparativeEvaluationQuickSearchKeepsTheWordsAndListsNoEvaluation()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/ComparativeEvaluationManagement/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Search for Comparative Evaluation", body);

            body = WebApplication.Get("Tendering/ComparativeEvaluationManagement/QuickSearchAjax?perspective=Default&initAction=Index&allWords2Search=evaluation&displayAdvancedParams=false", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("grdResultList_thStateCol", body);
            StringAssert.Contains("SEARCH RESULTS FOR &#39;evaluation&#39;", body);
            StringAssert.DoesNotContain("grdResultList_tdNameCol_spnMatchingResultName_0", body);
        }

        // Its folders order the search as the screen says: the last modified evaluations by their last change, the newest first, and
        // all the evaluations by their code.
        [Test]
        public void TheComparativeEvaluationFoldersOrderTheSearchByTheirOwnOrder()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/ComparativeEvaluationManagement/Index", out status);
            StringAssert.Contains("&amp;OrderParam=&#39;+&#39;LastModifiedDateDesc&#39;", body);

            body = WebApplication.Get("Tendering/ComparativeEvaluationManagement/Folder?folderName=AllComparativeEvaluations&folderCode=Folder", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("&amp;OrderParam=&#39;+&#39;CodeAsc&#39;", body);
        }

        // The comparative analysis management: it opens on its result grid, and a quick search with words typed keeps the words and
        // shows the marketplace search's empty result (the plain stand-in finds no analysis).
        [Test]
        public void TheComparativeAnalysisQuickSearchKeepsTheWordsAndListsNoAnalysis()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/ComparativeAnalysisManagement/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("grdResultList_thNameCol", body);

            body = WebApplication.Get("Tendering/ComparativeAnalysisManagement/QuickSearchAjax?perspective=Default&allWords2Search=analysis&displayAdvancedParams=false", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("SEARCH RESULTS FOR &#39;analysis&#39;", body);
            StringAssert.DoesNotContain("spnMatchingResultName_0", body);
        }

        // Its perspectives order the search as the screen says: the last modified analyses (the one it opens on) by their last change,
        // the newest first, all the analyses in the search's own order.
        [Test]
        public void TheComparativeAnalysisPerspectivesOrderTheSearchByTheirOwnOrder()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/ComparativeAnalysisManagement/Index", out status);
            StringAssert.Contains("&amp;OrderParam=&#39;+&#39;ModifiedDesc&#39;", body);

            body = WebApplication.Get("Tendering/ComparativeAnalysisManagement/Index?perspective=AllComparativeAnalysiss", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("&amp;OrderParam=&#39;+&#39;All&#39;", body);
        }

        // A folder of its folder bar, opened by its link on the page's stored model, shows its folders with the one asked for selected
        // and orders the search its own way.
        [Test]
        public void TheComparativeAnalysisFolderLinkOpensTheFolderAsked()
        {
            HttpStatusCode status;
            var cookies = new CookieContainer();
            string body = WebApplication.Get("Tendering/ComparativeAnalysisManagement/Index", cookies, out status);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Get("Tendering/ComparativeAnalysisManagement/Folder?folderName=AllComparativeAnalysiss&folderCode=Folder&__ModelKey=" + key, cookies, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<li class=\"Selected\"><a href=\"/Tendering/ComparativeAnalysisManagement/Folder?folderName=AllComparativeAnalysiss&amp;folderCode=Folder\">", body);
            StringAssert.Contains("&amp;OrderParam=&#39;+&#39;All&#39;", body);
        }

        // The contract notice management opens on its result grid's columns and its last modified folder; a quick search keeps the words
        // and shows the business-line Tendering service's empty result (the plain stand-in finds no notice).
        [Test]
        public void TheContractNoticeQuickSearchKeepsTheWordsAndListsNoNotice()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/ContractNoticeManagement/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("grdResultList_thRequestReference", body);
            StringAssert.Contains("class=\"Selected\"><a href=\"/Tendering/ContractNoticeManagement/Folder?folderName=LastModifiedContractNotices", body);

            body = WebApplication.Get("Tendering/ContractNoticeManagement/QuickSearchAjax?perspective=Default&allWords2Search=notice&displayAdvancedParams=false", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("SEARCH RESULTS FOR &#39;notice&#39;", body);
            StringAssert.DoesNotContain("soMatchingResultStarred_0", body);
        }

        // Its advanced search keeps the criteria typed in the advanced panel, and a folder opens selected.
        [Test]
        public void TheContractNoticeAdvancedSearchKeepsItsCriteriaAndAFolderOpensSelected()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/ContractNoticeManagement/AdvancedSearchAjax?perspective=Default&requestReference=REF-1&requestName=Bridge&displayAdvancedParams=true", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("name=\"txtRequestReference\" maxlength=\"100\" value=\"REF-1\"", body);
            StringAssert.Contains("name=\"txtRequestName\" maxlength=\"100\" value=\"Bridge\"", body);

            body = WebApplication.Get("Tendering/ContractNoticeManagement/Folder?folderName=Favorite&folderCode=Folder", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("class=\"Selected\"><a href=\"/Tendering/ContractNoticeManagement/Folder?folderName=Favorite", body);
        }

        // The company creation without responsible opens on a new company (the business-line Tendering stand-in's init); its Save with
        // every field left empty is refused with the screen's own messages, and the dialog stays open.
        [Test]
        public void TheCompanyCreationSaveIsRefusedWhileItsRequiredFieldsAreEmpty()
        {
            HttpStatusCode status;
            var cookies = new CookieContainer();
            string body = WebApplication.Get("Tendering/CompanyCreateWithoutResponsible/Create", cookies, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("name=\"txtCompanyVat\"", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
            string token = Regex.Match(body, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;

            body = WebApplication.Post("Tendering/CompanyCreateWithoutResponsible/Save", "__ModelKey=" + key + "&__RequestVerificationToken=" + WebUtility.UrlEncode(token), cookies, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Name is mandatory.", body);
            StringAssert.Contains("Type of Document is mandatory.", body);
            StringAssert.DoesNotContain("window.close()", body);
        }

        // The company creation's location autocomplete gives each row's code and name spans (and their nodes) ids of their own.
        [Test]
        public void TheCompanyCreationLocationAutocompleteRowsHaveIdsOfTheirOwn()
        {
            var controller = new CompanyCreateWithoutResponsibleController();
            var rows = new[] { new Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModel(), new Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModel() }.Select(location => new Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNode(location)).ToList();
            var codes = rows.Select((row, i) => controller.InitializeLocationElement1AutoCompleteLocationItemLocationCodeElement(null, row, i).Id);
            var names = rows.Select((row, i) => controller.InitializeLocationElement1AutoCompleteLocationItemLocationNameElement(null, row, i).Id);
            Assert.That(codes.Concat(names).Distinct().Count(), Is.EqualTo(4));
        }

        // The reply assessment dialog of the inbox's envelopes opens on the inbox's stored model (its key as the inbox's links pass it),
        // keeps the envelope's and phase's arguments for its call back, and includes the reply assessment change.
        [Test]
        public void TheEnvelopeReplyAssessmentDialogOpensOnTheInboxModel()
        {
            HttpStatusCode status;
            var cookies = new CookieContainer();
            string body = WebApplication.Get("Tendering/ProcedureInboxEdit/View?perspective=PhasesView&docUniqueIdentifier=InboxP1&phaseId=7", cookies, out status);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Get("Tendering/ChangeReplyAssessmentEnvelopeSupport/Index?mkey=" + key + "&envelopeId=11&envelopeIndex=0&phaseId=7&phaseIndex=0&assessmentState=Accepted&callBackAction=OnChangeReplyAssessment", cookies, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("You are changing the assessment of some replies", body);
            StringAssert.Contains("BusinessLine.Tendering.TenderingMessages.ChangeReplyAssessmentMessage2", body);
            StringAssert.Contains("f.action=&#39;/Tendering/ChangeReplyAssessment/Confirm&#39;", body);

            // Without the inbox's stored model (a key nobody stored) it closes itself.
            body = WebApplication.Get("Tendering/ChangeReplyAssessmentEnvelopeSupport/Index?mkey=0123abcd&envelopeId=11&assessmentState=Accepted", cookies, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
            StringAssert.DoesNotContain("incChangeReplyAssessment", body);
        }

        // The reply assessment change hosted in its own dialog works on the comparative evaluation edit's stored model; the edit screen
        // is not in the build, so no such model is kept: with a key nobody stored, the dialog closes itself and includes nothing.
        [Test]
        public void TheReplyAssessmentSupportDialogClosesItselfWithoutTheEvaluationModel()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/ChangeReplyAssessmentSupport/Index?mkey=0123abcd", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
            StringAssert.DoesNotContain("incChangeReplyAssessment", body);
        }

        // The contract company selection opened for an invitation: it runs its company search (the Community Interests service's
        // plain stand-in finds no company) and shows its companies grid without a row; adding companies with none selected is
        // refused with the screen's own message.
        [Test]
        public void TheContractCompanySelectionSearchListsNoCompanyAndRefusesAnEmptySelection()
        {
            HttpStatusCode status;
            var cookies = new CookieContainer();
            string body = WebApplication.Post("Tendering/ContractCompanySelection/CompanyInvitationSearch", "pPI=P1&supplierBusinessCardName=RequestViewBusinessCard&canShowEvaluationColumn=false", cookies, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"grdCompaniesMatchingResults\"", body);
            StringAssert.DoesNotContain("grdCompaniesMatchingResults_chkCheck_0", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
            string token = Regex.Match(body, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;

            // The search button's own request: the grid is drawn again, still without a row.
            body = WebApplication.Get("Tendering/ContractCompanySelection/SearchCompanies?allWords2Search=Acme&__ModelKey=" + key, cookies, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"grdCompaniesMatchingResults_thCompanyBusinessCardColumn\"", body);
            StringAssert.DoesNotContain("grdCompaniesMatchingResults_chkCheck_0", body);

            body = WebApplication.Post("Tendering/ContractCompanySelection/AddCompanies", "__ModelKey=" + key + "&grdCompaniesMatchingResultsSelection=&__RequestVerificationToken=" + WebUtility.UrlEncode(token), cookies, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("BusinessLine.Tendering.TenderingMessages.BuyerDossierWorkAreaSelectCompany", body);
            StringAssert.DoesNotContain("window.close()", body);
        }

        // Opened to filter on the contracting companies, the selection searches only among the account companies of the user's
        // company; the Marketplace CRM service's plain stand-in gives none, so the search is not run and the screen says so.
        [Test]
        public void TheContractCompanySelectionFilterSaysTheCompanyHasNoContractingCompanies()
        {
            HttpStatusCode status;
            var cookies = new CookieContainer();
            string body = WebApplication.Post("Tendering/ContractCompanySelection/Filter", "", cookies, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Get("Tendering/ContractCompanySelection/SearchCompanies?allWords2Search=Acme&__ModelKey=" + key, cookies, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("BusinessLine.Tendering.TenderingMessages.ContractCompanyNoContractingCompaniesAssociatedToTheCurrentCompany", body);
        }

        // The reply assessment change of an award works on the award edit's model (its screen is out of the build): without it, it
        // closes; on it, Index keeps the reply analysis, lot and chosen state for the change it includes, a state left out keeping the
        // one it had. Under a credits rule on Index, a company without the credits is refused with the insufficient-credits message
        // and nothing is kept.
        [Test]
        public void TheAwardReplyAssessmentChangeKeepsItsArgumentsOnTheAwardEdit()
        {
            HttpStatusCode status;
            StringAssert.Contains("window.close()", WebApplication.Get("Tendering/ChangeReplyAssessmentAwardSupport/Index?replyAnalysisIdentifier=RA1&lotIdentifier=L1", out status));

            var controller = InRequest(new ChangeReplyAssessmentAwardSupportController(), new NameValueCollection());
            controller.Model = new AwardEditModel(AwardEditInitActionEnum.Create, AwardEditPerspectiveEnum.CreateAward);
            Assert.That(controller.Index("RA1", "L1", AwardItemResultDataContract.AWARDED), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.ChangeReplyAssessmentArgs, Is.EquivalentTo(new Dictionary<string, string> { { "ReplyAnalysisIdentifier", "RA1" }, { "LotIdentifier", "L1" }, { "ChoosenAssessmentState", "AWARDED" } }));

            controller.Index("RA2", "L2", null);
            Assert.That(controller.Model.ChangeReplyAssessmentArgs, Is.EquivalentTo(new Dictionary<string, string> { { "ReplyAnalysisIdentifier", "RA2" }, { "LotIdentifier", "L2" }, { "ChoosenAssessmentState", "AWARDED" } }));

            var refused = InRequest(new ChangeReplyAssessmentAwardSupportController(), new NameValueCollection());
            refused.Model = new AwardEditModel(AwardEditInitActionEnum.Create, AwardEditPerspectiveEnum.CreateAward);
            CreditManagementHelper.SetCreditsRule("BusinessLine.Tendering.ChangeReplyAssessmentAward.ChangeReplyAssessmentAwardSupport.Index",
                CreditManagementHelper.CompanyCredits(refused.CurrentUserContext.CurrentCompanyCode) + 1);
            Assert.That(refused.Index("RA1", "L1", AwardItemResultDataContract.AWARDED), Is.InstanceOf<ViewResult>());
            Assert.That(refused.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
            Assert.That(refused.Model.ChangeReplyAssessmentArgs, Is.Null);
        }

        // The score change dialog works on the comparative analysis edit's model (its screen is out of the build): without it, it
        // closes; on it, Index shows the dialog and Confirm closes it, asking the edit to refresh its scores. Under a credits rule on
        // Confirm, a company without the credits is refused with the insufficient-credits message and the dialog stays.
        [Test]
        public void TheScoreChangeConfirmAsksTheComparativeAnalysisEditToRefreshItsScores()
        {
            HttpStatusCode status;
            StringAssert.Contains("window.close()", WebApplication.Get("Tendering/ChangeScoreSupport/Index?criteria=Price&analysisUniqueIdentifier=CA1", out status));
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK));

            var controller = InRequest(new ChangeScoreSupportController(), new NameValueCollection());
            controller.Model = new ComparativeAnalysisEditModel(ComparativeAnalysisEditInitActionEnum.Update, ComparativeAnalysisEditPerspectiveEnum.UpdateAnalysis);
            Assert.That(controller.Index("Price", "CA1"), Is.InstanceOf<ViewResult>());
            var confirmed = controller.Confirm(new FormCollection()) as ContentResult;
            Assert.That(confirmed, Is.Not.Null);
            StringAssert.Contains("/Tendering/ComparativeAnalysisEdit/RefreshScores", confirmed.Content);
            StringAssert.Contains("window.close()", confirmed.Content);

            var refused = InRequest(new ChangeScoreSupportController(), new NameValueCollection());
            refused.Model = new ComparativeAnalysisEditModel(ComparativeAnalysisEditInitActionEnum.Update, ComparativeAnalysisEditPerspectiveEnum.UpdateAnalysis);
            CreditManagementHelper.SetCreditsRule("BusinessLine.Tendering.ChangeScore.ChangeScoreSupport.Confirm",
                CreditManagementHelper.CompanyCredits(refused.CurrentUserContext.CurrentCompanyCode) + 1);
            Assert.That(refused.Confirm(new FormCollection()), Is.InstanceOf<ViewResult>());
            Assert.That(refused.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
        }

        // The e-auction copy dialog works on the auctions widget's model: without it, it closes; on it, Edit shows the widget's
        // auctions to choose from; copying with none chosen is refused with the dialog's warning, a chosen one goes to the business-line
        // Eauctions service, whose plain stand-in reports no success (the dialog shows its error and stays open); ordering by reference
        // puts the auctions in descending order, then, asked again, in ascending order.
        [Test]
        public void TheEAuctionCopyNeedsAChosenAuctionAndOrdersTheAuctionsByReference()
        {
            HttpStatusCode status;
            StringAssert.Contains("window.close()", WebApplication.Get("Tendering/CopyEAuctionSupportViewSupport/Edit", out status));

            // As for the budgets widget's refresh: an encoder set keeps Mono from reading the web configuration as this process's.
            System.Web.Util.HttpEncoder.Current = System.Web.Util.HttpEncoder.Default;
            var output = new System.IO.StringWriter();
            var controller = InRequest(new CopyEAuctionSupportViewSupportController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } }, output);
            controller.Model = new WidgetAuctionModel(WidgetAuctionInitActionEnum.Index, null);
            controller.Model.EAuctionsForModalDialog.Value = AlneDex.Mvc.Marketplace.Eauctions.Models.EauctionsModelsAdapter.Transform(null,
                new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestTemplateDataContract>
                {
                    new AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestTemplateDataContract { UniqueIdentifier = "EA1", Reference = "A-1", EAuctionRequestState = 0 },
                    new AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestTemplateDataContract { UniqueIdentifier = "EA2", Reference = "B-2", EAuctionRequestState = 0 },
                });
            Assert.That(controller.Edit(), Is.InstanceOf<ViewResult>());

            Assert.That(controller.CopyEAuction(""), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Is.EqualTo(new[] { AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.EauctionsMessages.WidgetNoSelectedEAuctionRequests.Value }));

            Assert.That(controller.CopyEAuction("EA1"), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Model.SelectedIds.Value.Select(id => id.Value), Is.EqualTo(new[] { "EA1" }));
            Assert.That(controller.Messages, Has.Member(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.EauctionsMessages.CopyEAuctionsError.Value));

            controller.CopyEAuctionGridOrderBy("EAuctionReferenceCol", null, "");
            Assert.That(controller.Model.EAuctionsForModalDialog.Value.Select(a => a.Value.Reference.Value), Is.EqualTo(new[] { "B-2", "A-1" }));
            StringAssert.Contains("id=\"grdCopyEAuctionGrid\"", output.ToString());
            controller.CopyEAuctionGridOrderBy("EAuctionReferenceCol", null, "");
            Assert.That(controller.Model.EAuctionsForModalDialog.Value.Select(a => a.Value.Reference.Value), Is.EqualTo(new[] { "A-1", "B-2" }));
        }

        // The dialog to go on despite validation errors works on the comparative analysis edit's model: without it, it closes; on it,
        // Index keeps the state asked for, and Confirm closes it, calling the edit's ChangeState on its model with that state.
        [Test]
        public void TheContinueWithValidationErrorsConfirmChangesTheAnalysisToTheStateAskedFor()
        {
            HttpStatusCode status;
            StringAssert.Contains("window.close()", WebApplication.Get("Tendering/ContinueWithValidationErrorsSupport/Index?state=Finished", out status));
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK));

            var controller = InRequest(new ContinueWithValidationErrorsSupportController(), new NameValueCollection());
            controller.Model = new ComparativeAnalysisEditModel(ComparativeAnalysisEditInitActionEnum.Update, ComparativeAnalysisEditPerspectiveEnum.UpdateAnalysis);
            Assert.That(controller.Index("Finished"), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.ComparativeAnalysisState.Value, Is.EqualTo("Finished"));

            var confirmed = controller.Confirm(new FormCollection()) as ContentResult;
            Assert.That(confirmed, Is.Not.Null);
            StringAssert.Contains("/Tendering/ComparativeAnalysisEdit/ChangeState", confirmed.Content);
            StringAssert.Contains("State=Finished", confirmed.Content);
            StringAssert.Contains(controller.Model.ModelKey.Value, confirmed.Content);
        }

        // The comparative analysis's check of the awarded articles against the company's connect settings: without settings no check
        // is asked for (the service is not called, the lines in error of an earlier check are cleared and the analysis passes); with
        // settings asking for the internal code check, the business-line Tendering service is asked, and its plain stand-in in the
        // service host, which says none is valid, fails the check.
        [Test]
        public void TheComparativeAnalysisChecksItsAwardedArticlesOnlyWhenTheConnectSettingsAskForIt()
        {
            var model = new ComparativeAnalysisEditModel(ComparativeAnalysisEditInitActionEnum.Update, ComparativeAnalysisEditPerspectiveEnum.UpdateAnalysis);
            model.LinesWithCustomCategoryErrors = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> { "L1" };
            Assert.That(model.VerifyCustomCategoryCodes(false), Is.True);
            Assert.That(model.LinesWithCustomCategoryErrors, Is.Null);

            model.CurrentAnalysis.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.ComparativeAnalysisModel();
            model.CurrentAnalysis.Value.Id.Value = 7;
            model.CurrentAnalysis.Value.PPI.Value = "PPI1";
            model.ConnectSettings.Value = new AlneDex.Mvc.Community.Companies.Models.FenlalioConnectCompanySettingsModel();
            model.ConnectSettings.Value.ValidateInternalCode.Value = true;
            model.ConnectSettings.Value.ValidateMeasurementUnit.Value = false;
            model.ConnectSettings.Value.ValidateMatchBetweenInternalCodeAndMeasurementUnit.Value = false;
            Assert.That(model.VerifyCustomCategoryCodes(true), Is.False);
        }

        // The dialog to go on with the comparative analysis's task alerts works on the edit's model (its screen is out of the build):
        // without it, it closes; on it, Confirm takes the team of the approval workflow tree it includes, checks its task owners for
        // the workflow of the step's option asked for (none unassigned, no document whose team the hooks change), saves the team
        // through the Marketplace procedure teams service and closes, calling the edit's call-back action with State=OK. Under a
        // credits rule on Confirm, a company without the credits is refused with the insufficient-credits message and the dialog stays.
        [Test]
        public void TheAnalysisTaskAlertsConfirmSavesTheTreesTeamAndCallsBackTheEdit()
        {
            HttpStatusCode status;
            StringAssert.Contains("window.close()", WebApplication.Get("Tendering/ComparativeAnalysisEditContinueWithTaskAlertsSupport/Index?state=Approved", out status));
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK));

            var controller = InRequest(new AnalysisTaskAlertsDialog(), new NameValueCollection(), new System.IO.StringWriter());
            controller.Model = new ComparativeAnalysisEditModel(ComparativeAnalysisEditInitActionEnum.Update, ComparativeAnalysisEditPerspectiveEnum.UpdateAnalysis);
            Assert.That(controller.Index("Approved"), Is.InstanceOf<ViewResult>());
            var tree = StepWithTree(controller.Kept, controller.Model.CurrentStep, controller.Model.ChangeDocStatePostbackArguments, controller.Model.CallbackAction);
            controller.Model.ComparativeAnalysisTreeViewModelKey.Value = tree.ModelKey.Value;

            var confirmed = controller.Confirm() as ContentResult;

            Assert.That(confirmed, Is.Not.Null);
            StringAssert.Contains("/Tendering/ComparativeAnalysisEdit/OnContinueWithTaskAlerts", confirmed.Content);
            StringAssert.Contains("State=OK", confirmed.Content);
            StringAssert.Contains("window.close()", confirmed.Content);
            Assert.That(controller.Model.Team.Value, Is.SameAs(tree.Team.Value));
            Assert.That(controller.Model.TaskOwnersValidation.Value, Is.False);

            var refused = InRequest(new ComparativeAnalysisEditContinueWithTaskAlertsSupportController(), new NameValueCollection(), new System.IO.StringWriter());
            refused.Model = new ComparativeAnalysisEditModel(ComparativeAnalysisEditInitActionEnum.Update, ComparativeAnalysisEditPerspectiveEnum.UpdateAnalysis);
            CreditManagementHelper.SetCreditsRule("BusinessLine.Tendering.ComparativeAnalysisEditContinueWithTaskAlerts.ComparativeAnalysisEditContinueWithTaskAlertsSupport.Confirm",
                CreditManagementHelper.CompanyCredits(refused.CurrentUserContext.CurrentCompanyCode) + 1);
            Assert.That(refused.Confirm(), Is.InstanceOf<ViewResult>());
            Assert.That(refused.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
        }

        // The same dialog of the comparative evaluation edit (on the edit's model, its screen out of the build): without the model it
        // closes; Confirm with no option asked for is refused as a configuration error of the step (it names the step), and Cancel
        // reloads the team, opens the approval workflow tree it includes anew (a new tree model, its key kept on the edit's model),
        // writes the tree and closes.
        [Test]
        public void TheEvaluationTaskAlertsCancelOpensTheWorkflowTreeAnew()
        {
            HttpStatusCode status;
            StringAssert.Contains("window.close()", WebApplication.Get("Tendering/ComparativeEvaluationEditContinueWithTaskAlertsSupport/Index?state=Approved", out status));
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK));

            var output = new System.IO.StringWriter();
            var controller = InRequest(new ComparativeEvaluationEditContinueWithTaskAlertsSupportController(), new NameValueCollection(), output);
            controller.Model = new ComparativeEvaluationEditModel(null, null);
            Assert.That(controller.Index("Approved"), Is.InstanceOf<ViewResult>());
            var tree = StepWithTree(null, controller.Model.CurrentStep, controller.Model.ChangeDocStatePostbackArguments, controller.Model.CallbackAction);
            controller.Model.ComparativeEvaluationTreeViewModelKey.Value = tree.ModelKey.Value;
            controller.Model.Team.Value = tree.Team.Value;
            controller.Model.PPIId.Value = 9;
            controller.Model.ApprovalWorkflowUniqueIdentifier.Value = "AW1";

            string step = controller.Model.ChangeDocStatePostbackArguments.Value;
            controller.Model.ChangeDocStatePostbackArguments.Value = null;
            var error = Assert.Throws<System.Exception>(() => controller.Confirm());
            StringAssert.Contains("PPC Configuration Error", error.Message);
            StringAssert.Contains("'Step1'", error.Message);
            controller.Model.ChangeDocStatePostbackArguments.Value = step;

            var cancelled = controller.Cancel();

            StringAssert.Contains("window.close()", ((ContentResult)cancelled).Content);
            Assert.That(controller.Model.ComparativeEvaluationTreeViewModelKey.Value, Is.Not.Null.And.Not.EqualTo(tree.ModelKey.Value));
            StringAssert.Contains("id=\"WorkflowInstance\"", output.ToString());
            StringAssert.Contains("AW1", output.ToString());
        }

        // The dialog converting a line of the business item line map into an alternative works on the map's model (its stored
        // model, which the test sets in process): without it, it closes; on it, ConvertIntoAlternative keeps the line to convert, and Select calls back the map's
        // ConvertItemIntoAlternative only with exactly one line selected: with none it stays open with its own message. Under a credits
        // rule on Select, a company without the credits is refused.
        [Test]
        public void TheConvertBusinessItemLineSelectCallsBackTheMapOnlyWithOneLineSelected()
        {
            HttpStatusCode status;
            StringAssert.Contains("window.close()", WebApplication.Get("Tendering/ConvertBusinessItemLineSupport/ConvertIntoAlternative?lineId=L1", out status));
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK));

            var controller = InRequest(new ConvertBusinessItemLineSupportController(), new NameValueCollection());
            controller.Model = new BusinessItemLineMapModel(BusinessItemLineMapInitActionEnum.Index, BusinessItemLineMapPerspectiveEnum.Default);
            Assert.That(controller.ConvertIntoAlternative("L1"), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.BusinessItemLineIdentifierToConvert.Value, Is.EqualTo("L1"));

            Assert.That(controller.Select(""), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Has.Member(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.ConvertBusinessLineItemSelectAnItem.Value));

            var selected = controller.Select("L7") as ContentResult;
            Assert.That(selected, Is.Not.Null);
            StringAssert.Contains("/Tendering/BusinessItemLineMap/ConvertItemIntoAlternative", selected.Content);
            StringAssert.Contains("window.close()", selected.Content);

            var refused = InRequest(new ConvertBusinessItemLineSupportController(), new NameValueCollection());
            refused.Model = new BusinessItemLineMapModel(BusinessItemLineMapInitActionEnum.Index, BusinessItemLineMapPerspectiveEnum.Default);
            refused.ConvertIntoAlternative("L1");
            CreditManagementHelper.SetCreditsRule("BusinessLine.Tendering.ConvertBusinessItemLine.ConvertBusinessItemLineSupport.Select",
                CreditManagementHelper.CompanyCredits(refused.CurrentUserContext.CurrentCompanyCode) + 1);
            Assert.That(refused.Select("L7"), Is.InstanceOf<ViewResult>());
            Assert.That(refused.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
        }

        // The additional information dialog of the request attestation documents works on that screen's model (the screen is out of
        // the build): opened on a document, or cancelled, without it, it closes itself.
        [Test]
        public void TheAdditionalInformationDialogClosesItselfWithoutTheAttestationDocumentsModel()
        {
            HttpStatusCode status;
            string body = WebApplication.Post("Tendering/ChangeAddtionalInformationSupport/Create?administratriveDocumentId=7", "", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
            StringAssert.DoesNotContain("txatxtDescription", body);

            body = WebApplication.Post("Tendering/ChangeAddtionalInformationSupport/Cancel", "", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
        }

        // On the attestation documents' model, the dialog opened on an administrative document shows the text of the document's
        // attestation; its Confirm sends the text typed (the business-line service's plain stand-in gives back no attestation, so
        // the lists keep the text they had) and closes, asking the opener to reload its administrative documents. Under a credits
        // rule on Confirm, a company without the credits is refused with the insufficient-credits message and the dialog stays.
        [Test]
        public void TheAdditionalInformationDialogShowsTheAttestationsTextAndConfirmReloadsTheAdministrativeDocuments()
        {
            var controller = InRequest(new ChangeAddtionalInformationSupportController(), new NameValueCollection());
            controller.Model = AttestationDocuments();

            var opened = controller.Create(7) as ViewResult;

            Assert.That(opened, Is.Not.Null);
            Assert.That(controller.Model.AdditionalInformation.Value, Is.EqualTo("Sworn copy"));
            Assert.That(opened.ViewData["frmMainForm"], Is.InstanceOf<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm>());
            Assert.That(new Fenlalio.CommonLibrary.MvcLib.ViewEngine.ClassViewEngine().FindView(controller.ControllerContext, opened.ViewName, null, false).View, Is.Not.Null);

            var confirmed = controller.ConfirmAddtionalInformation(new FormCollection { { "txatxtDescription", "Certified copy" } }) as ContentResult;

            Assert.That(confirmed, Is.Not.Null);
            StringAssert.Contains("/Tendering/RequestAttestationDocuments/RefreshAdministrativeDocumentsGrid", confirmed.Content);
            StringAssert.Contains("window.close()", confirmed.Content);
            Assert.That(controller.Model.AdditionalInformation.Value, Is.EqualTo("Certified copy"));
            Assert.That(controller.Model.Result.Value.Cast<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAttestationModelValueNode>().Single(a => a.Value.Id.Value == 70).Value.AdditionalInformation.Value, Is.EqualTo("Sworn copy"));

            var refused = InRequest(new ChangeAddtionalInformationSupportController(), new NameValueCollection());
            refused.Model = AttestationDocuments();
            refused.Model.CurrentAdministrativeDocumentId.Value = 7;
            CreditManagementHelper.SetCreditsRule("BusinessLine.Tendering.ChangeAddtionalInformation.ChangeAddtionalInformationSupport.ConfirmAddtionalInformation",
                CreditManagementHelper.CompanyCredits(refused.CurrentUserContext.CurrentCompanyCode) + 1);
            Assert.That(refused.ConfirmAddtionalInformation(new FormCollection()), Is.InstanceOf<ViewResult>());
            Assert.That(refused.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
        }

        // Opened on another document, the dialog shows that document's text, and its Confirm asks the opener to reload its other
        // documents instead; with no document chosen, Confirm sends nothing and leaves the dialog as it is.
        [Test]
        public void TheAdditionalInformationDialogOnAnotherDocumentReloadsTheOtherDocuments()
        {
            var controller = InRequest(new ChangeAddtionalInformationSupportController(), new NameValueCollection());
            controller.Model = AttestationDocuments();

            Assert.That(controller.CreateOtherDocuments(3), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.AdditionalInformation.Value, Is.EqualTo("In English"));

            var confirmed = controller.ConfirmAddtionalInformation(new FormCollection()) as ContentResult;
            Assert.That(confirmed, Is.Not.Null);
            StringAssert.Contains("/Tendering/RequestAttestationDocuments/RefreshOtherDocuments", confirmed.Content);

            var none = InRequest(new ChangeAddtionalInformationSupportController(), new NameValueCollection());
            none.Model = AttestationDocuments();
            Assert.That(none.ConfirmAddtionalInformation(new FormCollection()), Is.InstanceOf<EmptyResult>());
        }

        // The attestation documents' model with an administrative document (template 7, of attestation 70) and another document (3,
        // of attestation 30), each attestation with its text.
        private static RequestAttestationDocumentsModel AttestationDocuments()
        {
            var model = new RequestAttestationDocumentsModel(RequestAttestationDocumentsInitActionEnum.Index, RequestAttestationDocumentsPerspectiveEnum.Update);
            var template = new AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModel();
            template.DocumentTemplateId.Value = 7;
            template.DocumentTemplateCode.Value = "ADM7";
            template.RequestAttestationId.Value = 70;
            model.AdministrativeDocumentTemplateList.AddValueItem(new AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode(template));
            var other = new AlneDex.Mvc.Marketplace.Tendering.Models.RequiredOtherDocumentModel();
            other.Id.Value = 3;
            other.RequestAttestationId.Value = 30;
            other.AdditionalInformation.Value = "In English";
            model.OtherDocumentsList.AddValueItem(new AlneDex.Mvc.Marketplace.Tendering.Models.RequiredOtherDocumentModelValueNode(other));
            foreach (var attestation in new[] { new { Id = 70L, Text = "Sworn copy" }, new { Id = 30L, Text = "In English" } })
            {
                var result = new AlneDex.Mvc.Marketplace.Tendering.Models.RequestAttestationModel();
                result.Id.Value = attestation.Id;
                result.AdditionalInformation.Value = attestation.Text;
                model.Result.AddValueItem(new AlneDex.Mvc.Marketplace.Tendering.Models.RequestAttestationModelValueNode(result));
            }
            return model;
        }

        // Gives the edit's model a step whose option to "Approved" runs workflow WF1, the call-back action, and an approval workflow
        // tree holding the team (kept under its key among the given models, when given).
        private static AlneDex.Mvc.Marketplace.TenderingSupport.Models.ApprovalWorkflowInstanceTreeViewModel StepWithTree(
            IDictionary<string, object> kept, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode currentStep,
            Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode postbackArguments, Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode callbackAction)
        {
            var option = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataOptionModel();
            option.NextDocStateName.Value = "Approved";
            option.WorkflowHook.Value = new AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModel();
            option.WorkflowHook.Value.WorkflowName.Value = "WF1";
            currentStep.Value = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel();
            currentStep.Value.StepUniqueName.Value = "Step1";
            currentStep.Value.DocUniqueName.Value = "ComparativeDoc";
            currentStep.Value.Options.AddValueItem(new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataOptionModelValueNode(option));
            postbackArguments.Value = "Approved";
            callbackAction.Value = "OnContinueWithTaskAlerts";

            var tree = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.ApprovalWorkflowInstanceTreeViewModel();
            tree.Team.Value = new AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel();
            tree.Team.Value.Id.Value = 5;
            if (kept != null)
                kept[tree.ModelKey.Value] = tree;
            return tree;
        }

        // The analysis dialog, finding the models kept under their keys among those the test gives it (the web application keeps them
        // in its cache, which a test outside it cannot use without taking the configuration of the services' clients from it).
        private sealed class AnalysisTaskAlertsDialog : ComparativeAnalysisEditContinueWithTaskAlertsSupportController
        {
            public readonly Dictionary<string, object> Kept = new Dictionary<string, object>();

            public override TModel GetModelInstance<TModel>(string modelKey)
            {
                object model;
                return modelKey != null && Kept.TryGetValue(modelKey, out model) ? model as TModel : base.GetModelInstance<TModel>(modelKey);
            }
        }

        // The team change dialog of the buyer work area works on the work area's model (its screen is out of the build): opened in the web
        // application without it, it closes; on a work area not using teams it opens without asking for the teams available. ChangeTeam
        // with no team chosen saves nothing and stays open; with one chosen it asks the business-line Tendering service to change the
        // dossier's team, and, that service's plain stand-in reporting no success, it stays open; under a credits rule on ChangeTeam, a
        // company without the credits is refused with the insufficient-credits message. Cancel brings the teams offered back to the
        // dossier's own and closes it.
        [Test]
        public void TheTeamChangeDialogChangesTheDossierTeamOnlyWithATeamChosen()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/ChangeProcTeamBuyerWorkAreaSupport/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);

            var controller = InRequest(new ChangeProcTeamBuyerWorkAreaSupportController(), new NameValueCollection());
            controller.Model = new BuyerWorkAreaModel(BuyerWorkAreaInitActionEnum.Index, BuyerWorkAreaPerspectiveEnum.Buyer);
            controller.Model.UsingTeams.Value = false;
            controller.Model.CurrentDossier.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel();
            controller.Model.CurrentDossier.Value.UniqueIdentifier.Value = "BD-1";
            controller.Model.CurrentDossier.Value.Team.Value = Team(1, "Buyers");
            controller.Model.AvaiableTeams.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode>();
            controller.Model.AvaiableTeams.Value.AddChildNode(new AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode(Team(1, "Buyers")));
            controller.Model.AvaiableTeams.Value.AddChildNode(new AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode(Team(2, "Legal")));
            Assert.That(controller.Index(), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.AvaiableTeams.Value.ChildNodesCount, Is.EqualTo(2));

            Assert.That(controller.ChangeTeam(new FormCollection()), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Is.Empty);

            controller.Model.NewProcTeamId.Value = 2;
            Assert.That(controller.ChangeTeam(new FormCollection()), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Has.Count.EqualTo(1));

            CreditManagementHelper.SetCreditsRule("BusinessLine.Tendering.ChangeProcTeamBuyerWorkArea.ChangeProcTeamBuyerWorkAreaSupport.ChangeTeam",
                CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);
            controller.ChangeTeam(new FormCollection());
            Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));

            StringAssert.Contains("window.close()", ((ContentResult)controller.Cancel()).Content);
            Assert.That(controller.Model.AvaiableTeams.Value.Select(t => t.Value.Name.Value), Is.EqualTo(new[] { "Buyers" }));
        }

        private static AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel Team(long id, string name)
        {
            var team = new AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel();
            team.Id.Value = id;
            team.Name.Value = name;
            return team;
        }

        // The team change dialog of a buyer dossier works on the buyer dossier work area's model (its screen is out of the build): opened
        // in the web application without it, it closes; on it, Index offers the dossier's teams, and ChangeTeam with one chosen asks the
        // business-line Tendering service to change the dossier's team, then closes back to the work area's OnTeamChanged.
        [Test]
        public void TheDossierTeamChangeDialogOffersTheTeamsAndChangesTheChosenOne()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/ChangeProcTeamBuyerSupport/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);

            var controller = OnBuyerDossier(new ChangeProcTeamBuyerSupportController());
            Assert.That(controller.Index(), Is.InstanceOf<ViewResult>());
            string form = RenderedForm(controller);
            StringAssert.Contains("id=\"selProcTeamSelect\"", form);
            StringAssert.Contains("Buyers", form);
            StringAssert.Contains("Legal", form);

            controller.Model.NewProcTeamId.Value = 2;
            StringAssert.Contains("/Tendering/BuyerWorkArea/OnTeamChanged", ((ContentResult)controller.ChangeTeam(new FormCollection())).Content);
        }

        // The team change dialog of a buyer dossier refuses ChangeTeam with no team chosen: it stays open, and the team choice (and
        // nothing else) holds the "select a team" message.
        [Test]
        public void TheDossierTeamChangeDialogRefusesAChangeWithNoTeamChosen()
        {
            var controller = OnBuyerDossier(new ChangeProcTeamBuyerSupportController());
            controller.Index();

            Assert.That(controller.ChangeTeam(new FormCollection()), Is.InstanceOf<EmptyResult>());
            Assert.That(NodeValidation.Messages(controller.Model).Select(m => m.NodeName + ": " + m.Message),
                Is.EqualTo(new[] { "selProcTeamSelect: " + AlneDex.Mvc.Marketplace.Helpers.MarketplaceSentences.CommonMessages.TeamSelect.Value }));
        }

        // The controller in a request, on a buyer dossier work area's model with its dossier and two teams offered (Buyers, the
        // dossier's own, and Legal), a team to choose (not one to create automatically), no team alert.
        private static ChangeProcTeamBuyerSupportController OnBuyerDossier(ChangeProcTeamBuyerSupportController controller)
        {
            InRequest(controller, new NameValueCollection());
            controller.Model = new BuyerDossierWorkAreaModel(BuyerDossierWorkAreaInitActionEnum.Index, BuyerDossierWorkAreaPerspectiveEnum.Default);
            controller.Model.CurrentDossier.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel();
            controller.Model.CurrentDossier.Value.UniqueIdentifier.Value = "BD-1";
            controller.Model.ShowTeamAlert.Value = false;
            controller.Model.CreateTeamAutomatically.Value = false;
            controller.Model.AvaiableTeams.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode>();
            controller.Model.AvaiableTeams.Value.AddChildNode(new AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode(Team(1, "Buyers")));
            controller.Model.AvaiableTeams.Value.AddChildNode(new AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode(Team(2, "Legal")));
            return controller;
        }

        // The dialog's form (its main form, or the one named) as it renders.
        private static string RenderedForm(Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase controller, string formId = "frmMainForm")
        {
            System.Web.Util.HttpEncoder.Current = System.Web.Util.HttpEncoder.Default;
            var writer = new System.IO.StringWriter();
            using (var html = new System.Web.UI.HtmlTextWriter(writer))
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)controller.ViewData[formId]).Render(html);
            return writer.ToString();
        }

        // The main information dialog of an opportunity dossier works on the opportunity work area's model (its screen is out of the
        // build): without it, it closes; on it, it opens on the dossier, and a save with its name and reference goes to the
        // business-line Tendering service's ChangeOpportunityDossierMainInfo, whose plain stand-in reports no success: the dialog stays
        // open with its error message.
        [Test]
        public void TheDossierMainInfoDialogSavesThroughTheBusinessLineService()
        {
            HttpStatusCode status;
            StringAssert.Contains("window.close()", WebApplication.Get("Tendering/ChangeMainInfoSupport/Edit", out status));

            var controller = OnDossier(new ChangeMainInfoSupportController());
            Assert.That(controller.Edit(), Is.InstanceOf<ViewResult>());

            Assert.That(controller.Update(new FormCollection { { "txtTitleField", "Roads 2027" }, { "txtReferenceField", "R-1" } }), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Model.IsValid, Is.True);
            Assert.That(controller.Messages, Has.Member(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.OpportunityDossierChangeMainInfoError.Value));
        }

        // The main information dialog refuses a dossier without its reference (the field the model requires), showing the form again with
        // the field's message, and the business-line service is not asked.
        [Test]
        public void TheDossierMainInfoDialogRefusesADossierWithoutReference()
        {
            var controller = OnDossier(new ChangeMainInfoSupportController());
            controller.Edit();

            Assert.That(controller.Update(new FormCollection { { "txtTitleField", "Roads 2027" }, { "txtReferenceField", "" } }), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.IsValid, Is.False);
            Assert.That(NodeValidation.Messages(controller.Model).Select(m => m.NodeName), Is.EqualTo(new[] { "txtReferenceField" }));
            Assert.That(controller.Messages, Has.No.Member(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.OpportunityDossierChangeMainInfoError.Value));
        }

        // The main information dialog and its deprecated version, updated without their work area's model (no longer stored), close as
        // their other actions do rather than failing.
        [Test]
        public void TheMainInfoDialogsCloseOnAnUpdateWithoutTheirModel()
        {
            HttpStatusCode status;
            string body = WebApplication.Post("Tendering/ChangeMainInfoSupport/Update", "txtTitleField=Roads+2027&txtReferenceField=R-1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);

            body = WebApplication.Post("Tendering/ChangeMainInfo_DeprecatedSupport/Update", "txtTitleField=Roads+2027", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
        }

        // The controller in a request, on an opportunity work area's model with a dossier and its replying company.
        private static ChangeMainInfoSupportController OnDossier(ChangeMainInfoSupportController controller)
        {
            InRequest(controller, new NameValueCollection());
            controller.Model = new OpportunityWorkAreaModel(null, null);
            controller.Model.CurrentDossier.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierModel();
            controller.Model.CurrentDossier.Value.UniqueIdentifier.Value = "OD1";
            controller.Model.CurrentDossier.Value.OwnerCompanyCode.Value = "company1";
            controller.Model.OriginatorCompany.Value = new AlneDex.Mvc.Marketplace.References.Models.CompanyRefModel();
            controller.Model.OriginatorCompany.Value.Code.Value = "company1";
            controller.Model.OriginatorCompany.Value.Name.Value = "Company 1";
            return controller;
        }

        // The deprecated main information dialog works on the opportunity dossier work area's model (its screen is out of the build):
        // without it, Edit closes it; on it, Edit opens the form on the dossier's name, and the link to reply with another replying
        // authority is offered only when the company has other replying authorities and the dossier already has a reply.
        [Test]
        public void TheDeprecatedMainInfoDialogOffersAnotherReplyingAuthorityOnlyOnADossierWithReplies()
        {
            HttpStatusCode status;
            StringAssert.Contains("window.close()", WebApplication.Get("Tendering/ChangeMainInfo_DeprecatedSupport/Edit", out status));

            var controller = OnOpportunityDossier(new ChangeMainInfo_DeprecatedSupportController());
            controller.Model.HasOtherReplyManagingAuthorities.Value = true;
            Assert.That(controller.Edit(), Is.InstanceOf<ViewResult>());
            string form = RenderedForm(controller, "frmSupportMainForm");
            StringAssert.Contains("Roads 2027", form);
            StringAssert.DoesNotContain("id=\"lnkDiffReplyingAuthorityP3Gen\"", form);

            controller.Model.ReplyList.Value.AddChildNode(new AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModelValueNode(
                new AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModel()));
            StringAssert.Contains("id=\"lnkDiffReplyingAuthorityP3Gen\"", RenderedForm(controller, "frmSupportMainForm"));
        }

        // The deprecated supplier team change dialog works on the opportunity dossier work area's model (its screen is out of the
        // build): without it, Index closes it; on it, Index offers the teams the model holds, and ChangeTeam with one chosen asks the
        // business-line Tendering service to change the dossier's team, then closes back to the work area's OnTeamChanged.
        [Test]
        public void TheDeprecatedSupplierTeamChangeDialogChangesTheChosenTeam()
        {
            HttpStatusCode status;
            StringAssert.Contains("window.close()", WebApplication.Get("Tendering/ChangeProcTeamSuplier_DeprecatedSupport/Index", out status));

            var controller = OnOpportunityDossier(new ChangeProcTeamSuplier_DeprecatedSupportController());
            Assert.That(controller.Index(), Is.InstanceOf<ViewResult>());
            string form = RenderedForm(controller);
            StringAssert.Contains("Buyers", form);
            StringAssert.Contains("Legal", form);

            controller.Model.NewProcTeamId.Value = 2;
            StringAssert.Contains("/Tendering/OpportunityDossierWorkArea/OnTeamChanged", ((ContentResult)controller.ChangeTeam(new FormCollection())).Content);
        }

        // The deprecated supplier team change dialog under a credits rule on ChangeTeam: a company without the credits is refused with
        // the insufficient-credits message and the dialog stays open (the team is not changed).
        [Test]
        public void TheDeprecatedSupplierTeamChangeIsRefusedWithoutCredits()
        {
            var controller = OnOpportunityDossier(new ChangeProcTeamSuplier_DeprecatedSupportController());
            controller.Index();
            controller.Model.NewProcTeamId.Value = 2;
            CreditManagementHelper.SetCreditsRule("BusinessLine.Tendering.ChangeProcTeamSuplier_Deprecated.ChangeProcTeamSuplier_DeprecatedSupport.ChangeTeam",
                CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);

            Assert.That(controller.ChangeTeam(new FormCollection()), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
        }

        // The controller in a request, on an opportunity dossier work area's model with its dossier (Roads 2027), its replying company,
        // no reply yet, and two teams offered (Buyers and Legal, the names the list shows), a team to choose (not one to create automatically), no team alert.
        private static TController OnOpportunityDossier<TController>(TController controller)
            where TController : Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase<OpportunityDossierWorkAreaModel>
        {
            InRequest(controller, new NameValueCollection());
            controller.Model = new OpportunityDossierWorkAreaModel(OpportunityDossierWorkAreaInitActionEnum.Index, OpportunityDossierWorkAreaPerspectiveEnum.Default);
            controller.Model.CurrentDossier.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierModel();
            controller.Model.CurrentDossier.Value.UniqueIdentifier.Value = "OD1";
            controller.Model.CurrentDossier.Value.Name.Value = "Roads 2027";
            controller.Model.OriginatorCompany.Value = new AlneDex.Mvc.Marketplace.References.Models.CompanyRefModel();
            controller.Model.OriginatorCompany.Value.Code.Value = "company1";
            controller.Model.OriginatorCompany.Value.Name.Value = "Company 1";
            controller.Model.ReplyList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModelValueNode>();
            controller.Model.ShowTeamAlert.Value = false;
            controller.Model.CreateTeamAutomatically.Value = false;
            controller.Model.AvaiableTeams.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode>();
            foreach (var team in new[] { Team(1, "Buyers"), Team(2, "Legal") })
            {
                team.Description.Value = team.Name.Value;
                controller.Model.AvaiableTeams.Value.AddChildNode(new AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode(team));
            }
            return controller;
        }

        // The controller in a request with the given headers.
        // The replies copy dialog works on the supplier's replies widget's model (the widget is out of the build): without it, Edit closes
        // it; on it, it opens on the widget's replies, a copy with no reply selected is refused with the dialog's warning, and each of two
        // selected goes to the business-line Tendering service's CopyReply, whose plain stand-in copies none (an error for each, the
        // dialog staying open).
        [Test]
        public void CopyingRepliesNeedsASelection()
        {
            HttpStatusCode status;
            StringAssert.Contains("window.close()", WebApplication.Get("Tendering/CopyRepliesSupportViewSupport/Edit", out status));
            // A copy posted with no model kept (its session gone) closes the dialog too.
            StringAssert.Contains("window.close()", WebApplication.Post("Tendering/CopyRepliesSupportViewSupport/CopyReplies", "grdCopyRepliesGridSelection=R1", out status));

            var controller = InRequest(new CopyRepliesSupportViewSupportController(), new NameValueCollection());
            controller.Model = new WidgetRepliesForSupplierModel(null, null);
            foreach (string id in new[] { "R1", "R2" })
            {
                var reply = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyModel();
                reply.UniqueIdentifier.Value = id;
                reply.Reference.Value = "Reply " + id;
                controller.Model.ProcedureRepliesForReplyModalDialogAction.Value.AddChildNode(new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyModelValueNode(reply));
            }
            Assert.That(controller.Edit(), Is.InstanceOf<ViewResult>());

            Assert.That(controller.CopyReplies(""), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Is.EqualTo(new[] { AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.WidgetNoSelectedReplies.Value }));

            Assert.That(controller.CopyReplies("R1,R2"), Is.InstanceOf<EmptyResult>());
            string error = string.Format(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.CopyOfReplyError.Value, (object)null);
            Assert.That(System.Linq.Enumerable.Count(controller.Messages, m => m == error), Is.EqualTo(2));
        }

        // The contract notice view's additional information dialog works on that view's model (part 024's view is out of the build):
        // opened on a document, or cancelled, without it, it closes itself.
        [Test]
        public void TheNoticeAdditionalInformationDialogClosesItselfWithoutTheNoticeViewModel()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/ContractNoticeViewAddtionalInformationSupport/ViewEnvelopDoc?id=11", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
            StringAssert.DoesNotContain("spntxtDescription", body);

            body = WebApplication.Get("Tendering/ContractNoticeViewAddtionalInformationSupport/Cancel", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
        }

        // On the notice view's model, the dialog opened on a document of an envelope's item shows that document's additional
        // information, on a document to deliver on award the award document's; an envelope document the notice does not hold leaves the
        // text shown as it was. Under a credits rule on ViewAwardDoc, a company without the credits is refused with the
        // insufficient-credits message and the text is not changed.
        [Test]
        public void TheNoticeAdditionalInformationDialogShowsTheTextOfTheDocumentAsked()
        {
            var controller = InRequest(new ContractNoticeViewAddtionalInformationSupportController(), new NameValueCollection());
            controller.Model = NoticeView();

            var opened = controller.ViewEnvelopDoc(11) as ViewResult;

            Assert.That(opened, Is.Not.Null);
            Assert.That(controller.Model.AdditionalInformation.Value, Is.EqualTo("Sign each page"));
            Assert.That(opened.ViewData["frmMainForm"], Is.InstanceOf<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm>());
            Assert.That(new Fenlalio.CommonLibrary.MvcLib.ViewEngine.ClassViewEngine().FindView(controller.ControllerContext, opened.ViewName, null, false).View, Is.Not.Null);

            Assert.That(controller.ViewAwardDoc(21), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.AdditionalInformation.Value, Is.EqualTo("Certified by a notary"));
            Assert.That(controller.ViewEnvelopDoc(99), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.AdditionalInformation.Value, Is.EqualTo("Certified by a notary"));

            var refused = InRequest(new ContractNoticeViewAddtionalInformationSupportController(), new NameValueCollection());
            refused.Model = NoticeView();
            CreditManagementHelper.SetCreditsRule("BusinessLine.Tendering.ContractNoticeViewAddtionalInformation.ContractNoticeViewAddtionalInformationSupport.ViewAwardDoc",
                CreditManagementHelper.CompanyCredits(refused.CurrentUserContext.CurrentCompanyCode) + 1);
            Assert.That(refused.ViewAwardDoc(21), Is.InstanceOf<ViewResult>());
            Assert.That(refused.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
            Assert.That(refused.Model.AdditionalInformation.HasValue, Is.False);
        }

        // The contract notice view's additional location dialog, opened on a location without the view's stored model, closes itself.
        [Test]
        public void TheNoticeLocationDialogClosesItselfWithoutTheNoticeViewModel()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/ContractNoticeAdditionalLocationViewSupport/View?additionalLocationUniqueIdentifier=L1", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
            StringAssert.DoesNotContain("txtLatitudeDegressGen", body);
        }

        // On the notice view's model, the dialog shows the additional location asked among the notice's (its address, and the names of
        // its country, state and province from the location reference data, which holds the countries); a location the notice does not hold
        // shows an empty form. Under a credits rule on View, a company without the credits is refused with the insufficient-credits
        // message and the location asked is not shown.
        [Test]
        public void TheNoticeLocationDialogShowsTheLocationAsked()
        {
            var controller = InRequest(new ContractNoticeAdditionalLocationViewSupportController(), new NameValueCollection());
            controller.Model = NoticeView();
            controller.Model.AdditionalLocationsList.AddValueItem(Location("L1", "Rua Augusta 1"));
            controller.Model.AdditionalLocationsList.AddValueItem(Location("L2", "Avenida da Liberdade 2"));

            var opened = controller.View("L2") as ViewResult;

            Assert.That(opened, Is.Not.Null);
            Assert.That(controller.Model.CurrentLocation.Value.StreetAddress.Value, Is.EqualTo("Avenida da Liberdade 2"));
            Assert.That(controller.Model.AdditionalLocationSelectedCountry.Value, Is.EqualTo("Portugal"));
            Assert.That(controller.Model.CurrentPerspective_ContractNoticeAdditionalLocationView, Is.EqualTo(ContractNoticeViewContractNoticeAdditionalLocationViewPerspectiveEnum.ViewLocation));
            Assert.That(new Fenlalio.CommonLibrary.MvcLib.ViewEngine.ClassViewEngine().FindView(controller.ControllerContext, opened.ViewName, null, false).View, Is.Not.Null);

            Assert.That(controller.View("L9"), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.CurrentLocation.Value.StreetAddress.HasValue, Is.False);

            CreditManagementHelper.SetCreditsRule("BusinessLine.Tendering.ContractNoticeAdditionalLocationView.ContractNoticeAdditionalLocationViewSupport.View",
                CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);
            Assert.That(controller.View("L1"), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
            Assert.That(controller.Model.CurrentLocation.Value.StreetAddress.HasValue, Is.False);
        }

        // An additional location of the notice: its identifier and street address.
        private static AlneDex.Mvc.Community.Common.Models.LocationModelValueNode Location(string id, string street)
        {
            var location = new AlneDex.Mvc.Community.Common.Models.LocationModel();
            location.UniqueIdentifier.Value = id;
            location.StreetAddress.Value = street;
            location.SelectedLocationCode.Value = "PT";
            return new AlneDex.Mvc.Community.Common.Models.LocationModelValueNode(location);
        }

        // The contract notice view's model on a notice with an envelope whose item holds document 11, and document 21 to deliver on
        // award, each with its additional information.
        private static ContractNoticeViewModel NoticeView()
        {
            var notice = new AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel();
            var doc = new AlneDex.Mvc.Community.Tendering.Models.ContractEnvelopeItemDocModel();
            doc.Id.Value = 11;
            doc.AdditionalInformation.Value = "Sign each page";
            var item = new AlneDex.Mvc.Community.Tendering.Models.ContractEnvelopeItemModel();
            item.Documents.AddValueItem(new AlneDex.Mvc.Community.Tendering.Models.ContractEnvelopeItemDocModelValueNode(doc));
            var envelope = new AlneDex.Mvc.Community.Tendering.Models.ContractEnvelopeModel();
            envelope.Items.AddValueItem(new AlneDex.Mvc.Community.Tendering.Models.ContractEnvelopeItemModelValueNode(item));
            notice.RequiredEnvelopes.AddValueItem(new AlneDex.Mvc.Community.Tendering.Models.ContractEnvelopeModelValueNode(envelope));
            var award = new AlneDex.Mvc.Community.Tendering.Models.ContractEnvelopeItemDocModel();
            award.Id.Value = 21;
            award.AdditionalInformation.Value = "Certified by a notary";
            notice.DocsToDeliverOnAward.AddValueItem(new AlneDex.Mvc.Community.Tendering.Models.ContractEnvelopeItemDocModelValueNode(award));
            var model = new ContractNoticeViewModel(ContractNoticeViewInitActionEnum.Index, ContractNoticeViewPerspectiveEnum.Default);
            model.CurrentNotice.Value = notice;
            return model;
        }

        // The cancelation of a procedure request before its publication, in its dialog, works on the procedure edit's stored model (the
        // procedure edit, which stores it, is not in the build; on the model, see below): opened in the web application without it, the dialog
        // and the cancelation it includes close. The cancelation keeps the annual purchasing plan flag it is opened with, even when it
        // closes for want of the edit's model; under a credits rule on its Index, a company without the credits is refused with the
        // insufficient-credits message, and the cancelation is not even looked at (it neither closes nor keeps the flag).
        [Test]
        public void TheCancelationBeforePublicationClosesWithoutTheProcedureEditAndIsRefusedWithoutCredits()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/CancelProcedureRequestBeforePublishSupport/Index?mkey=0123abcd", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
            StringAssert.DoesNotContain("incCancelProcedureRequestBeforePublish", body);
            StringAssert.Contains("window.close()", WebApplication.Get("Tendering/CancelProcedureRequestBeforePublish/Index?callBackControllerName=ProcedureEdit&callBackModelKey=0123abcd", out status));

            var closing = InRequest(new CancelationBeforePublication(), new NameValueCollection());
            var closed = closing.Index("ProcedureEdit", "0123abcd", true) as ContentResult;
            Assert.That(closed, Is.Not.Null);
            StringAssert.Contains("window.close()", closed.Content);
            Assert.That(closing.Model.AcquisitionFromAnnualPurchasingPlan.Value, Is.True);

            var refused = InRequest(new CancelationBeforePublication(), new NameValueCollection());
            const string Rule = "BusinessLine.Tendering.CancelProcedureRequestBeforePublish.CancelProcedureRequestBeforePublish.Index";
            CreditManagementHelper.SetCreditsRule(Rule, CreditManagementHelper.CompanyCredits(refused.CurrentUserContext.CurrentCompanyCode) + 1);
            try
            {
                Assert.That(refused.Index("ProcedureEdit", "0123abcd", true), Is.InstanceOf<ViewResult>());
                Assert.That(refused.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
                Assert.That(refused.Model.AcquisitionFromAnnualPurchasingPlan.HasValue, Is.False);
            }
            finally
            {
                CreditManagementHelper.SetCreditsRule(Rule, 0);
            }
        }

        // The cancelation before publication outside the web application, where no procedure edit's model is kept.
        private sealed class CancelationBeforePublication : CancelProcedureRequestBeforePublishController
        {
            public override TModel GetModelInstance<TModel>(string modelKey)
            {
                return null;
            }
        }

        // The cancelation of a published procedure request, in its dialog, works on the procedure edit's stored model (stored by the
        // edit, not in the build; on the model, see below): opened in the web application without it, the dialog and the cancelation it includes close. Its Confirm is
        // refused, with the screen's own messages, while the terms of use are not accepted and the external comment is empty (one
        // message on each); with both, it closes and calls back the procedure edit's OnCancelProcedureRequestAfterPublish.
        [Test]
        public void TheCancelationAfterPublicationNeedsTheTermsAcceptedAndAnExternalComment()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/CancelProcedureRequestAfterPublishSupport/Index?mkey=0123abcd", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
            StringAssert.DoesNotContain("incCancelProcedureRequestAfterPublish", body);
            StringAssert.Contains("window.close()", WebApplication.Post("Tendering/CancelProcedureRequestAfterPublish/Index", "callBackControllerName=ProcedureEdit&callBackModelKey=0123abcd", out status));

            var controller = InRequest(new CancelProcedureRequestAfterPublishController(), new NameValueCollection());
            controller.Model = new CancelProcedureRequestAfterPublishModel(CancelProcedureRequestAfterPublishInitActionEnum.Index, CancelProcedureRequestAfterPublishPerspectiveEnum.ThisUser);
            controller.Model.CallBackUrl = new Fenlalio.CommonLibrary.MvcLib.Expressions.UrlValueWrapper("/Tendering/ProcedureEdit/OnCancelProcedureRequestAfterPublish?mkey=E1");
            Assert.That(controller.Confirm(new FormCollection()), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.IsValid, Is.False);
            Assert.That(controller.Model.AcceptedTermsOfUse.ValidationMessages.Select(m => m.Message), Has.Some.Contains("You must accept terms and conditions"));
            Assert.That(controller.Model.ExternalComments.ValidationMessages, Is.Not.Empty);

            controller.Model.IsValid = true;
            controller.Model.AcceptedTermsOfUse.Value = true;
            controller.Model.ExternalComments.Value = "The need is gone";
            var confirmed = controller.Confirm(new FormCollection()) as ContentResult;
            Assert.That(confirmed, Is.Not.Null);
            StringAssert.Contains("OnCancelProcedureRequestAfterPublish", confirmed.Content);
        }

        // The procedure request copy: opened in the web application on a request to copy, it asks the business-line Tendering service
        // for the request (the service host's plain stand-in gives none) and shows its empty reference box. Its ConfirmCopy asks the service to create the
        // copy under the reference typed; the stand-in creating nothing, the copy is refused with the screen's own error message and the
        // dialog stays open (nothing is added to the opener).
        [Test]
        public void TheProcedureRequestCopyIsRefusedWhenTheServiceCreatesNoCopy()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/CopyProcedureRequest/Index?docUniqueIdentifierRequestToCopy=R1&modelKey=0123abcd", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("txtCopyRequestUniqueIdentifier", body);

            var controller = InRequest(new CopyProcedureRequestController(), new NameValueCollection());
            controller.Model = new CopyProcedureRequestModel(CopyProcedureRequestInitActionEnum.Index, CopyProcedureRequestPerspectiveEnum.Value1);
            controller.Model.RequestToCopy.Value.UniqueIdentifier.Value = "R1";
            controller.Model.RequestToCopy.Value.Reference.Value = "REQ-2";
            var result = controller.ConfirmCopy(new FormCollection());
            Assert.That(result, Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Has.Member("Error cloning the Request!"));
        }

        // The cancelation before publication on the procedure edit's model (the opener's, by its key): while the edit's request is in
        // a state that may be canceled before publication (10, a draft's, as the model's rule reads it) it opens, its model made by the
        // business-line Tendering service's init (the plain stand-in), its call-back the edit's OnCancelProcedureRequestBeforePublish on
        // the edit's key; once the request is published (50) it closes without opening.
        [Test]
        public void TheCancelationBeforePublicationOpensOnlyWhileTheRequestIsNotPublished()
        {
            var draft = InRequest(new CancelationOnProcedureEdit(ProcedureEditOfRequestIn((ProcedureRequestStateDataContract)10)), new NameValueCollection());
            Assert.That(draft.Index("ProcedureEdit", "E1", null), Is.InstanceOf<ViewResult>());
            StringAssert.Contains("/Tendering/ProcedureEdit/OnCancelProcedureRequestBeforePublish", draft.Model.CallBackUrl.Value);
            StringAssert.Contains("E1", draft.Model.CallBackUrl.Value);

            var published = InRequest(new CancelationOnProcedureEdit(ProcedureEditOfRequestIn((ProcedureRequestStateDataContract)50)), new NameValueCollection());
            var closed = published.Index("ProcedureEdit", "E1", null) as ContentResult;
            Assert.That(closed, Is.Not.Null);
            StringAssert.Contains("window.close()", closed.Content);
        }

        // The cancelation before publication on a given procedure edit's model, as the web application finds it by the opener's key.
        private sealed class CancelationOnProcedureEdit : CancelProcedureRequestBeforePublishController
        {
            private readonly ProcedureEditModel procedureEdit;

            public CancelationOnProcedureEdit(ProcedureEditModel procedureEdit)
            {
                this.procedureEdit = procedureEdit;
            }

            public override TModel GetModelInstance<TModel>(string modelKey)
            {
                return procedureEdit as TModel;
            }
        }

        // The cancelation of a published request on the procedure edit's model: while the edit's request is published (50) it opens,
        // asking the marketplace Tendering service whether the request has draft amendments (the plain stand-in: none), its call-back
        // the edit's OnCancelProcedureRequestAfterPublish on the edit's key; a request not yet published (10) closes it without asking.
        [Test]
        public void TheCancelationAfterPublicationOpensOnlyOnAPublishedRequest()
        {
            var published = InRequest(new CancelationAfterPublicationOnProcedureEdit(ProcedureEditOfRequestIn((ProcedureRequestStateDataContract)50)), new NameValueCollection());
            Assert.That(published.Index("ProcedureEdit", "E1", null), Is.InstanceOf<ViewResult>());
            Assert.That(published.Model.DraftAmendmentsExist.Value, Is.False);
            StringAssert.Contains("/Tendering/ProcedureEdit/OnCancelProcedureRequestAfterPublish", published.Model.CallBackUrl.Value);
            StringAssert.Contains("E1", published.Model.CallBackUrl.Value);

            var draft = InRequest(new CancelationAfterPublicationOnProcedureEdit(ProcedureEditOfRequestIn((ProcedureRequestStateDataContract)10)), new NameValueCollection());
            var closed = draft.Index("ProcedureEdit", "E1", null) as ContentResult;
            Assert.That(closed, Is.Not.Null);
            StringAssert.Contains("window.close()", closed.Content);
            Assert.That(draft.Model.DraftAmendmentsExist.HasValue, Is.False);
        }

        // The cancelation after publication on a given procedure edit's model, as the web application finds it by the opener's key.
        private sealed class CancelationAfterPublicationOnProcedureEdit : CancelProcedureRequestAfterPublishController
        {
            private readonly ProcedureEditModel procedureEdit;

            public CancelationAfterPublicationOnProcedureEdit(ProcedureEditModel procedureEdit)
            {
                this.procedureEdit = procedureEdit;
            }

            public override TModel GetModelInstance<TModel>(string modelKey)
            {
                return procedureEdit as TModel;
            }
        }

        // A procedure edit's model (an update of a procedure) on a request in the given state, its active request.
        private static ProcedureEditModel ProcedureEditOfRequestIn(ProcedureRequestStateDataContract state)
        {
            var model = new ProcedureEditModel(ProcedureEditInitActionEnum.Update, ProcedureEditPerspectiveEnum.UpdateProcedure);
            var request = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel();
            request.UniqueIdentifier.Value = "R1";
            request.BaseState.Value = state;
            model.CurrentRequest.Value = request;
            model.ActiveRequest.Value = request;
            return model;
        }

        // The procedure request copy under a credits rule on ConfirmCopy: without the credits the copy is refused with the
        // insufficient-credits message, before the service is asked for it (no copy error), and the dialog stays.
        [Test]
        public void TheProcedureRequestCopyIsRefusedWithoutCredits()
        {
            var controller = InRequest(new CopyProcedureRequestController(), new NameValueCollection());
            controller.Model = new CopyProcedureRequestModel(CopyProcedureRequestInitActionEnum.Index, CopyProcedureRequestPerspectiveEnum.Value1);
            controller.Model.RequestToCopy.Value.UniqueIdentifier.Value = "R1";
            controller.Model.RequestToCopy.Value.Reference.Value = "REQ-2";
            const string Rule = "BusinessLine.Tendering.CopyProcedureRequest.CopyProcedureRequest.ConfirmCopy";
            CreditManagementHelper.SetCreditsRule(Rule, CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);
            try
            {
                Assert.That(controller.ConfirmCopy(new FormCollection()), Is.InstanceOf<ViewResult>());
                Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
                Assert.That(controller.Messages, Has.No.Member("Error cloning the Request!"));
            }
            finally
            {
                CreditManagementHelper.SetCreditsRule(Rule, 0);
            }
        }

        // The object classification change of an amendment (ChangeObjectClassificationForAmendmentSupport) works on the procedure edit's
        // stored model: opened in the web application without it, Update closes the dialog.
        [Test]
        public void TheAmendmentObjectClassificationChangeClosesWithoutTheProcedureEditModel()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/ChangeObjectClassificationForAmendmentSupport/Update", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
        }

        // On a procedure edit's model with an amendment whose type of contract is required: Confirm with it empty is refused, with the
        // required field's message on the type of contract; with it (and the duration) given, Confirm keeps them on the amendment and
        // asks the business-line Tendering service to change the amendment: the service host's plain stand-in changing nothing, the
        // dialog stays open with the screen's own error message.
        [Test]
        public void TheAmendmentObjectClassificationChangeNeedsItsRequiredTypeOfContract()
        {
            var controller = InRequest(new ChangeObjectClassificationForAmendmentSupportController(), new NameValueCollection());
            var model = new ProcedureEditModel(ProcedureEditInitActionEnum.Update, ProcedureEditPerspectiveEnum.AmendmentRequest);
            model.CurrentDossier.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel();
            model.CurrentAmendment.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel();
            model.CurrentAmendment.Value.UniqueIdentifier.Value = "AM1";
            model.CurrentAmendment.Value.TypeOfContractCode.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.ValueWrapper<bool> { Value = true };
            model.CurrentAmendment.Value.JustificationTypeOfContractCode.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.ValueWrapper<bool> { Value = false };
            controller.Model = model;

            controller.Confirm(new FormCollection());
            Assert.That(controller.Model.IsValid, Is.False);
            Assert.That(model.CurrentAmendment.Value.TypeOfContractCode.ValidationMessages.Select(m => m.Message), Has.Member(string.Format(NodeValidation.RequiredFieldMessage, "TypeOfContractCode")));

            controller.Model.IsValid = true;
            model.CurrentAmendment.Value.TypeOfContractCode.Value = "W";
            model.CurrentAmendment.Value.Duration.Value = 12;
            controller.Confirm(new FormCollection());
            Assert.That(controller.Model.IsValid, Is.True);
            Assert.That(model.CurrentAmendment.Value.TypeOfContractCode.Value, Is.EqualTo("W"));
            Assert.That(model.CurrentAmendment.Value.Duration.Value, Is.EqualTo(12));
            Assert.That(controller.Messages, Has.Member(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.ChangeRequestSettingsConfirmError.Value));
        }

        // The schedule change of an amendment (ChangeRequestScheduleForAmendmentSupport) works on the procedure edit's stored model:
        // opened in the web application without it, Update (a POST) closes the dialog.
        [Test]
        public void TheAmendmentScheduleChangeClosesWithoutTheProcedureEditModel()
        {
            HttpStatusCode status;
            string body = WebApplication.Post("Tendering/ChangeRequestScheduleForAmendmentSupport/Update", "", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
        }

        // On a procedure edit's model with an amendment whose due date for receiving replies is required (its rule
        // requiredDueDateForReceivingReplies): Confirm with it empty is refused, with the required field's message on the date; with it
        // given, Confirm asks the business-line Tendering service to change the amendment's schedule: the service host's plain stand-in
        // changing nothing, the dialog stays open with the screen's own error message.
        [Test]
        public void TheAmendmentScheduleChangeNeedsItsRequiredDueDateForReplies()
        {
            var controller = InRequest(new ChangeRequestScheduleForAmendmentSupportController(), new NameValueCollection());
            var model = new ProcedureEditModel(ProcedureEditInitActionEnum.Update, ProcedureEditPerspectiveEnum.AmendmentRequest);
            model.CurrentDossier.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel();
            model.CurrentRequest.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel();
            model.CurrentAmendment.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel();
            model.CurrentAmendment.Value.UniqueIdentifier.Value = "AM1";
            model.CurrentAmendment.Value.IsScheduleAmendment.Value = true;
            model.CurrentAmendment.Value.DueDateForReceivingReplies.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.ValueWrapper<bool> { Value = true };
            controller.Model = model;

            controller.Confirm(new FormCollection());
            Assert.That(controller.Model.IsValid, Is.False);
            Assert.That(model.CurrentAmendment.Value.DueDateForReceivingReplies.ValidationMessages.Select(m => m.Message), Has.Member(string.Format(NodeValidation.RequiredFieldMessage, "DueDateForReceivingReplies")));

            controller.Model.IsValid = true;
            model.CurrentAmendment.Value.DueDateForReceivingReplies.Value = new System.DateTime(2027, 3, 1, 12, 0, 0, System.DateTimeKind.Utc);
            controller.Confirm(new FormCollection());
            Assert.That(controller.Model.IsValid, Is.True);
            Assert.That(controller.Messages, Has.Member(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.ChangeRequestScheduleConfirmError.Value));
        }

        // The comparative analysis edit opens on a new analysis as the procedure inbox's link builds its Create (the business-line
        // Tendering stand-in's init: an analysis in work, with its step and no action in it); its Save is refused by its authorization
        // rule, the step holding no enabled save action of the analysis.
        [Test]
        public void TheComparativeAnalysisEditOpensButItsSaveNeedsTheStepsSaveAction()
        {
            HttpStatusCode status;
            var cookies = new CookieContainer();
            string body = WebApplication.Get("Tendering/ComparativeAnalysisEdit/Create?pPI=PPI1&requestUniqueName=REQ1&docUniqueName=CA1", cookies, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"frmMainForm\"", body);
            StringAssert.Contains("/Tendering/ComparativeAnalysisEdit/Save", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
            string token = Regex.Match(body, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;

            body = WebApplication.Post("Tendering/ComparativeAnalysisEdit/Save?viewModelsDataJSONStringBusinessItemLineValues=%5B%5D&viewModelsDataJSONStringAnalysisValues=%5B%5D", "__ModelKey=" + key + "&__RequestVerificationToken=" + WebUtility.UrlEncode(token), cookies, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.Forbidden), body);
        }

        // The comparative analysis map dialog opens on the edit's model (its key), as the edit's See Complete Comparative Map button
        // opens it: its tool bar (Save, Cancel) over the map of the analysis (on the analysis the service host's init keeps for the edit,
        // by its id: its request and none of its lines, the host keeps none); its Save is refused by its authorization rule (the step
        // holds no enabled save action of the analysis), and its Cancel closes it.
        [Test]
        public void TheComparativeAnalysisMapDialogOpensOnTheEditsModelAndItsCancelClosesIt()
        {
            HttpStatusCode status;
            var cookies = new CookieContainer();
            string body = WebApplication.Get("Tendering/ComparativeAnalysisEdit/Create?pPI=PPI1&requestUniqueName=REQ1&docUniqueName=CA1", cookies, out status);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Get("Tendering/ComparativeAnalysisMapSupport/Index?__ModelKey=" + key, cookies, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("/Tendering/ComparativeAnalysisMapSupport/Save", body);
            StringAssert.Contains("/Tendering/ComparativeAnalysisMapSupport/Cancel", body);
            StringAssert.Contains("id=\"incComparisonMap\"", body);
            StringAssert.Contains("<div id=\"fltItemMap\" class=\"BusinessItemLineMap\">", body);
            StringAssert.Contains("<span id=\"RequestReference\" style=\"color: White; margin-left:3px;\">REQ1</span>", body);
            StringAssert.DoesNotContain("data-key=", body);
            string token = Regex.Match(body, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;

            body = WebApplication.Post("Tendering/ComparativeAnalysisMapSupport/Save?viewModelsDataJSONStringBusinessItemLineValues=%5B%5D&viewModelsDataJSONStringAnalysisValues=%5B%5D", "__ModelKey=" + key + "&__RequestVerificationToken=" + WebUtility.UrlEncode(token), cookies, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.Forbidden), body);

            body = WebApplication.Get("Tendering/ComparativeAnalysisMapSupport/Cancel?__ModelKey=" + key, cookies, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
        }

        // The map dialog's save is let through only on a step whose save action of the analysis is enabled.
        [Test]
        public void TheComparativeAnalysisMapSaveRuleNeedsTheStepsSaveActionEnabled()
        {
            var controller = new ComparativeAnalysisMapSupportController();
            controller.Model = new ComparativeAnalysisEditModel(ComparativeAnalysisEditInitActionEnum.Update, ComparativeAnalysisEditPerspectiveEnum.UpdateAnalysis);
            controller.Model.CurrentStep.Value = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel();
            var context = new AuthorizationContext { Controller = controller };
            var rule = new ComparativeAnalysisMapSupportSaveAuthorizationAttribute();
            Assert.That(rule.ValidateAuthorizationRulesInternal(context), Is.False);

            var save = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataActionModel();
            save.Name.Value = "ComparativeAnalysis_SaveAnalysis";
            save.Enabled.Value = true;
            controller.Model.CurrentStep.Value.Actions.Value.AddChildNode(new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataActionModelValueNode(save));
            Assert.That(rule.ValidateAuthorizationRulesInternal(context), Is.True);

            save.Enabled.Value = false;
            Assert.That(rule.ValidateAuthorizationRulesInternal(context), Is.False);
        }

        // The map dialog's Save on the edit's analysis (past its authorization rule): the analysis is checked, saved through the
        // business-line Tendering service (the service host's stand-in), the map it includes recalculates its totals, and the dialog
        // says it saved.
        [Test]
        public void TheComparativeAnalysisMapSaveSavesTheAnalysisAndSaysSo()
        {
            var controller = InRequest(new ComparativeAnalysisMapSupportController(), new NameValueCollection(), new System.IO.StringWriter());
            controller.Model = new ComparativeAnalysisEditModel(ComparativeAnalysisEditInitActionEnum.Update, ComparativeAnalysisEditPerspectiveEnum.UpdateAnalysis);
            controller.Model.CurrentStep.Value = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel();
            controller.Model.CurrentAnalysis.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.ComparativeAnalysisModel();
            controller.Model.CurrentAnalysis.Value.Id.Value = 7;
            controller.Model.CurrentAnalysis.Value.PPI.Value = "PPI1";
            controller.Model.CurrentAnalysis.Value.Reference.Value = "CA-7";
            controller.Model.IsBudgetGroupComparativeAnalysis.Value = true;

            Assert.That(controller.Save(null, null), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Has.Member("Comparative Analysis: the operation was successful."));
        }

        // A reply option of an analysis without lots (its lot assessment state empty) gets its lot assessment span, hidden.
        [Test]
        public void AnAnalysisOptionWithoutALotAssessmentStateHidesItsLotAssessmentSpan()
        {
            var option = new AlneDex.Mvc.Marketplace.Tendering.Models.GetOptions4ComparativeAnalysisQueryResultSetModel();
            var span = new ComparativeAnalysisEditController().InitializeLotAssessmentStateElement(null, new AlneDex.Mvc.Marketplace.Tendering.Models.GetOptions4ComparativeAnalysisQueryResultSetModelValueNode(option), 0);
            Assert.That(span.IsVisible.Value, Is.False);
        }

        private static T InRequest<T>(T controller, NameValueCollection headers) where T : ControllerBase
        {
            return InRequest(controller, headers, null);
        }

        // The same, with the response's output, when given.
        private static T InRequest<T>(T controller, NameValueCollection headers, System.IO.TextWriter output) where T : ControllerBase
        {
            var request = new Mock<HttpRequestBase>();
            request.Setup(r => r.Headers).Returns(headers);
            var context = new Mock<HttpContextBase>();
            context.Setup(c => c.Request).Returns(request.Object);
            if (output != null)
            {
                var response = new Mock<HttpResponseBase>();
                response.Setup(r => r.Output).Returns(output);
                context.Setup(c => c.Response).Returns(response.Object);
            }
            controller.ControllerContext = new ControllerContext(context.Object, new RouteData(), controller);
            return controller;
        }

        // The comparative evaluation edit, opened as the evaluation sheet edit's create action redirects to it: its two steps and the
        // request's identifier (the host's init answers a new evaluation in draft, with no reply offered, and its step with no action);
        // its Create button's Save is refused by its authorization rule, the step holding no enabled save action of the evaluation.
        [Test]
        public void TheComparativeEvaluationCreateOpensItsStepsButItsSaveNeedsTheStepsSaveAction()
        {
            HttpStatusCode status;
            var cookies = new CookieContainer();
            string body = WebApplication.Get("Tendering/ComparativeEvaluationEdit/Create?pPI=PPI-1&docUniqueName=ComparativeEvaluation&requestUniqueName=REQ-1&evaluationSheetPhaseId=1", cookies, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("General Information", body);
            StringAssert.Contains("REQ-1", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
            string token = Regex.Match(body, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;

            body = WebApplication.Post("Tendering/ComparativeEvaluationEdit/Save", "__ModelKey=" + key + "&__RequestVerificationToken=" + WebUtility.UrlEncode(token), cookies, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.Forbidden), body);
        }

        // The amendment settings' SIIF items (the dialog on the procedure edit's model): choosing one item, then another, keeps only
        // the last one chosen in the selection, checked, and the other unchecked; unchoosing it leaves no item chosen or held back.
        [Test]
        public void TheAmendmentSiifSelectionKeepsOnlyTheLastItemChosen()
        {
            // As for the e-auction copy: an encoder set keeps Mono from reading the web configuration as this process's.
            System.Web.Util.HttpEncoder.Current = System.Web.Util.HttpEncoder.Default;
            var controller = InRequest(new ChangeRequestSettingsForAmendmentSupportController(), new NameValueCollection(), new System.IO.StringWriter());
            controller.Model = new ProcedureEditModel(null, null);
            controller.Model.CurrentAmendment.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel();
            controller.Model.CurrentAmendment.Value.SIIFIntegration.Value = new AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationModel();
            controller.Model.CurrentCurrency.Value = new Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModel();
            foreach (string id in new[] { "A", "B" })
            {
                var item = new AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationItemModel();
                item.UniqueIdentifier.Value = id;
                controller.Model.CurrentAmendment.Value.SIIFIntegration.Value.Items.AddValueItem(new AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationItemModelValueNode(item));
            }
            var items = controller.Model.CurrentAmendment.Value.SIIFIntegration.Value.Items.Value;

            controller.UpdateSelectedSIIFIntegrationItems("A", true);
            controller.UpdateSelectedSIIFIntegrationItems("B", true);
            Assert.That(controller.Model.SelectedSIIFIntegrationItems.Value.Select(id => id.Value), Is.EqualTo(new[] { "B" }));
            Assert.That(items.Select(i => i.Value.IsSelected.Value), Is.EqualTo(new bool?[] { false, true }));

            controller.UpdateSelectedSIIFIntegrationItems("B", false);
            Assert.That(controller.Model.SelectedSIIFIntegrationItems.Value.Select(id => id.Value), Is.Empty);
            Assert.That(items.Select(i => i.Value.IsSelected.Value), Is.EqualTo(new bool?[] { null, null }));
        }

        // The comparative evaluation's task alerts dialog confirmed on an edit's model with no current step is refused as a
        // configuration error of the step, not with a null reference.
        [Test]
        public void TheEvaluationTaskAlertsConfirmWithoutAStepIsAConfigurationError()
        {
            var controller = InRequest(new ComparativeEvaluationEditContinueWithTaskAlertsSupportController(), new NameValueCollection(), new System.IO.StringWriter());
            controller.Model = new ComparativeEvaluationEditModel(null, null);
            controller.Model.ChangeDocStatePostbackArguments.Value = "Approved";

            var error = Assert.Throws<System.Exception>(() => controller.Confirm());
            StringAssert.Contains("PPC Configuration Error", error.Message);
        }
    }
}
