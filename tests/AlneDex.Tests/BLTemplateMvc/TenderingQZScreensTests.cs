namespace AlneDex.Tests.BLTemplateMvc
{
    using System.Collections.Specialized;
    using System.Linq;
    using System.Net;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Moq;
    using NUnit.Framework;

    // Part 024's Tendering screens Q to Z in the web application (stubs/WebHost), the business-line services in stubs/ServiceHost.
    [TestFixture]
    public class TenderingQZScreensTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        // The procedure profile catalog selection: its init operation (the business-line Tendering service's plain stand-in) gives no
        // catalog, so the dialog opens with an empty list; Confirm closes it and has its opener reload, Cancel only closes it.
        [Test]
        public void TheProcedureProfileCatalogSelectionOpensEmptyAndConfirmsOrCancels()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/SelectProcedureProfileCatalog/Select", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.IsMatch("<select name=\"selSelectedCatalog\" id=\"selSelectedCatalog\">\\s*</select>", body);
            StringAssert.Contains("id=\"btnConfirmGen\"", body);

            body = WebApplication.Get("Tendering/SelectProcedureProfileCatalog/Confirm?selectedProfile=PP1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.opener.location.reload()", body);

            body = WebApplication.Get("Tendering/SelectProcedureProfileCatalog/Cancel", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.DoesNotContain("reload()", body);
            StringAssert.Contains("window.close()", body);
        }

        // The supplier feedback quick preview of a request's procedure profile instance: the stand-in gives no related instance, so the
        // preview opens with an empty message.
        [Test]
        public void TheSupplierFeedbackQuickPreviewOpensWithAnEmptyMessage()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/SupplierFeedbackQuickPreview/Index?requestId=1&pPI=PPI1&companyCode=C1", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<span id=\"frmMainForm_tblMain_trFeedbackMessageRow_tdMessageTypeCell_spnMessageTypeField\"></span>", body);
        }
        // The evaluation system selection: it opens on a search of the released systems; a search by words that no system holds redraws
        // the grid empty; choosing a system closes the dialog and has its opener reload.
        [Test]
        public void TheEvaluationSystemSelectionSearchesAndChoosesASystem()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/SelectEvaluationSystem/Select?allowMaxMin=true&pPIMarketCode=M1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"txtInputText\"", body);
            StringAssert.Contains("<th id=\"grdFoundEvaluationSystems_thSelect\"", body);

            body = WebApplication.Get("Tendering/SelectEvaluationSystem/Search?inputText=abc", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.StartsWith("<div id=\"grdFoundEvaluationSystems\">", body);
            StringAssert.DoesNotContain("<td", body);

            body = WebApplication.Get("Tendering/SelectEvaluationSystem/SelectEvaluationSystem?evaluationSystemIdentifier=ES1&evaluationSystemName=Sys", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.opener.location.reload()", body);
        }
        // The request interest dialog of a supplier: it opens on a contract notice (its header says which answer it sends); sending
        // without writing a feedback is refused with the screen's message; with a feedback the answer goes to the business-line Tendering
        // service, whose plain stand-in does not report success, so the dialog stays open with a warning (no close, no reload).
        [Test]
        public void TheRequestInterestDialogRefusesAnEmptyFeedbackAndSendsAWrittenOne()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/ShowRequestInterest/ShowNotInterested?contractNoticeUniqueIdentifier=CN1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Not interested in the current procedure:", body);

            body = WebApplication.Get("Tendering/ShowRequestInterest/ShowInterest?contractNoticeUniqueIdentifier=CN1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Show interested in the current procedure:", body);
            string key = System.Text.RegularExpressions.Regex.Match(body, "__ModelKey\" value=\"(\\w+)").Groups[1].Value;

            body = WebApplication.Post("Tendering/ShowRequestInterest/SendFeedback", "__ModelKey=" + key + "&withoutFeedback=false&txaSupplierFeedbackMessageGen=", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Please, write a message!", body);

            body = WebApplication.Post("Tendering/ShowRequestInterest/SendFeedback", "__ModelKey=" + key + "&withoutFeedback=false&txaSupplierFeedbackMessageGen=We+are+interested", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("ValidationMessages", body);
            StringAssert.DoesNotContain("Please, write a message!", body);
            StringAssert.DoesNotContain("window.close()", body);
        }

        // The interest dialog of a supplier on a procedure: asking to send a comment to the buyer without writing one is refused with
        // the screen's message (the dialog stays); with a comment the interest goes to the business-line Tendering service and the
        // dialog closes and reloads its opener.
        [Test]
        public void TheInterestDialogRefusesAnEmptyCommentForTheBuyerAndSendsAWrittenOne()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/ShowInterest/ShowInterest?contractNoticeUniqueIdentifier=CN1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"txaSupplierFeedbackMessage\"", body);
            string key = System.Text.RegularExpressions.Regex.Match(body, "__ModelKey\" value=\"(\\w+)").Groups[1].Value;

            body = WebApplication.Post("Tendering/ShowInterest/SendFeedback", "__ModelKey=" + key + "&chkSendToBuyerCheckbox=true&txaSupplierFeedbackMessage=", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Please, write a message!", body);
            StringAssert.DoesNotContain("window.close()", body);

            body = WebApplication.Post("Tendering/ShowInterest/SendFeedback", "__ModelKey=" + key + "&chkSendToBuyerCheckbox=true&txaSupplierFeedbackMessage=We+are+in", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.opener.location.reload()", body);
        }

        // The proposal list of a request's user task: it opens on the task with the list of requests (the business-line Tendering
        // service's plain stand-in gives none: an empty grid); finishing the task tells the marketplace Tendering service and shows
        // the screen's success message (the sentence's code: its text is a resource of the product).
        [Test]
        public void TheRequestProposalListOpensAndFinishesItsTask()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/RequestProposalList/Index?userTaskId=42&businessType=Request&processInstanceId=7", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"grdRequestListGridP2Gen_thTaskCode\"", body);
            StringAssert.DoesNotContain("RequestProposalListFinishTaskSuccess", body);
            string key = System.Text.RegularExpressions.Regex.Match(body, "__ModelKey\" value=\"(\\w+)").Groups[1].Value;

            body = WebApplication.Post("Tendering/RequestProposalList/FinishTask", "__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("BusinessLine.Tendering.TenderingMessages.RequestProposalListFinishTaskSuccess", body);
        }

        // The proposal list opened from its own link, which carries the task but no process instance: it opens on the task.
        [Test]
        public void TheRequestProposalListOpensWithoutAProcessInstance()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/RequestProposalList/Index?userTaskId=42&businessType=Request", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"grdRequestListGridP2Gen_thTaskCode\"", body);
        }

        // The buyer catalog selection: it opens on a search of the company's active catalogs (the marketplace Tendering service's plain
        // stand-in finds none: an empty grid); a search by words redraws the grid, still empty; choosing a catalog closes the dialog and
        // has its opener reload.
        [Test]
        public void TheBuyerCatalogSelectionSearchesAndChoosesACatalog()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/SelectBuyerCatalog/Select?categorySystemCode=CPV", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"txtInputText\"", body);
            StringAssert.IsMatch("<th id=\"grdFoundBuyerCatalogs_thSelect\"[^>]*></th>\\s*</tr>\\s*</table>", body);

            body = WebApplication.Get("Tendering/SelectBuyerCatalog/Search?inputText=office", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.StartsWith("<div id=\"grdFoundBuyerCatalogs\">", body);
            StringAssert.DoesNotContain("<td", body);

            body = WebApplication.Get("Tendering/SelectBuyerCatalog/SelectBuyerCatalog?buyerCatalogId=5&buyerCatalogName=Office", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.opener.location.reload()", body);
        }

        // The events widget of a buyer's dossier: the business-line Tendering service's plain stand-in gives no event, so the widget
        // shows its own empty message and hides its "see more" link to the dossier's wall.
        [Test]
        public void TheEventsWidgetShowsItsEmptyMessage()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/WidgetEvents/Index?dossierUniqueIdentifier=D1&isBuyerSide=true&selectedRequestUniqueIdentifier=R1", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"divWidgetEventsContainer_sumEvents\"", body);
            StringAssert.Contains("You do not have any event", body);
            StringAssert.DoesNotContain("WallFlow", body);
        }

        // The timeline widget of a dossier: it opens showing the timeline (the service's plain stand-in keeps no state, so it starts
        // shown) with its hide button; hiding it answers the show button alone, without the timeline.
        [Test]
        public void TheTimelineWidgetOpensShownAndHides()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/TimelineWidget/Index?pPI=P1&dossierUniqueIdentifier=D1&isBuyerSide=true", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"objTimelineFlash\"", body);
            StringAssert.Contains("class=\"TimeLineCollapseButton\"", body);

            body = WebApplication.Get("Tendering/TimelineWidget/ShowHideTimeline?showTimeline=true&pPI=P1&dossierUniqueIdentifier=D1&isBuyerSide=true", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("class=\"TimeLineExpandButton\"", body);
            StringAssert.DoesNotContain("objTimelineFlash", body);
        }

        // The timeline of the user: its template (the web application's "Timeline" setting) written out with the backend's time
        // events (the stand-in's timeline has none) and the holidays of the year (those the Community Tendering stand-in keeps): a
        // holiday stored on 5 March is written as year, month and day unpadded and its description; the months' labels, which the
        // translator does not hold, fall back to the template's texts.
        [Test]
        public void TheTimelineWritesItsTemplateWithTheHolidaysOfTheYear()
        {
            int year = System.DateTime.Today.Year;
            using (var client = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
                client.UpdateHoliday(new AlneDex.Services.Community.Contracts.Tendering.UpdateHolidayRequestMessage { Holiday = new AlneDex.Services.Community.Contracts.Tendering.HolidayDataContract { InternalUID = System.Guid.NewGuid(), PublicHolidayId = "TL1", Name = "Timeline feast", Description = "Timeline feast day", Date = new System.DateTime(year, 3, 5) } });

            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/Timeline/Index", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.IsMatch("<Holiday>\\s*<Year>" + year + "</Year>\\s*<Month>3</Month>\\s*<Day>5</Day>\\s*<Description><!\\[CDATA\\[Timeline feast day\\]\\]></Description>", body);
            StringAssert.Contains("<Label>March</Label>", body);
            StringAssert.IsMatch("<TimeEvents>\\s*</TimeEvents>", body);
        }

        // The holidays' transform of the timeline (part 004's models adapter): a holiday sent twice in one page (the same InternalUID)
        // updates the node first made for it, and is not added a second time.
        [Test]
        public void TheTimelineHolidaysTransformMergesARepeatedHolidayIntoOneNode()
        {
            var id = System.Guid.NewGuid();
            var dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.HolidayGetByCountryDivisionCodesAndYearQueryResultSetDataContract>(new[]
            {
                new AlneDex.Services.Community.Contracts.Tendering.HolidayGetByCountryDivisionCodesAndYearQueryResultSetDataContract { InternalUID = id, Description = "First", Year = 2030 },
                new AlneDex.Services.Community.Contracts.Tendering.HolidayGetByCountryDivisionCodesAndYearQueryResultSetDataContract { InternalUID = id, Description = "Second", Year = 2030 },
            });

            var list = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(null, dcs);

            Assert.That(list.ChildNodesCount, Is.EqualTo(1));
            Assert.That(list.First().Value.Description.Value, Is.EqualTo("Second"));
        }

        // The tasks widget of a dossier: the business-line Tendering service's stand-in holds no dossier (no task, none to create) and
        // the marketplace Tendering service's plain stand-in finds no task of it, so the widget shows its own empty message and no
        // button to create a task.
        [Test]
        public void TheTasksWidgetShowsItsEmptyMessageWithoutCreateButton()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/WidgetTasks/Index?dossierUniqueIdentifier=D1&isBuyerSide=true", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("You do not have any task", body);
            StringAssert.DoesNotContain("btnNew1Gen", body);
        }

        // The lot selection of a procedure request: the marketplace Tendering service's plain stand-in finds no lot (an empty grid);
        // confirming without a lot ticked is refused with the screen's message (the sentence's code), with one it closes the dialog
        // and has its opener reload.
        [Test]
        public void TheLotSelectionRefusesAnEmptySelectionAndConfirmsATickedLot()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/SelectLot/Index?requestUniqueId=7&requestUniqueIdentifier=REQ7", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"grdAvailableLots_thNameCol\"", body);
            string key = System.Text.RegularExpressions.Regex.Match(body, "__ModelKey\" value=\"(\\w+)").Groups[1].Value;

            body = WebApplication.Post("Tendering/SelectLot/ConfirmLot?grdAvailableLotsSelection=", "__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("BusinessLine.Tendering.TenderingMessages.SelectedLotModalMsg", body);
            StringAssert.DoesNotContain("window.close()", body);

            body = WebApplication.Post("Tendering/SelectLot/ConfirmLot?grdAvailableLotsSelection=L1", "__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.opener.location.reload()", body);
        }

        // The negotiation notices widget of a buyer's dossier: the business-line Tendering service's plain stand-in gives no notice,
        // so the widget shows its own empty message; asking for the full list answers the script that opens the list's dialog on the
        // widget's model.
        [Test]
        public void TheNegotiationNoticesWidgetShowsItsEmptyMessageAndOpensTheListDialog()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/WidgetNegotiationNotices/Index?buyerDossierUniqueIdentifier=D1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("You do not have any negotiation notice", body);

            body = WebApplication.Get("Tendering/WidgetNegotiationNotices/ListNegotiationNotices", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.IsMatch("window.open\\('/Tendering/ListNegotiationNoticesViewSupport/Index'\\+'\\?__ModelKey=\\w+', 'ListNegotiationNoticesViewSupport'", body);
        }

        // The interested suppliers widget of a request: the business-line Tendering service's plain stand-in gives no supplier, so the
        // widget shows its own empty message; a supplier's link goes to that company's profile, and without a company it goes nowhere.
        [Test]
        public void TheInterestedSuppliersWidgetShowsItsEmptyMessageAndLinksACompanyProfile()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/WidgetSuppliersInterested/Index?requestUniqueIdentifier=R1&pPI=P1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("You do not have any supplier interested", body);

            body = WebApplication.Get("Tendering/WidgetSuppliersInterested/RedirectToCompanyProfile?companyCode=C1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("DynamicMyCompanyProfile/ViewProfile?CompanyCode=C1", body);

            body = WebApplication.Get("Tendering/WidgetSuppliersInterested/RedirectToCompanyProfile", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.DoesNotContain("location", body);
        }

        // The interested suppliers' full list, a dialog of the widget on its model (the widget shows its "See more" only with suppliers,
        // which the plain stand-in never gives): without it the dialog closes; on it, it opens with no supplier (the plain stand-in), and
        // printing stores the list as a PDF in the archive (part 021, through the FTP server of the shared working folder) and as a
        // document of the request, then sends the browser to that document.
        [Test]
        public void TheInterestedSuppliersListOpensOnItsWidgetsModelAndPrintsItAsADocumentOfTheRequest()
        {
            HttpStatusCode status;
            StringAssert.Contains("window.close()", WebApplication.Get("Tendering/SuppliersInterestedSupport/Index", out status));

            string request = "R" + System.Guid.NewGuid().ToString("N").Substring(0, 8);
            var output = new System.IO.StringWriter();
            var controller = SuppliersInterestedList(request, output);
            Assert.That(controller.Index(), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.SuppliersInterestedListAll.Value.Count(), Is.EqualTo(0));

            System.IO.Directory.CreateDirectory("/tmp/alnedex-archive/MagicBucket");
            var ftp = new AlneDex.Tests.ServicesArchive.FtpServer("/tmp/alnedex-archive") { UploadFolder = "MagicBucket" };
            ftp.Start();
            try
            {
                Assert.That(controller.PrintSuppliersInterestedList(), Is.InstanceOf<EmptyResult>());
            }
            finally
            {
                ftp.Stop();
            }
            Assert.That(controller.Messages, Is.Empty);
            string documentId = Regex.Match(output.ToString(), "Archive/Home/RetrieveFile/(\\d+)").Groups[1].Value;
            Assert.That(documentId, Is.Not.Empty, output.ToString());
            Assert.That(Sql("SELECT d.name FROM dbo.document d JOIN dbo.documentowner o ON o.documentid = d.id WHERE d.id = CAST(@p0 AS bigint) AND o.code = @p1 AND o.ownertype = 'ProcedureRequest' AND d.keylocation = 'File'",
                documentId, request), Does.EndWith(request + ".pdf"));
            Assert.That(Sql("SELECT f.hash FROM dbo.documentfile f JOIN dbo.document d ON d.id = f.documentid AND d.fileid = f.fileid WHERE d.id = CAST(@p0 AS bigint)", documentId), Is.Not.Null.And.Not.Empty);
        }

        // When the archive cannot take the printed list (its FTP source is not there), the dialog shows the marketplace's archive error
        // and stores no document of the request.
        [Test]
        public void TheInterestedSuppliersListPrintShowsTheArchiveErrorWhenTheArchiveCannotStoreIt()
        {
            string request = "R" + System.Guid.NewGuid().ToString("N").Substring(0, 8);
            var controller = SuppliersInterestedList(request, new System.IO.StringWriter());

            Assert.That(controller.PrintSuppliersInterestedList(), Is.InstanceOf<EmptyResult>());

            Assert.That(controller.Messages, Is.EqualTo(new[] { AlneDex.Mvc.Marketplace.Helpers.MarketplaceSentences.TenderingMessages.ArchiveStoringFileGenericError.Value }));
            Assert.That(Sql("SELECT count(*) FROM dbo.documentowner WHERE code = @p0", request), Is.EqualTo(0L));
        }

        // The budgets widget of a dossier: under the web host the business-line Tendering stand-in answers its init with no budget and
        // no right to create one, so it opens on its empty state with its creation button disabled; refreshed on a model it holds (two budgets
        // found by the search, the user may create budgets): its grid shows both budgets and its actions menu, enabled, offers the
        // deletion dialog and the print.
        [Test]
        public void TheBudgetsWidgetRefreshShowsItsBudgetsAndItsActionsMenu()
        {
            HttpStatusCode status;
            string page = WebApplication.Post("Tendering/WidgetBudgets/Index", "docUniqueIdentifier=D1&contractNoticeUniqueIdentifier=CN1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("id=\"btnCreateBudget\" class=\"WidgetCreateButton FloatRight MarginRight5\" disabled=\"disabled\"", page);
            StringAssert.Contains("id=\"divWidgetBudgetsNoResultsDiv\"", page);

            // As for the interested suppliers' list: an encoder set keeps Mono from reading the web configuration as this process's.
            System.Web.Util.HttpEncoder.Current = System.Web.Util.HttpEncoder.Default;
            var output = new System.IO.StringWriter();
            var controller = InRequest(new WidgetBudgetsController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } }, output);
            controller.AvoidCallingInitTransaction = true;
            controller.Model = new WidgetBudgetsModel(WidgetBudgetsInitActionEnum.Index, null);
            controller.Model.CurrentDossier.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierModel();
            controller.Model.CurrentDossier.Value.UniqueIdentifier.Value = "D1";
            controller.Model.CurrentContractNotice.Value = new AlneDex.Mvc.Marketplace.References.Models.ContractNoticeRefModel();
            controller.Model.IsCreateActionAvailable.Value = true;
            var found = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.OpportunityBudget.BudgetSearchQueryResultSetDataContract>
            {
                new AlneDex.Services.Marketplace.Contracts.OpportunityBudget.BudgetSearchQueryResultSetDataContract { UniqueIdentifier = "B1", Name = "Roads budget", BaseState = "Draft", CreateDate = new System.DateTime(2026, 3, 1) },
                new AlneDex.Services.Marketplace.Contracts.OpportunityBudget.BudgetSearchQueryResultSetDataContract { UniqueIdentifier = "B2", Name = "Schools budget", BaseState = "Approved", CreateDate = new System.DateTime(2026, 4, 1) },
            };
            controller.Model.BudgetListGrid.Value = AlneDex.Mvc.Marketplace.OpportunityBudget.Models.OpportunityBudgetModelsAdapter.Transform(null, found);

            Assert.That(controller.Refresh(null), Is.InstanceOf<EmptyResult>());

            string body = output.ToString();
            StringAssert.Contains("Roads budget", body);
            StringAssert.Contains("Schools budget", body);
            StringAssert.Contains("id=\"alnkDelete\"", body);
            StringAssert.Contains("id=\"alnkPrintPDF\"", body);
        }

        // Printing the budgets falls under the credits check of the action: under a rule, a company without the credits is refused
        // with the insufficient-credits message and nothing is printed (an ajax post answers nothing else).
        [Test]
        public void TheBudgetsWidgetPrintUnderACreditsRuleIsRefusedWithoutCredits()
        {
            var output = new System.IO.StringWriter();
            var controller = InRequest(new WidgetBudgetsController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } }, output);
            CreditManagementHelper.SetCreditsRule("BusinessLine.Tendering.WidgetBudgets.WidgetBudgets.PrintPDF",
                CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);

            Assert.That(controller.PrintPDF(), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Is.EqualTo(new[] { MVCControllerBase.InsufficientCreditsMessage }));
            StringAssert.DoesNotContain("RetrieveFile", output.ToString());
        }

        // The contracts widget of a dossier: the business-line Tendering service's plain stand-in gives no sales contract, so it opens on
        // its empty message; "see more" on a model it holds (two contracts, the grid showing the first) shows both rows, and a contract
        // ceded to another supplier keeps its row but its reply reference is hidden ("-") behind a disabled link.
        [Test]
        public void TheContractsWidgetShowsItsEmptyMessageAndSeesMoreWithACededReplyHidden()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/WidgetContracts/Index?docUniqueIdentifier=D1&contractNoticeUniqueIdentifier=CN1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("id=\"divWidgetContractsNoResultsDiv\"", page);
            StringAssert.DoesNotContain("id=\"grdSalesContractsGrid\"", page);

            System.Web.Util.HttpEncoder.Current = System.Web.Util.HttpEncoder.Default;
            var output = new System.IO.StringWriter();
            var controller = ContractsWidget(output,
                new AlneDex.Services.Marketplace.Contracts.ProcedureProfile.GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetDataContract { UniqueIdentifier = "SC-1", ProcedureReplyReference = "RR-CEDED", ReplyUniqueIdentifier = "R1", WasCeded = true, IsCounterProposal = false },
                new AlneDex.Services.Marketplace.Contracts.ProcedureProfile.GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetDataContract { UniqueIdentifier = "SC-2", ProcedureReplyReference = "RR-2", ReplyUniqueIdentifier = "R2", WasCeded = false, IsCounterProposal = false });

            Assert.That(controller.SeeMoreContracts(), Is.InstanceOf<EmptyResult>());

            string body = output.ToString();
            StringAssert.Contains("SC-1", body);
            StringAssert.Contains("SC-2", body);
            StringAssert.Contains("RR-2", body);
            StringAssert.DoesNotContain("RR-CEDED", body);
            StringAssert.IsMatch("id=\"lnkSalesContractReplyReferenceLink_0\"[^>]*disabled=\"disabled\"[^>]*>-<", body);
        }

        // Printing the contracts when the archive cannot take the PDF (its FTP source is not there): the widget shows the marketplace's
        // archive error and sends the browser nowhere.
        [Test]
        public void TheContractsWidgetPrintShowsTheArchiveErrorWhenTheArchiveCannotStoreIt()
        {
            System.IO.Directory.CreateDirectory("/tmp/alnedex-archive/MagicBucket");
            System.Web.Util.HttpEncoder.Current = System.Web.Util.HttpEncoder.Default;
            var output = new System.IO.StringWriter();
            var controller = ContractsWidget(output,
                new AlneDex.Services.Marketplace.Contracts.ProcedureProfile.GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetDataContract { UniqueIdentifier = "SC-1", ProcedureReplyReference = "RR-1" });

            Assert.That(controller.PrintPDF(), Is.InstanceOf<EmptyResult>());

            Assert.That(controller.Messages, Is.EqualTo(new[] { AlneDex.Mvc.Marketplace.Helpers.MarketplaceSentences.TenderingMessages.ArchiveStoringFileGenericError.Value }));
            StringAssert.DoesNotContain("RetrieveFile", output.ToString());
        }

        // The contracts widget's controller in an ajax request, on a model holding the given contracts (its grid the first of them)
        // of a dossier.
        private static WidgetContractsController ContractsWidget(System.IO.TextWriter output, params AlneDex.Services.Marketplace.Contracts.ProcedureProfile.GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetDataContract[] contracts)
        {
            var controller = InRequest(new WidgetContractsController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } }, output);
            controller.AvoidCallingInitTransaction = true;
            controller.Model = new WidgetContractsModel(WidgetContractsInitActionEnum.Index, null);
            controller.Model.CurrentDossier.Value = new OpportunityDossierModel();
            controller.Model.CurrentDossier.Value.UniqueIdentifier.Value = "D1";
            controller.Model.CurrentDossier.Value.PPI.Value = "PPI.1";
            var all = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetDataContract>();
            all.AddRange(contracts);
            var first = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetDataContract> { contracts[0] };
            controller.Model.SalesContracts.Value = TenderingModelsAdapter.Transform(null, all);
            controller.Model.SalesContractsGrid.Value = TenderingModelsAdapter.Transform(null, first);
            return controller;
        }

        // The opportunity documents widget of a dossier: the business-line Tendering service's plain stand-in gives no document, so it
        // opens with an empty list and no "see more"; on a model it holds (two documents of the dossier's group) each row shows its
        // document, and only a document that no other document uses can be deleted from the group (its delete link), the other telling
        // in how many documents it is used.
        [Test]
        public void TheOpportunityDocumentsWidgetOpensEmptyAndOffersToDeleteOnlyAnUnusedDocument()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/WidgetOpportunityDocuments/Index?dossierUniqueIdentifier=D1&contractNoticeUniqueIdentifier=CN1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("id=\"divWidgetOpportunityDocumentsContainer\"", page);
            StringAssert.DoesNotContain("id=\"lnkDeleteOpportunityDocumentLink_0\"", page);

            System.Web.Util.HttpEncoder.Current = System.Web.Util.HttpEncoder.Default;
            var output = new System.IO.StringWriter();
            var controller = InRequest(new WidgetOpportunityDocumentsController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } }, output);
            controller.AvoidCallingInitTransaction = true;
            controller.Model = new WidgetOpportunityDocumentsModel(WidgetOpportunityDocumentsInitActionEnum.Index, null);
            controller.Model.DossierUniqueIdentifier.Value = "D1";
            controller.Model.NoAccessToCN.Value = false;
            controller.Model.OpportunityDocuments.Value = TenderingModelsAdapter.Transform(null, new Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocumentGroupDetailSearch4WidgetQueryResultSetDataContract>
            {
                new DocumentGroupDetailSearch4WidgetQueryResultSetDataContract { DocumentGroupDetailId = 1, DocumentId = 11, Name = "Terms.pdf", UseCount = 0, CreateDate = new System.DateTime(2026, 3, 1) },
                new DocumentGroupDetailSearch4WidgetQueryResultSetDataContract { DocumentGroupDetailId = 2, DocumentId = 12, Name = "Annex.pdf", UseCount = 2, CreateDate = new System.DateTime(2026, 3, 2) },
            });

            // As the opportunity work area refreshes its included widget: on the widget's elements.
            controller.InitializeElements();
            controller.RefreshWidget("D1", "CN1");

            string body = output.ToString();
            StringAssert.Contains("Terms.pdf", body);
            StringAssert.Contains("Annex.pdf", body);
            StringAssert.Contains("id=\"lnkDeleteOpportunityDocumentLink_0\"", body);
            StringAssert.DoesNotContain("id=\"lnkDeleteOpportunityDocumentLink_1\"", body);
            StringAssert.Contains("id=\"spnMultipleUsingDocumentSpan_1\"", body);
        }

        // A document uploaded in the widget's upload dialog is added to the dossier's document group (the business-line Tendering
        // stand-in keeps it) with the upload notice; an upload dialog that closes with no document adds nothing and says nothing.
        [Test]
        public void TheOpportunityDocumentsWidgetAddsAnUploadedDocumentAndNothingWithoutOne()
        {
            System.Web.Util.HttpEncoder.Current = System.Web.Util.HttpEncoder.Default;
            var output = new System.IO.StringWriter();
            var controller = InRequest(new WidgetOpportunityDocumentsController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } }, output);
            controller.Model = new WidgetOpportunityDocumentsModel(WidgetOpportunityDocumentsInitActionEnum.Index, null);
            controller.Model.DossierUniqueIdentifier.Value = "D1";
            controller.Model.NoAccessToCN.Value = false;
            var empty = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentUploaderModel();
            empty.ModelKey.Value = "upload-none";
            empty.DocumentList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();
            controller.Model.ChildModels.Add(empty);

            Assert.That(controller.OnDocUploaded("upload-none"), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Is.Empty);

            var uploader = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentUploaderModel();
            uploader.ModelKey.Value = "upload-one";
            var document = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel();
            document.Id.Value = 77;
            uploader.DocumentList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();
            uploader.DocumentList.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode(document));
            controller.Model.ChildModels.Add(uploader);

            Assert.That(controller.OnDocUploaded("upload-one"), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Is.EqualTo(new[] { CommonLibrarySentences.DocumentsMessages.DocumentUploadFileSuccess.Value }));
            StringAssert.Contains("id=\"divWidgetOpportunityDocumentsContainer\"", output.ToString());
        }

        // A document the upload dialog was to sign and that comes back unsigned (IsSigned false) is still added, and the widget shows
        // the framework's notice of documents pending signature instead of the upload notice.
        [Test]
        public void TheOpportunityDocumentsWidgetTellsOfADocumentPendingSignature()
        {
            System.Web.Util.HttpEncoder.Current = System.Web.Util.HttpEncoder.Default;
            var output = new System.IO.StringWriter();
            var controller = InRequest(new WidgetOpportunityDocumentsController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } }, output);
            controller.Model = new WidgetOpportunityDocumentsModel(WidgetOpportunityDocumentsInitActionEnum.Index, null);
            controller.Model.DossierUniqueIdentifier.Value = "D1";
            controller.Model.NoAccessToCN.Value = false;
            var uploader = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentUploaderModel();
            uploader.ModelKey.Value = "upload-unsigned";
            var document = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel();
            document.Id.Value = 78;
            document.IsSigned.Value = false;
            uploader.DocumentList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();
            uploader.DocumentList.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode(document));
            controller.Model.ChildModels.Add(uploader);

            Assert.That(controller.OnDocUploaded("upload-unsigned"), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Is.EqualTo(new[] { CommonLibrarySentences.DocumentsMessages.DocumentsPendingSignature.Value }));
        }

        // The supplier documents widget of a buyer dossier: the business-line Tendering service's plain stand-in gives no message sent,
        // so it opens on its "no documents sent" text with the buttons opening the recipients' dialogs.
        [Test]
        public void TheSupplierDocumentsWidgetOpensOnItsNoDocumentsText()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/WidgetSupplierDocuments/Index?docUniqueIdentifier=D1&isBuyerSide=true&currentPPI=PPI.1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("id=\"spnNoDocumentsSentGen\"", page);
            StringAssert.Contains("id=\"btnbuttonOpenSuppliers\"", page);
            StringAssert.DoesNotContain("id=\"imgNewMessageIconP2Gen_0\"", page);
        }

        // On a model it holds (a new message sent to a supplier, and a supplier's reply already read) each row shows its state's icon;
        // sending the documents of a dossier that the marketplace does not know (its plain stand-in) sends nothing and opens no message.
        [Test]
        public void TheSupplierDocumentsWidgetShowsEachMessagesStateAndSendsNothingForAnUnknownDossier()
        {
            System.Web.Util.HttpEncoder.Current = System.Web.Util.HttpEncoder.Default;
            var output = new System.IO.StringWriter();
            var controller = InRequest(new WidgetSupplierDocumentsController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } }, output);
            controller.AvoidCallingInitTransaction = true;
            controller.Model = new WidgetSupplierDocumentsModel(WidgetSupplierDocumentsInitActionEnum.Index, null);
            controller.Model.DocUniqueIdentifier.Value = "D1";
            controller.Model.IsBuyerSide.Value = true;
            controller.Model.IsSendingInterested.Value = false;
            var sent = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Interests.BuyerDossierGetDocumentsSentRecipientQueryResultSetDataContract>
            {
                new AlneDex.Services.Community.Contracts.Interests.BuyerDossierGetDocumentsSentRecipientQueryResultSetDataContract { MessageId = 1, MessageSubject = "Clarified drawings", MessageDate = new System.DateTime(2026, 3, 1), MessageState = Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.New, IsReply = false, SupplierCode = "SUP1" },
                new AlneDex.Services.Community.Contracts.Interests.BuyerDossierGetDocumentsSentRecipientQueryResultSetDataContract { MessageId = 2, MessageSubject = "Signed annex", MessageDate = new System.DateTime(2026, 3, 2), MessageState = Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.Read, IsReply = true, SupplierCode = "SUP2" },
            };
            controller.Model.SuppliersSentList.Value = TenderingModelsAdapter.Transform(null, sent);
            controller.Model.SuppliersSentListGrid.Value = TenderingModelsAdapter.Transform(null, sent);

            controller.RefreshWidget("D1", true, null, "PPI.1");

            string body = output.ToString();
            StringAssert.Contains("Clarified drawings", body);
            StringAssert.Contains("Signed annex", body);
            StringAssert.Contains("id=\"imgNewMessageIconP2Gen_0\"", body);
            StringAssert.DoesNotContain("id=\"imgNewMessageIconP2Gen_1\"", body);

            var sending = new System.IO.StringWriter();
            controller = InRequest(controller, new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } }, sending);
            Assert.That(controller.SendDocuments(), Is.InstanceOf<EmptyResult>());
            StringAssert.DoesNotContain("ProcedureMessage", sending.ToString());
            Assert.That(controller.Messages, Is.Empty);
        }

        // The envelope configuration's add envelope dialog works on the configuration's stored model: opened in the web application
        // without it, to add an envelope or to update one, it closes; on it, Create opens with the envelope's name and encryption,
        // and Confirm with a name closes it and has the configuration draw the added envelope.
        [Test]
        public void TheAddEnvelopeDialogOpensOnTheEnvelopeConfigurationsModelAndConfirmsAnEnvelope()
        {
            HttpStatusCode status;
            StringAssert.Contains("window.close()", WebApplication.Get("Tendering/AddEnvelopeToRequestSupport/Create", out status));
            StringAssert.Contains("window.close()", WebApplication.Get("Tendering/AddEnvelopeToRequestSupport/Update?envelopeId=21&envelopeIndex=1", out status));

            string body = WebApplication.Get("Tendering/ProcedureRequestEnvelopeConfig/Update?requestId=5", out status);
            string key = Regex.Match(body, "__ModelKey\" value=\"(\\w+)").Groups[1].Value;
            Assert.That(key, Is.Not.Empty, body);

            body = WebApplication.Get("Tendering/AddEnvelopeToRequestSupport/Create?__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"txtNameGen\"", body);
            StringAssert.Contains("id=\"chkIsEncryptedP3Gen\"", body);

            body = WebApplication.Post("Tendering/AddEnvelopeToRequestSupport/Confirm", "__ModelKey=" + key + "&txtNameGen=Technical", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("OnEnvelopeAdded", body);
        }

        // The envelope configuration's content dialog works on the configuration's stored model: opened in the web application without
        // it, it closes; on it, Create on an envelope opens with the content's type select, a type chosen brings its restriction check box, and Confirm adds
        // the content to the envelope and has the configuration draw it.
        [Test]
        public void TheEnvelopeContentDialogOpensOnTheEnvelopeConfigurationsModelAndConfirmsAContent()
        {
            HttpStatusCode status;
            StringAssert.Contains("window.close()", WebApplication.Get("Tendering/RequestEnvelopeContentEditSupport/Create?envelopeId=21&envelopeIndex=1", out status));

            string body = WebApplication.Get("Tendering/ProcedureRequestEnvelopeConfig/Update?requestId=5", out status);
            string key = Regex.Match(body, "__ModelKey\" value=\"(\\w+)").Groups[1].Value;
            Assert.That(key, Is.Not.Empty, body);

            body = WebApplication.Get("Tendering/RequestEnvelopeContentEditSupport/Create?envelopeId=21&envelopeIndex=1&__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"selTypeP2Gen\"", body);
            StringAssert.DoesNotContain("id=\"chkRestrictedP3Gen\"", body);

            body = WebApplication.Post("Tendering/RequestEnvelopeContentEditSupport/ContentTypeChanged", "__ModelKey=" + key + "&selTypeP2Gen=Item", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"chkRestrictedP3Gen\"", body);

            body = WebApplication.Post("Tendering/RequestEnvelopeContentEditSupport/Confirm", "__ModelKey=" + key + "&selTypeP2Gen=Item", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("OnContentAdded", body);
        }

        // The phase dialog of the opening phases configuration works on the configuration's model (its screen is out of the build):
        // opened in the web application without it, it closes; on it, Create opens the dialog to add a phase.
        [Test]
        public void ThePhaseDialogClosesWithoutTheOpeningPhasesConfigurationsModelAndOpensOnIt()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/AddPhaseToRequestSupport/Create", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);

            var controller = InRequest(new AddPhaseToRequestSupportController(), new NameValueCollection());
            controller.Model = new ProcedureRequestOpeningPhasesConfigModel(ProcedureRequestOpeningPhasesConfigInitActionEnum.Update, ProcedureRequestOpeningPhasesConfigPerspectiveEnum.MainPerspective);
            controller.Model.CurrentRequest.Value = new ProcedureRequestModel();
            controller.Model.CurrentStep.Value = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel();
            Assert.That(controller.Create(), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.CurrentPerspective_AddPhaseToRequest, Is.EqualTo(ProcedureRequestOpeningPhasesConfigAddPhaseToRequestPerspectiveEnum.CreatePhase));
        }

        // The interested suppliers' recipients dialog of the supplier documents widget works on the widget's model: opened in the web
        // application without it, it closes.
        [Test]
        public void TheInterestedSuppliersRecipientsDialogClosesWithoutTheWidgetsModel()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/WidgetSelectRecipientDocumentsInterestedSupport/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
        }

        // On the widget's model, sending is refused with the dialog's message while no interested supplier is a recipient (the dialog
        // stays open); with one, it marks the widget's model as sending to the interested suppliers and closes back to its opener.
        [Test]
        public void TheInterestedSuppliersRecipientsDialogSendsOnlyToAChosenRecipient()
        {
            var controller = InRequest(new WidgetSelectRecipientDocumentsInterestedSupportController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } });
            controller.Model = new WidgetSupplierDocumentsModel(WidgetSupplierDocumentsInitActionEnum.Index, null);
            controller.Model.IsSendingInterested.Value = false;
            controller.Model.CompaniesInterestedMessageRecipientsDocuments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode>();

            Assert.That(controller.SendDocuments(), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages.Count(), Is.EqualTo(1));
            Assert.That(controller.Model.IsSendingInterested.Value, Is.False);

            var recipient = new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModel();
            recipient.Key.Value = "SUP1";
            controller.Model.CompaniesInterestedMessageRecipientsDocuments.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode(recipient));
            Assert.That(controller.SendDocuments(), Is.Not.InstanceOf<EmptyResult>());
            Assert.That(controller.Model.IsSendingInterested.Value, Is.True);
        }

        // The interested suppliers' grid of the widget's recipients dialog pages: the page asked for is redrawn from the interested
        // suppliers (one past a page: the second page shows the last one only).
        [Test]
        public void TheInterestedSuppliersRecipientsDialogOfTheWidgetPagesItsSuppliers()
        {
            System.Web.Util.HttpEncoder.Current = System.Web.Util.HttpEncoder.Default;
            var output = new System.IO.StringWriter();
            var controller = InRequest(new WidgetSelectRecipientDocumentsInterestedSupportController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } }, output);
            controller.Model = new WidgetSupplierDocumentsModel(WidgetSupplierDocumentsInitActionEnum.Index, null);
            controller.Model.SuppliersInterestedList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNode>();
            int pageSize = Fenlalio.CommonLibrary.Common.CommonSettings.DefaultGridPageSize;
            for (int i = 1; i <= pageSize + 1; i++)
            {
                var supplier = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModel();
                supplier.InterestedCompanyCode.Value = "SUP" + i.ToString("000");
                supplier.InterestedCompanyName.Value = "Supplier " + i.ToString("000");
                controller.Model.SuppliersInterestedList.Value.AddChildNode(new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNode(supplier));
            }

            Assert.That(controller.CompaniesSearchMatchingResultsGoToPage(pageSize, 2 * pageSize - 1, 1, null, ""), Is.InstanceOf<EmptyResult>());
            string grid = output.ToString();
            StringAssert.Contains("Supplier " + (pageSize + 1).ToString("000"), grid);
            StringAssert.DoesNotContain("Supplier 001", grid);
        }

        // The other companies' recipients dialog of the supplier documents widget works on the widget's model: opened in the web
        // application without it, it closes.
        [Test]
        public void TheOtherCompaniesRecipientsDialogClosesWithoutTheWidgetsModel()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/WidgetSelectRecipientsForDocumentsSupport/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
        }

        // On the widget's model, Add with no company ticked and sending with no company chosen are refused with the dialog's messages
        // (the dialog stays open); with a company chosen, it marks the widget's model as not sending to the interested suppliers and
        // closes back to its opener.
        [Test]
        public void TheOtherCompaniesRecipientsDialogSendsOnlyToAChosenCompany()
        {
            var controller = InRequest(new WidgetSelectRecipientsForDocumentsSupportController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } });
            controller.Model = new WidgetSupplierDocumentsModel(WidgetSupplierDocumentsInitActionEnum.Index, null);
            controller.Model.IsSendingInterested.Value = true;
            controller.Model.SelectedCompaniesMessageRecipients.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
            controller.Model.CompaniesMessageRecipients.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SelectedMessageRecipientModelValueNode>();

            Assert.That(controller.Add(null), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages.Count(), Is.EqualTo(1));
            Assert.That(controller.Model.CompaniesMessageRecipients.Value.ChildNodesCount, Is.EqualTo(0));

            Assert.That(controller.SendDocuments(), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages.Count(), Is.EqualTo(2));
            Assert.That(controller.Model.IsSendingInterested.Value, Is.True);

            var recipient = new SelectedMessageRecipientModel();
            recipient.CompanyCode.Value = "C1";
            controller.Model.CompaniesMessageRecipients.Value.AddChildNode(new SelectedMessageRecipientModelValueNode(recipient));
            Assert.That(controller.SendDocuments(), Is.Not.InstanceOf<EmptyResult>());
            Assert.That(controller.Model.IsSendingInterested.Value, Is.False);
        }

        // The other companies' grid of the widget's recipients dialog, first filled with the default window: a page past the rows held
        // fetches the next window (101 to 200), and a new search then starts again from the first row.
        [Test]
        public void TheOtherCompaniesRecipientsDialogPagesPastTheFirstWindowAndSearchesFromTheFirstRow()
        {
            System.Web.Util.HttpEncoder.Current = System.Web.Util.HttpEncoder.Default;
            var controller = InRequest(new WidgetSelectRecipientsForDocumentsSupportController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } }, new System.IO.StringWriter());
            controller.Model = new WidgetSupplierDocumentsModel(WidgetSupplierDocumentsInitActionEnum.Index, null);
            controller.Model.CompaniesMessageRecipientsSearchCriteria.Value = new AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryParametersModel();
            controller.Model.CompaniesMessageRecipients.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SelectedMessageRecipientModelValueNode>();
            controller.Model.CompaniesMessageRecipientsSearchResult.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModelValueNode>();
            int pageSize = Fenlalio.CommonLibrary.Common.CommonSettings.DefaultGridPageSize;

            Assert.That(controller.CompaniesSearchMatchingResultsGoToPage(pageSize, 2 * pageSize - 1, 1, null, ""), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Model.CompaniesToInviteStartIndex.Value, Is.EqualTo(101));
            Assert.That(controller.Model.CompaniesToInviteEndIndex.Value, Is.EqualTo(200));

            Assert.That(controller.SearchCompanies("acme", null, null, null, null), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Model.CompaniesToInviteStartIndex.Value, Is.EqualTo(1));
        }

        // The auctions widget of a buyer's request: the business-line Tendering stand-in holds no auction and gives no action on them and
        // no right to create one, so the widget opens on its empty state: no grid, its title greyed, its actions menu disabled with
        // only the print link (copy and delete are offered to a buyer with actions).
        [Test]
        public void TheAuctionsWidgetOfABuyersRequestOpensEmptyWithItsActionsMenuDisabled()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/WidgetAuction/Index?procedureRequestUniqueIdentifier=R1&buyerDossierUniqueIdentifier=BD1&isBuyer=true&isAwarded=false&isGridActionsAvailable=false", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"sumWidgetAuctions\"", body);
            StringAssert.Contains("MVCViewSummaryWidgetTitle Grey_12", body);
            StringAssert.Contains("id=\"cmActionsContextMenu\" class=\"ContextMenu4 ContextMenuRightAligned\" disabled=\"disabled\"", body);
            StringAssert.Contains("id=\"AuctionsPrintPDFLink\"", body);
            StringAssert.DoesNotContain("AuctionsCopyLink", body);
            StringAssert.DoesNotContain("grdEAuctionGrid", body);
        }

        // Creating an auction is refused while the request's last opened opening phase (not a negotiation one, with its opening date)
        // is assessed valid, or none is: the marketplace Tendering service's plain stand-in gives no phase, so it is refused with the
        // screen's message and nothing is created (no redirect to the auction request's edit).
        [Test]
        public void TheAuctionsWidgetRefusesToCreateAnAuctionWithoutAnOpenedPhaseToAssess()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/WidgetAuction/CreateAuction", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("BusinessLine.Tendering.TenderingMessages.FinishAssessmentAwardValidation", body);
            StringAssert.DoesNotContain("EAuctionRequestEdit", body);
        }

        // The replies widget of a supplier's dossier: the business-line Tendering service's plain stand-in holds no reply and no interest
        // in the opportunity, so it opens on its own message asking to show interest first (no replies table).
        [Test]
        public void TheSuppliersRepliesWidgetOpensAskingForInterestWithoutReplies()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/WidgetRepliesForSupplier/AdvancedView?opportunityDossierUniqueIdentifier=OD1&contractNoticeUniqueIdentifier=CN1&isCreateReplyActionAvailable=true", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"divWidgetOpportunityDossierNoInterest\"", body);
            StringAssert.Contains("If you have interest in this opportunity, change to interested and start creating your reply.", body);
            StringAssert.DoesNotContain("tblRepliesTable", body);
        }

        // Creating a reply on a procedure profile instance without a team is refused with the screen's message (no reply is asked for).
        [Test]
        public void TheSuppliersRepliesWidgetRefusesToCreateAReplyWithoutATeam()
        {
            var output = new System.IO.StringWriter();
            var controller = RepliesWidget(output);
            controller.Model.CurrentPPI.Value = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileInstanceModel();

            Assert.That(controller.CreateReply(), Is.InstanceOf<EmptyResult>());

            Assert.That(controller.Messages, Is.EqualTo(new[] { AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.OpportunityDossierWorkAreaCreateReplyTeamValidation.Value }));
            StringAssert.DoesNotContain("redirect", output.ToString().ToLowerInvariant());
        }

        // Printing the replies when the archive cannot take the PDF (its FTP source is not there): the widget shows the marketplace's
        // archive error and sends the browser nowhere.
        [Test]
        public void TheSuppliersRepliesWidgetPrintShowsTheArchiveErrorWhenTheArchiveCannotStoreIt()
        {
            System.IO.Directory.CreateDirectory("/tmp/alnedex-archive/MagicBucket");
            System.Web.Util.HttpEncoder.Current = System.Web.Util.HttpEncoder.Default;
            var output = new System.IO.StringWriter();
            var controller = RepliesWidget(output);

            Assert.That(controller.PrintPDF(), Is.InstanceOf<EmptyResult>());

            Assert.That(controller.Messages, Is.EqualTo(new[] { AlneDex.Mvc.Marketplace.Helpers.MarketplaceSentences.TenderingMessages.ArchiveStoringFileGenericError.Value }));
            StringAssert.DoesNotContain("RetrieveFile", output.ToString());
        }

        // The replies widget's controller in an ajax request, on a model of a dossier showing one reply.
        private static WidgetRepliesForSupplierController RepliesWidget(System.IO.TextWriter output)
        {
            var controller = InRequest(new WidgetRepliesForSupplierController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } }, output);
            controller.AvoidCallingInitTransaction = true;
            controller.Model = new WidgetRepliesForSupplierModel(WidgetRepliesForSupplierInitActionEnum.AdvancedView, WidgetRepliesForSupplierPerspectiveEnum.AdvancedView);
            controller.Model.PPI.Value = "PPI.1";
            controller.Model.ShouldShowReplies.Value = true;
            controller.Model.IsCreateReplyActionAvailable.Value = true;
            controller.Model.IsCopyActionToolbarAvailable.Value = false;
            controller.Model.IsDeleteActionToolbarAvailable.Value = false;
            controller.Model.IsDeliveryPanelAvailable.Value = false;
            controller.Model.HasTotalFeedback.Value = false;
            var reply = new ProcedureReplyForReplyWidgetModel();
            reply.UniqueIdentifier.Value = "R1";
            reply.Reference.Value = "RR-1";
            reply.Type.Value = ProcedureReplyTypeDataContract.Technical;
            reply.BaseState.Value = ProcedureReplyStateDataContract.New;
            controller.Model.ProcedureRepliesForReplyWidgetGrid.Value.AddChildNode(new ProcedureReplyForReplyWidgetModelValueNode(reply));
            return controller;
        }

        private static SuppliersInterestedSupportController SuppliersInterestedList(string request, System.IO.TextWriter output)
        {
            // The documents' tables (dbo.document, dbo.documentfile, dbo.documentowner) that the framework's document repository writes.
            Sql(System.IO.File.ReadAllText(System.IO.Path.Combine(WebApplication.Root, "006_AlneDexGuarantingEntitiesContrac/Database/Guaranting.sql")));
            // As for the evaluation matrix's redraw: an encoder set keeps Mono from reading the web configuration as this process's.
            System.Web.Util.HttpEncoder.Current = System.Web.Util.HttpEncoder.Default;
            var controller = InRequest(new SuppliersInterestedSupportController(), new NameValueCollection(), output);
            controller.Model = new WidgetSuppliersInterestedModel(null, null);
            controller.Model.RequestUniqueIdentifier.Value = request;
            controller.Model.PPI.Value = "P1";
            return controller;
        }

        private static object Sql(string sql, params string[] values)
        {
            using (var connection = new Npgsql.NpgsqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["Repository"].ConnectionString))
            {
                connection.Open();
                using (var command = new Npgsql.NpgsqlCommand(sql, connection))
                {
                    for (int i = 0; i < values.Length; i++)
                        command.Parameters.AddWithValue("p" + i, values[i]);
                    return command.ExecuteScalar();
                }
            }
        }

        // The clarifications widget of a dossier: the business-line Tendering service's plain stand-in gives no clarification and no
        // right to create one, so both sides show the widget's own empty message without a create button (the buyer keeps the reply
        // button to the dossier's clarifications box); the buyer's create action is refused by its rule (no right to create).
        [Test]
        public void TheClarificationsWidgetShowsItsEmptyMessageAndRefusesABuyerClarificationWithoutTheRight()
        {
            HttpStatusCode status;
            string body = WebApplication.Post("Tendering/WidgetClarifications/SupplierView", "dossierUniqueIdentifier=D1&requestUniqueIdentifier=R1&supplierPPIUniqueIdentifier=SP1&buyerPPIUniqueIdentifier=BP1&isBuyerSide=false", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("You do not have any clarification", body);
            StringAssert.DoesNotContain("btnNew2Gen", body);

            body = WebApplication.Post("Tendering/WidgetClarifications/BuyerView", "dossierUniqueIdentifier=D1&requestUniqueIdentifier=R1&buyerPPIUniqueIdentifier=BP1&isBuyerSide=true&canCreateMessage=true", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("/Tendering/BuyerDossierWorkAreaClarificationsMessageBox/Index&#39;+&#39;?docUniqueIdentifier=&#39;+&#39;D1", body);
            StringAssert.DoesNotContain("btnNew8Gen", body);

            WebApplication.Post("Tendering/WidgetClarifications/CreateBuyerClarification", "", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.Forbidden));
        }

        // The objections widget of a dossier: the business-line Tendering service's plain stand-in gives no objection, so the widget
        // shows its own empty message; creating an objection finds no message box past its due date (the stand-in holds none), so
        // the message is created and the page goes to its edit screen (the stand-in's message id, 0), with the label asked for.
        [Test]
        public void TheObjectionsWidgetShowsItsEmptyMessageAndCreatesAnObjection()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/WidgetObjections/Index?dossierUniqueIdentifier=D1&requestUniqueIdentifier=R1&pPIUniqueIdentifier=P1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("You do not have any objection", body);

            body = WebApplication.Get("Tendering/WidgetObjections/CreateMessage?messageBoxName=Objections&uniqueIdentifier=D1&requestUniqueIdentifier=R1&pPI=SP1&prevCtxLbl=Dossier", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.location.href = '/Tendering/ProcedureMessage/Edit?Id=0&", body);
            StringAssert.Contains("&PrevCtxLbl=Dossier&", body);
        }

        // The announcements widget of a dossier: the business-line Tendering service's plain stand-in gives no announcement, so the
        // widget shows its own empty message (and no row offers an objection to an award).
        [Test]
        public void TheAnnouncementsWidgetShowsItsEmptyMessage()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/WidgetAnnouncements/Index?dossierUniqueIdentifier=D1&requestUniqueIdentifier=R1&pPIUniqueIdentifier=P1&contractNoticeUniqueIdentifier=CN1", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("You do not have any anouncement", body);
            StringAssert.DoesNotContain("SendObjection_", body);
        }

        // The receipts widget of a procedure profile instance: the business-line Tendering service's plain stand-in gives no receipt,
        // so the widget shows its own empty message.
        [Test]
        public void TheReceiptsWidgetShowsItsEmptyMessage()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/WidgetReceipts/Index?pPIUniqueIdentifier=P1&isBuyerSide=true", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("You do not have any receipt", body);
        }
    
        // The terms and conditions dialog of the reply delivery panel works on the panel's model (found by its key): it opens on it
        // (the plain stand-in gives no disclaimer: an empty text) with its Cancel button closing it on the client; Cancel on the server
        // shows it again; without a model it closes at once.
        [Test]
        public void TheTermsAndConditionsDialogOpensOnTheDeliveryPanelsModel()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/DeliveryPanel/Index?opportunityDossierUniqueIdentifier=OD1&timeZoneCode=UTC", out status);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Get("Tendering/TermsAndConditionsSupport/View?modelKey=" + key + "&__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("value=\"" + key + "\"", body);
            StringAssert.IsMatch("<div id=\"divTermsOfProposalDescriptionModal\" class=\"MainColor9\">\\s*</div>", body);
            StringAssert.Contains("onclick=\"CloseModalSupportView();\"", body);

            body = WebApplication.Get("Tendering/TermsAndConditionsSupport/Cancel?__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"btnCancelButton\"", body);

            body = WebApplication.Get("Tendering/TermsAndConditionsSupport/View", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
        }

        // The tendering management ("My Control Panel"): it opens on the user's tasks and processes as the business-line Tendering
        // service's init answers them (its plain stand-in: none, so both grids hold their headers only).
        [Test]
        public void TheTenderingManagementOpensOnTheUsersTasksAndProcesses()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/TenderingManagement/Index", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("My Control Panel", body);
            StringAssert.IsMatch("<th id=\"grdTaskList_thEdit\"[^>]*></th>\\s*</tr>\\s*</table>", body);
            StringAssert.IsMatch("<th id=\"grdProcessList_thStartDateCol\".*?</th>\\s*</tr>\\s*</table>", body);
        }

        // The tendering management's task list order button, posted as the page's script posts it, reaches its action.
        [Test]
        public void TheTenderingManagementTaskOrderButtonRuns()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/TenderingManagement/Index", out status);
            string key = Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            string body = WebApplication.Post("Tendering/TenderingManagement/TaskListOrderBy", "__ModelKey=" + key + "&columnId=TaskCodeCol", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
        }

        // Under a credits rule on opening the tendering management, a company without the credits is refused with the
        // insufficient-credits message (an ajax open answers nothing else).
        [Test]
        public void TheTenderingManagementUnderACreditsRuleIsRefusedWithoutCredits()
        {
            var controller = InRequest(new TenderingManagementController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } });
            CreditManagementHelper.SetCreditsRule("BusinessLine.Tendering.TenderingManagement.TenderingManagement.Index",
                CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);

            Assert.That(controller.Index(null), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
        }

        // A task's edit link in the tendering management goes by the application that edits the task: an Action editor's address is
        // under the application's path, a Community editor's under the site's root, a Tendering editor's is the task's address as it is;
        // a task of no editor type gets no address.
        [Test]
        public void ATasksEditLinkGoesByItsEditorType()
        {
            var request = new Mock<HttpRequestBase>();
            request.Setup(r => r.ApplicationPath).Returns("/app");
            var context = new Mock<HttpContextBase>();
            context.Setup(c => c.Request).Returns(request.Object);
            var controller = new TenderingManagementController();
            controller.ControllerContext = new ControllerContext(context.Object, new RouteData(), controller);
            var task = new UserTaskSearchQueryResultSetModel();
            task.Url.Value = "tasks/5";
            System.Func<string> href = () => controller.InitializeEditLinkElement(null, new UserTaskSearchQueryResultSetModelValueNode(task), 0).Href?.Value;

            Assert.That(href(), Is.Null);
            task.EditorType.Value = EditorTypeDataContract.Action;
            Assert.That(href(), Is.EqualTo("/app/tasks/5"));
            task.EditorType.Value = EditorTypeDataContract.Community;
            Assert.That(href(), Is.EqualTo("/tasks/5"));
            task.EditorType.Value = EditorTypeDataContract.Tendering;
            Assert.That(href(), Is.EqualTo("tasks/5"));
        }

        // The envelope history dialog works on its opener's model (a procedure inbox's): it opens on the chosen envelope's actions as
        // the marketplace Tendering service gives them (its plain stand-in: none), and a row of it says which role made the action.
        [Test]
        public void TheEnvelopeHistoryOpensOnTheEnvelopesActions()
        {
            var controller = InRequest(new ViewEnvelopeHistorySupportController(), new NameValueCollection());
            controller.Model = new ProcedureInboxEditModel(null, null);

            Assert.That(controller.Index(5, 0, 1), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.SelectedEnvelopeId.Value, Is.EqualTo(5));
            Assert.That(controller.Model.AllActionLogs.Value.ChildNodesCount, Is.EqualTo(0));

            var action = new InboxEnvelopeActionModel();
            action.RoleName.Value = "Jury";
            var span = controller.InitializeMadeAnActionGenElement(null, new InboxEnvelopeActionModelValueNode(action), 0);
            Assert.That(span.Title.Value, Is.EqualTo("Jury made an action"));
        }


        // The question evaluation configuration's Confirm sends the question's evaluation settings and its matrix to the business-line
        // Tendering service (its plain stand-in answers no saved question, so the settings stay as they were) and closes the dialog,
        // its opener reloading.
        [Test]
        public void TheQuestionEvaluationConfigConfirmsItsSettingsAndCloses()
        {
            var controller = InRequest(new QuestionEvaluationConfigController(), new NameValueCollection());
            controller.Model = new QuestionEvaluationConfigModel(QuestionEvaluationConfigInitActionEnum.Update, null);
            controller.Model.CurrentEval.Value = new EvaluationSystemAssociatedQuestionModel();
            controller.Model.CurrentEval.Value.AllowManualIntervention.Value = true;
            controller.Model.EvalMatrix.Value = new EvaluationMatrixModel();

            var result = controller.Confirm(new FormCollection()) as ContentResult;
            StringAssert.Contains("window.close()", result.Content);
            Assert.That(controller.Model.CurrentEval.Value.AllowManualIntervention.Value, Is.True);
        }

        // A question evaluation whose total-value-only choice is not made yet hides the evaluation matrix row.
        [Test]
        public void TheEvaluationMatrixRowIsHiddenWhileTheTotalValueOnlyChoiceIsUnset()
        {
            var controller = InRequest(new QuestionEvaluationConfigController(), new NameValueCollection());
            controller.Model = new QuestionEvaluationConfigModel(QuestionEvaluationConfigInitActionEnum.Update, null);
            controller.Model.CurrentQuestion.Value = new PriceListQuestionModel();
            controller.Model.CurrentEval.Value = new EvaluationSystemAssociatedQuestionModel();
            controller.Model.EvalMatrix.Value = new EvaluationMatrixModel();
            controller.Model.EvalMatrix.Value.Name.Value = "Matrix.1";

            controller.InitializeEvalMatrixRowElement();
            var row = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow)typeof(QuestionEvaluationConfigController)
                .GetField("_trEvalMatrixRow", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(controller);
            Assert.That(row.IsVisible.Value, Is.False);
        }

        // The question evaluation configuration's evaluation matrix: with the same scoring for all items it keeps the first scale and
        // scores every item with it; switched back while one scale is left, each item after the first gets its own copy of it (a new
        // scale). Either way the matrix is redrawn (a price list question without requirements: an empty table).
        [Test]
        public void TheEvaluationMatrixSharesOneScaleOrCopiesItPerItem()
        {
            // The redraw encodes its attributes: Mono's encoder, when none is set, is read from the web configuration, which would
            // then stand for this process's configuration (and hide the tests' endpoints from the tests after this one).
            System.Web.Util.HttpEncoder.Current = System.Web.Util.HttpEncoder.Default;
            var output = new System.IO.StringWriter();
            var controller = InRequest(new QuestionEvaluationConfigController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } }, output);
            controller.Model = new QuestionEvaluationConfigModel(QuestionEvaluationConfigInitActionEnum.Update, null);
            controller.Model.CurrentQuestion.Value = new PriceListQuestionModel();
            var matrix = controller.Model.EvalMatrix.Value = new EvaluationMatrixModel();
            matrix.Name.Value = "Matrix.1";
            for (int i = 1; i <= 3; i++)
            {
                var scale = new RelativeEvaluationScaleModel();
                scale.Id.Value = i;
                matrix.Scales.Value.AddChildNode(new RelativeEvaluationScaleModelValueNode(scale));
                var item = new EvaluationMatrixItemModel();
                item.ScaleId.Value = i;
                matrix.Items.Value.AddChildNode(new EvaluationMatrixItemModelValueNode(item));
            }

            matrix.UseTheSameScoring4AllItems.Value = true;
            controller.UseTheSameScoring4AllItemsChanged(new FormCollection());
            Assert.That(matrix.Scales.Value.ChildNodesCount, Is.EqualTo(1));
            Assert.That(matrix.Items.Value.ChildNodes.Select(i => i.Value.ScaleId.Value), Is.All.EqualTo(1));
            StringAssert.Contains("divEvalMatrix", output.ToString());

            matrix.UseTheSameScoring4AllItems.Value = false;
            controller.UseTheSameScoring4AllItemsChanged(new FormCollection());
            var scaleIds = matrix.Scales.Value.ChildNodes.Select(o => o.Value.Id.Value).ToList();
            Assert.That(scaleIds.Count, Is.EqualTo(3));
            Assert.That(matrix.Items.Value.ChildNodes.Select(i => i.Value.ScaleId.Value), Is.EqualTo(scaleIds));
            Assert.That(scaleIds.Skip(1), Is.All.LessThan(0));
        }

        // The paid documents widget of a dossier: at its URL it reads the dossier that its init gives unchecked (the plain stand-in gives
        // none: 500). On a dossier with two paid documents it lists them, a draft linking to its edit with the draft icon, a read one with
        // the read icon linking to its display, and offers "see more"; with none the widget is hidden.
        [Test]
        public void ThePaidDocumentsWidgetListsTheDossiersPaidDocuments()
        {
            HttpStatusCode status;
            WidgetPaidDocumentsController controller = null;
            WebApplication.Get("Tendering/WidgetPaidDocuments/Index?dossierUniqueIdentifier=D1&pPIUniqueIdentifier=P1&requestUniqueIdentifier=R1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.InternalServerError));

            System.Func<Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract[], string> render = states =>
            {
                controller = InRequest(new WidgetPaidDocumentsController(), new NameValueCollection());
                controller.Model = new WidgetPaidDocumentsModel(WidgetPaidDocumentsInitActionEnum.Index, null);
                controller.Model.CurrentDossier.Value = new OpportunityDossierModel();
                controller.Model.CurrentDossier.Value.UniqueIdentifier.Value = "D1";
                controller.Model.PaidDocuments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNode>();
                foreach (var state in states)
                {
                    var message = new GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModel();
                    message.Id.Value = 10 + (int)state;
                    message.Subject.Value = "Invoice " + state;
                    message.MessageState.Value = state;
                    message.IsReply.Value = false;
                    controller.Model.PaidDocuments.Value.AddChildNode(new GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNode(message));
                }
                return Rendered(controller, "divWidgetPaidDocumentsContainer");
            };

            string body = render(new[] { Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.Draft, Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.Read });
            string[] rows = Regex.Split(body, "<tr id=\"rptePaidDocumentsConditionalElements_trFromRow_");
            Assert.That(rows.Length, Is.EqualTo(3));
            StringAssert.Contains("id=\"imgDraftMessageIconP2Gen_0\"", rows[1]);
            StringAssert.Contains("ProcedureMessage/Edit&#39;+&#39;?id=&#39;+&#39;10&#39;", rows[1]);
            StringAssert.Contains("id=\"imgReadMessageIconP2Gen_1\"", rows[2]);
            StringAssert.Contains("ProcedureMessageDisplay/Index&#39;+&#39;?id=&#39;+&#39;12&#39;", rows[2]);
            Assert.That(Regex.Matches(body, "MessageIconP2Gen_").Count, Is.EqualTo(2));
            StringAssert.Contains(">See more</a>", body);

            Assert.That(render(new Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract[0]), Is.Empty);
        }

        // The messages widget of a supplier's dossier: at its URL it reads the dossier that its init gives unchecked (500 against the plain
        // stand-in). On a dossier with two messages it lists them, the sender's name cut at 20 characters, and offers "New message" only
        // while the supplier's interest waits for the qualification review and creating is available.
        [Test]
        public void TheSuppliersMessagesWidgetListsTheMessagesAndOffersANewOneWhileInReview()
        {
            HttpStatusCode status;
            WebApplication.Get("Tendering/WidgetMessagesForSupplier/Index?dossierUniqueIdentifier=D1&pPIUniqueIdentifier=P1&contractNoticeUniqueIdentifier=C1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.InternalServerError));

            System.Func<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.RelatedPPIStateDataContract, string> render = state =>
            {
                var controller = InRequest(new WidgetMessagesForSupplierController(), new NameValueCollection());
                controller.Model = new WidgetMessagesForSupplierModel(WidgetMessagesForSupplierInitActionEnum.Index, WidgetMessagesForSupplierPerspectiveEnum.Unknown);
                controller.Model.CurrentDossier.Value = new OpportunityDossierModel();
                controller.Model.CurrentDossier.Value.InterestState.Value = state;
                controller.Model.IsCreateAvailable.Value = true;
                controller.Model.GeneralMessages.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValueNode>();
                foreach (string subject in new[] { "Question on lot 1", "Visit" })
                {
                    var message = new GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModel();
                    message.Subject.Value = subject;
                    message.From.Value = "Municipality of Somewhere Far";
                    message.MessageState.Value = Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.Read;
                    message.IsReply.Value = false;
                    controller.Model.GeneralMessages.Value.AddChildNode(new GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValueNode(message));
                }
                return Rendered(controller, "divWidgetMessagesForSupplierContainer");
            };

            string body = render(AlneDex.Services.Marketplace.Contracts.ProcedureProfile.RelatedPPIStateDataContract.PENDING_QUALIFICATION_REVIEW);
            StringAssert.Contains("Question on lot 1", body);
            StringAssert.Contains(">Visit<", body);
            StringAssert.Contains("Municipality of Some...", body);
            StringAssert.Contains("id=\"btnNewGen\"", body);
            StringAssert.DoesNotContain("id=\"btnNewGen\"", render(AlneDex.Services.Marketplace.Contracts.ProcedureProfile.RelatedPPIStateDataContract.Confirmed));

            // Sending a message to the buyer creates it through the business-line Tendering service (its plain stand-in answers no
            // message) and goes to the new message's edit, back to this dossier.
            var sender = InRequest(new WidgetMessagesForSupplierController(), new NameValueCollection());
            sender.Model = new WidgetMessagesForSupplierModel(WidgetMessagesForSupplierInitActionEnum.Index, WidgetMessagesForSupplierPerspectiveEnum.Unknown);
            sender.Model.CurrentDossier.Value = new OpportunityDossierModel();
            sender.Model.CurrentDossier.Value.UniqueIdentifier.Value = "D1";
            sender.Model.CurrentContractNotice.Value = new AlneDex.Mvc.Marketplace.References.Models.ContractNoticeRefModel();
            var redirect = (RedirectToRouteResult)sender.SendMessageToBuyerDossier("Dossier");
            Assert.That(redirect.RouteValues["controller"], Is.EqualTo("ProcedureMessage"));
            Assert.That(redirect.RouteValues["action"], Is.EqualTo("Edit"));
            Assert.That(redirect.RouteValues["Id"], Is.EqualTo(0L));
            Assert.That(redirect.RouteValues["OpportunityDossierUniqueIdentifier"], Is.EqualTo("D1"));
            Assert.That(redirect.RouteValues["PrevCtxLbl"], Is.EqualTo("Dossier"));
        }

        // The company selection of a procedure reply: it opens on the companies of the company's groups that its init gives (the
        // business-line Tendering service's plain stand-in gives none: an empty grid); choosing a company closes the dialog and has its
        // opener reload, Cancel only closes it.
        [Test]
        public void TheCompanySelectionOfAReplyOpensAndChoosesACompany()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/SelectCompanyForProcedureReply/Single?companyCode=C1&filterChildCompany=false", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"grdSingleSelectResults_thSSRNameCol\"", body);
            StringAssert.DoesNotContain("SSRNameCol\"><a", body);

            body = WebApplication.Get("Tendering/SelectCompanyForProcedureReply/SelectSingle?elementCode=C2&elementName=Acme", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.opener.location.reload()", body);

            body = WebApplication.Get("Tendering/SelectCompanyForProcedureReply/Cancel", out status);
            StringAssert.DoesNotContain("reload()", body);
            StringAssert.Contains("window.close()", body);
        }

        // The commercial agreement selection: the Community support data service's plain stand-in gives no agreement, so the dialog
        // opens with an empty grid and Confirm closes it, its opener reloading. Only an enabled agreement gets its check box, ticked when
        // its identifier is among the selected ones; Confirm keeps the ticked agreements that the list holds.
        [Test]
        public void TheCommercialAgreementSelectionOpensEmptyAndKeepsTheTickedAgreements()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/SelectCommercialAgreement/Select", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"grdCommercialAgreementsGrid_thColumnCommercialAgreementDescription\"", body);
            StringAssert.DoesNotContain("grdCommercialAgreementsGrid_chkCheck_", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"(\\w+)\"").Groups[1].Value;
            body = WebApplication.Post("Tendering/SelectCommercialAgreement/Confirm?grdCommercialAgreementsGridSelection=CA1", "__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.opener.location.reload()", body);

            var controller = InRequest(new SelectCommercialAgreementController(), new NameValueCollection());
            controller.Model = new SelectCommercialAgreementModel(null, null);
            controller.Model.CommercialAgreements.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.SupportData.Models.CommercialAgreementItemModelValueNode>();
            controller.Model.CommercialAgreementsSelected.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.SupportData.Models.CommercialAgreementItemModelValueNode>();
            foreach (var id in new[] { "CA1", "CA2", "CA3" })
            {
                var agreement = new AlneDex.Mvc.Community.SupportData.Models.CommercialAgreementItemModel();
                agreement.UniqueIdentifier.Value = id;
                agreement.Disabled.Value = id == "CA3";
                controller.Model.CommercialAgreements.Value.AddChildNode(new AlneDex.Mvc.Community.SupportData.Models.CommercialAgreementItemModelValueNode(agreement));
            }
            controller.Model.CommercialAgreementsSelectedUniqueIdentifiers.SetValueFromSelectionList(new System.Collections.Generic.List<string> { "CA2", "CA9" });
            body = Rendered(controller, "frmMainForm");
            Assert.That(Regex.Matches(body, "id=\"grdCommercialAgreementsGrid_chkCheck_\\d\"").Count, Is.EqualTo(2));
            StringAssert.Contains("checked=\"checked\" id=\"grdCommercialAgreementsGrid_chkCheck_1\"", body);
            StringAssert.DoesNotContain("checked=\"checked\" id=\"grdCommercialAgreementsGrid_chkCheck_0\"", body);

            controller.Confirm("CA2,CA9");
            Assert.That(controller.Model.CommercialAgreementsSelected.Value.Select(a => a.Value.UniqueIdentifier.Value), Is.EqualTo(new[] { "CA2" }));
        }

        // The restriction of an event subscription (a dialog of the events subscription, whose screen is not in the build): opened
        // without its opener's model, Index and Cancel close it at once.
        [Test]
        public void TheEventSubscriptionRestrictionClosesWithoutItsOpenersModel()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/RestrictProcedureEventSubscriptionSupport/Index?eventTypeName=Published&eventSourceType=Request", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);

            body = WebApplication.Get("Tendering/RestrictProcedureEventSubscriptionSupport/Cancel", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
        }

        // On its opener's model, the restriction dialog preselects the available event whose name and source type both match the ones
        // it is opened with (the first of several), and leaves the current subscription as it was when none matches.
        [Test]
        public void TheEventSubscriptionRestrictionPreselectsTheMatchingEvent()
        {
            var controller = InRequest(new RestrictProcedureEventSubscriptionSupportController(), new NameValueCollection());
            controller.Model = new ProcedureEventsSubscriptionModel(null, null);
            controller.Model.CurrentPPI.Value = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileInstanceModel();
            controller.Model.CurrentPPI.Value.UniqueIdentifier.Value = "PPI1";
            controller.Model.AvailableEvents.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.CommonBusiness.Mvc.Events.Models.EventForSubscriptionModelValueNode>();
            var events = new[] { new[] { "Published", "Contract" }, new[] { "Published", "Request" }, new[] { "Published", "Request" } }.Select(e =>
            {
                var ev = new AlneDex.CommonBusiness.Mvc.Events.Models.EventForSubscriptionModel();
                ev.EventName.Value = e[0];
                ev.EventSourceType.Value = e[1];
                controller.Model.AvailableEvents.Value.AddChildNode(new AlneDex.CommonBusiness.Mvc.Events.Models.EventForSubscriptionModelValueNode(ev));
                return ev;
            }).ToArray();
            var current = new AlneDex.CommonBusiness.Mvc.Events.Models.EventForSubscriptionModel();
            controller.Model.CurrentSubscription.Value = current;

            Assert.That(controller.Index("Closed", "Request"), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.CurrentSubscription.Value, Is.SameAs(current));

            Assert.That(controller.Index("Published", "Request"), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.CurrentSubscription.Value, Is.SameAs(events[1]));
        }

        // The contracting authority's company group choice of a buyer dossier's first step (whose screen is not in the build): opened
        // without its opener's model, Index and the choice of a group close it at once.
        [Test]
        public void TheCompanyGroupChoiceOfADossierClosesWithoutItsOpenersModel()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/SelectCompaniesSupport/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);

            body = WebApplication.Get("Tendering/SelectCompaniesSupport/SelectCompanyGroup?groupId=7&groupName=Group+A", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
            StringAssert.DoesNotContain("RefreshCompaniesLookup", body);
        }

        // The related dossier selection of a buyer dossier's first step (whose model cannot be made on the framework stand-in): opened
        // without its opener's model, Select closes it before any search, and choosing a dossier closes it without asking the opener
        // to refresh its related dossier lookup.
        [Test]
        public void TheRelatedDossierChoiceOfADossierClosesWithoutItsOpenersModel()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/SelectBuyerDossierSupport/Select?textBoxReference=R1&textBoxName=Dossier+A&textBoxDescription=", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
            StringAssert.DoesNotContain("grdFoundDossiers", body);

            body = WebApplication.Get("Tendering/SelectBuyerDossierSupport/SelectDossier?dossierId=7&dossierName=Dossier+B", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
            StringAssert.DoesNotContain("RefreshRelatedDossierLookup", body);
        }

        // The choice of the recipients of a procedure message: it opens on the dossier's procedure with its choice of a group of
        // recipients; a search of the companies by name (the marketplace Tendering service's plain stand-in finds none) redraws the
        // companies grid empty; adding with no company ticked is refused with the screen's warning.
        [Test]
        public void TheMessageRecipientsChoiceSearchesAndRefusesToAddNoCompany()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/SelectMessageRecipients/Index?pPI=P1&buyerDossierUniqueIdentifier=D1&requestUniqueIdentifier=R1&sendMessageRecipientsGroupPublic=false", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"selselSelectGroupRecipients\"", body);
            StringAssert.Contains("id=\"tbToolBarSelectRecipients\"", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Get("Tendering/SelectMessageRecipients/SearchCompanies?companyName=Acme&vAT=&countryCode=&__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("grdCompaniesMatchingResults", body);
            StringAssert.DoesNotContain("tdSupplierBusinessCardP2Gen_ctzSupplierBusinessCard_0", body);

            body = WebApplication.Post("Tendering/SelectMessageRecipients/Add", "__ModelKey=" + key + "&grdCompaniesMatchingResultsSelection=", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("BusinessLine.Tendering.TenderingMessages.BuyerDossierWorkAreaSelectCompany", body);
        }

        // Composing the message: the business-line Tendering service decides whether the procedure takes a new message; its plain
        // stand-in does not validate the request, so the dialog stays open with the screen's "new message not allowed" warning.
        [Test]
        public void TheMessageRecipientsChoiceRefusesToComposeWhenTheProcedureTakesNoNewMessage()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/SelectMessageRecipients/Index?pPI=P1&buyerDossierUniqueIdentifier=D1&requestUniqueIdentifier=R1&sendMessageRecipientsGroupPublic=false", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Get("Tendering/SelectMessageRecipients/Compose?__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("BusinessLine.Tendering.TenderingMessages.NewMessageNotAllowed", body);
            StringAssert.DoesNotContain("window.close()", body);
        }

        // Under a credits rule the choice of the recipients opens with the insufficient-credits message while the company holds fewer
        // credits than the view costs.
        [Test]
        public void TheMessageRecipientsChoiceUnderACreditsRuleIsRefusedWithoutCredits()
        {
            var controller = InRequest(new SelectMessageRecipientsController(), new NameValueCollection());
            CreditManagementHelper.SetCreditsRule("BusinessLine.Tendering.SelectMessageRecipients.SelectMessageRecipients.Index",
                CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);

            var result = controller.Index("P1", "D1", "R1", null) as ViewResult;

            Assert.That(result, Is.Not.Null);
            Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
        }

        // The buyer catalog lots selection: it opens on a search of the company's active catalogs (the marketplace Tendering service's
        // plain stand-in finds none: an empty grid) and an empty lots grid; a search redraws the catalogs grid; choosing a catalog shows
        // its name (the stand-in gives no lot: the lots grid stays); adding with no lot ticked is refused with the screen's message (the
        // sentence's code), with one it closes the dialog and has its opener reload; Cancel only closes it. Opened on a request's
        // catalog, it shows the catalog and the grid of the lots still available.
        [Test]
        public void TheBuyerCatalogLotsSelectionChoosesACatalogAndRefusesToAddNoLot()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/SelectBuyerCatalogLots/Select?categorySystemCode=CPV", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"txtInputText\"", body);
            StringAssert.IsMatch("<th id=\"grdFoundBuyerCatalogs_thSelect\"[^>]*></th>\\s*</tr>\\s*</table>", body);
            StringAssert.IsMatch("<th id=\"grdCatalogLotsGrid_thLotDescColumn\">Description</th>\\s*</tr>\\s*</table>", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Get("Tendering/SelectBuyerCatalogLots/Search?inputText=office&__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.StartsWith("<div id=\"grdFoundBuyerCatalogs\">", body);
            StringAssert.DoesNotContain("<td", body);

            body = WebApplication.Get("Tendering/SelectBuyerCatalogLots/SelectBuyerCatalog?buyerCatalogId=5&buyerCatalogName=Office&__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"txaSelectedBuyerCatalogNameGen\" disabled=\"disabled\">Office</textarea>", body);

            body = WebApplication.Post("Tendering/SelectBuyerCatalogLots/AddMultipleLotsBuyerCatalog", "__ModelKey=" + key + "&grdCatalogLotsGridSelection=", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("BusinessLine.Tendering.TenderingMessages.SelectBuyerCatalogLotsNoSelectedLots", body);
            StringAssert.DoesNotContain("window.close()", body);

            body = WebApplication.Post("Tendering/SelectBuyerCatalogLots/AddMultipleLotsBuyerCatalog", "__ModelKey=" + key + "&grdCatalogLotsGridSelection=L1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.opener.location.reload()", body);

            body = WebApplication.Get("Tendering/SelectBuyerCatalogLots/Cancel?__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.DoesNotContain("reload()", body);
            StringAssert.Contains("window.close()", body);

            body = WebApplication.Get("Tendering/SelectBuyerCatalogLots/ViewBuyerCatalogAvailableLots?requestId=7&buyerCatalogId=5&buyerCatalogName=Office", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"txaBuyerCatalogName\" disabled=\"disabled\">Office</textarea>", body);
            StringAssert.Contains("id=\"grdCatalogAvailableLotsGrid\"", body);
        }

        // The lots grid of a chosen catalog: one row a lot, its check box ticked while the lot's identifier is among the selected lots,
        // its hidden field carrying that identifier, its name and description shown.
        [Test]
        public void TheBuyerCatalogLotsGridTicksTheSelectedLots()
        {
            var controller = InRequest(new SelectBuyerCatalogLotsController(), new NameValueCollection());
            controller.Model = new SelectBuyerCatalogLotsModel(SelectBuyerCatalogLotsInitActionEnum.Select, SelectBuyerCatalogLotsPerspectiveEnum.AllLots);
            var lots = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetAllBuyerCatalogLotsQueryResultSetDataContract>();
            lots.Add(new GetAllBuyerCatalogLotsQueryResultSetDataContract { LotIdentifier = "L1", Name = "Paper", Description = "A4 paper" });
            lots.Add(new GetAllBuyerCatalogLotsQueryResultSetDataContract { LotIdentifier = "L2", Name = "Toner", Description = "Black toner" });
            controller.Model.Lots.Value = TenderingModelsAdapter.Transform(null, lots);
            controller.Model.LotsSelected.SetValueFromSelectionList(new[] { "L2" });

            string body = Rendered(controller, "frmMainForm");
            body = body.Substring(body.IndexOf("<div id=\"grdCatalogLotsGrid\""));
            body = body.Substring(0, body.IndexOf("</div>"));

            string[] rows = Regex.Split(body, "<td id=\"grdCatalogLotsGrid_tdCheck\"");
            Assert.That(rows.Length, Is.EqualTo(3), body);
            StringAssert.DoesNotContain("checked", rows[1]);
            StringAssert.Contains("value=\"L1\"", rows[1]);
            StringAssert.Contains(">Paper</span>", rows[1]);
            StringAssert.Contains("checked=\"checked\"", rows[2]);
            StringAssert.Contains("value=\"L2\"", rows[2]);
            StringAssert.Contains(">Black toner</span>", rows[2]);
        }

        // Adding the ticked lots falls under the credits check of the action: under a rule, a company without the credits is refused
        // with the insufficient-credits message (an ajax post answers nothing else).
        [Test]
        public void TheBuyerCatalogLotsAddUnderACreditsRuleIsRefusedWithoutCredits()
        {
            var controller = InRequest(new SelectBuyerCatalogLotsController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } });
            controller.Model = new SelectBuyerCatalogLotsModel(SelectBuyerCatalogLotsInitActionEnum.Select, SelectBuyerCatalogLotsPerspectiveEnum.AllLots);
            CreditManagementHelper.SetCreditsRule("BusinessLine.Tendering.SelectBuyerCatalogLots.SelectBuyerCatalogLots.AddMultipleLotsBuyerCatalog",
                CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);

            Assert.That(controller.AddMultipleLotsBuyerCatalog("L1"), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
        }

        // The question selection of an evaluation criterion (a dialog of the evaluation configuration edit): opened without its opener's
        // model, Index and Cancel close it at once.
        [Test]
        public void TheQuestionSelectionOfACriterionClosesWithoutItsOpenersModel()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/SelectQuestionForEvaluationSupport/Index?criteriaId=5", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);

            body = WebApplication.Get("Tendering/SelectQuestionForEvaluationSupport/Cancel", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
        }

        // On its opener's model, the question selection lists the questions whose answer the criterion's scale can score (a Match scale:
        // a single choice or a text, not a number) and that sit on no lot or on a lot of the request, and draws them in its grid.
        [Test]
        public void TheQuestionSelectionListsTheQuestionsTheCriterionsScaleCanScore()
        {
            var controller = OnCriterionOfAnEvaluation(ScaleInputTypeDataContract.Match);
            AddQuestion(controller.Model, "Q1", BusinessItemPimTypeDataContract.SingleChoice, null);
            AddQuestion(controller.Model, "Q2", BusinessItemPimTypeDataContract.Number, null);
            AddQuestion(controller.Model, "Q3", BusinessItemPimTypeDataContract.Text, null);
            AddQuestion(controller.Model, "Q4", BusinessItemPimTypeDataContract.SingleChoice, "L9");

            Assert.That(controller.Index(5), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.FilteredQuestionsList.Value.Select(q => q.Value.PimId.Value), Is.EqualTo(new[] { "Q1", "Q3" }));
            string grid = Rendered(controller, "frmMainForm");
            StringAssert.Contains("spnQuestionType_1\">Text</span>", grid);
            StringAssert.Contains("?itemPimId=&#39;+&#39;Q3&#39;", grid);
            StringAssert.DoesNotContain("Question Q2", grid);
        }

        // Choosing a question associates it with the criterion through the business-line Tendering service and links the question to the
        // criterion's association, then closes and has the evaluation configuration take it; a question the request does not hold is
        // refused with the screen's warning (the dialog still closes).
        [Test]
        public void TheQuestionSelectionLinksTheChosenQuestionAndWarnsOnAnUnknownOne()
        {
            var controller = OnCriterionOfAnEvaluation(ScaleInputTypeDataContract.Match);
            AddQuestion(controller.Model, "Q1", BusinessItemPimTypeDataContract.SingleChoice, null);
            var association = new EvaluationSystemAssociatedQuestionModel();
            controller.Model.CriterionInEdition.Value = controller.Model.CurrentEvalItem.Value.Criteria.Value.First().Value;
            controller.Model.CriterionInEdition.Value.AssociatedQuestions.Value.AddChildNode(new EvaluationSystemAssociatedQuestionModelValueNode(association));

            var result = controller.Select("Q404") as ContentResult;
            StringAssert.Contains("window.close()", result.Content);
            Assert.That(controller.Messages, Has.Member(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.CannotAssociateQuestionToCriteriaError.Value));
            Assert.That(association.Question.HasValue, Is.False);

            result = controller.Select("Q1") as ContentResult;
            StringAssert.Contains("OnQuestionAssociated", result.Content);
            Assert.That(association.Question.Value.PimId.Value, Is.EqualTo("Q1"));
        }

        // The question selection of a variable (a dialog of the evaluation configuration edit): opened without its opener's model,
        // Update and CloseAndCancel close it at once.
        [Test]
        public void TheQuestionSelectionOfAVariableClosesWithoutItsOpenersModel()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/SelectQuestionForVariableSupport/Update?variableId=3", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);

            body = WebApplication.Get("Tendering/SelectQuestionForVariableSupport/CloseAndCancel", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
        }

        // A tick of its top boundary's check box, without its opener's model, closes it at once too.
        [Test]
        public void TheQuestionSelectionOfAVariableClosesOnABoundaryTickWithoutItsOpenersModel()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/SelectQuestionForVariableSupport/DefineTopBoundaryChanged?value=true", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
        }

        // A variable assigned by a function that has none chosen yet still opens the question selection.
        [Test]
        public void TheQuestionSelectionOfAFunctionVariableOpensBeforeItsFunctionIsChosen()
        {
            var controller = OnVariableOfAnEvaluation(VariableDataTypeDataContract.Number);
            controller.Model.CurrentEvalItem.Value.Variables.Value.ChildNodes.First().Value.ValueAssignment.Value = ValueAssignmentTypeDataContract.Function;

            Assert.That(controller.Update(3), Is.InstanceOf<ViewResult>());
            StringAssert.Contains("Variable Settings", Rendered(controller, "frmMainForm"));
        }

        // On its opener's model, the question selection of a number variable lists the questions whose answer gives a number (a number
        // box, a date), not a text box, and draws them in its grid, one radio button each.
        [Test]
        public void TheQuestionSelectionOfAVariableListsTheQuestionsOfItsDataType()
        {
            var controller = OnVariableOfAnEvaluation(VariableDataTypeDataContract.Number);
            AddQuestion(controller.Model, "Q1", BusinessItemPimTypeDataContract.NumberBox, null);
            AddQuestion(controller.Model, "Q2", BusinessItemPimTypeDataContract.TextBox, null);
            AddQuestion(controller.Model, "Q3", BusinessItemPimTypeDataContract.DateInput, null);

            Assert.That(controller.Update(3), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.FilteredQuestionListForVariable.Value.Select(q => q.Value.PimId.Value), Is.EqualTo(new[] { "Q1", "Q3" }));
            string form = Rendered(controller, "frmMainForm");
            StringAssert.Contains("Question Q3", form);
            StringAssert.DoesNotContain("Question Q2", form);
        }

        // Confirming a variable assigned by question without choosing one is refused with the screen's message (the dialog stays open);
        // with a question chosen the variable is saved through the business-line Tendering service and the dialog closes, the evaluation
        // configuration taking the variable.
        [Test]
        public void TheQuestionSelectionOfAVariableRefusesToConfirmWithoutAQuestion()
        {
            var controller = OnVariableOfAnEvaluation(VariableDataTypeDataContract.Number);
            Assert.That(controller.Update(3), Is.InstanceOf<ViewResult>());

            Assert.That(controller.Confirm(new FormCollection()), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Has.Member(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.SelectQuestionForVariableError.Value));

            controller.Model.VariableInEdition.Value.QuestionPIMId.Value = "Q1";
            var result = controller.Confirm(new FormCollection()) as ContentResult;
            StringAssert.Contains("OnVariableChanged", result.Content);
        }

        // The controller in a request, on an evaluation configuration's model whose current item holds variable 3 of the given data type,
        // assigned by question, and no question yet.
        private static SelectQuestionForVariableSupportController OnVariableOfAnEvaluation(VariableDataTypeDataContract dataType)
        {
            var controller = InRequest(new SelectQuestionForVariableSupportController(), new NameValueCollection());
            controller.Model = new EvaluationConfigEditModel(EvaluationConfigEditInitActionEnum.Update, null);
            var item = new EvaluationConfigItemModel();
            var variable = new MathFunctionVariableModel();
            variable.Id.Value = 3;
            variable.DataType.Value = dataType;
            variable.ValueAssignment.Value = ValueAssignmentTypeDataContract.Question;
            item.Variables.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MathFunctionVariableModelValueNode>();
            item.Variables.Value.AddChildNode(new MathFunctionVariableModelValueNode(variable));
            controller.Model.CurrentEvalItem.Value = item;
            controller.Model.Lots.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<LotModelValueNode>();
            controller.Model.QuestionsList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<QuestionHelperModelValueNode>();
            return controller;
        }

        // The non-compliances of a reply analysis (a dialog of the award edit): opened without its opener's model, Index closes it at once.
        [Test]
        public void TheReplyAnalysisNonCompliancesCloseWithoutTheirOpenersModel()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/ReplyAnalysisNonCompliancesSupport/Index?replyUID=R1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
        }

        // On the award edit's model, the non-compliances of a reply analysis are those of its last opened envelope, read through the
        // marketplace Tendering service: its plain stand-in gives no envelope and no non-compliance, so what the model held before is
        // replaced by an empty list and the dialog shows its table without rows.
        [Test]
        public void TheReplyAnalysisNonCompliancesShowTheLastOpenedEnvelopesNone()
        {
            var controller = InRequest(new ReplyAnalysisNonCompliancesSupportController(), new NameValueCollection());
            controller.Model = new AwardEditModel(AwardEditInitActionEnum.Create, AwardEditPerspectiveEnum.CreateAward);
            controller.Model.AllNonCompliances.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<InboxEnvelopeNonComplianceModelValueNode>();
            var earlier = new InboxEnvelopeNonComplianceModel();
            earlier.Notes.Value = "Earlier envelope's note";
            controller.Model.AllNonCompliances.Value.AddChildNode(new InboxEnvelopeNonComplianceModelValueNode(earlier));

            Assert.That(controller.Index("R1"), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.AllNonCompliances.Value.ChildNodesCount, Is.EqualTo(0));
            StringAssert.DoesNotContain("Earlier envelope's note", Rendered(controller, "frmMainForm"));
        }

        // Under a credits rule that the company's credits do not cover, opening the non-compliances is refused with the credits message.
        [Test]
        public void TheReplyAnalysisNonCompliancesUnderACreditsRuleAreRefusedWithoutCredits()
        {
            var controller = InRequest(new ReplyAnalysisNonCompliancesSupportController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } });
            controller.Model = new AwardEditModel(AwardEditInitActionEnum.Create, AwardEditPerspectiveEnum.CreateAward);
            CreditManagementHelper.SetCreditsRule("BusinessLine.Tendering.ReplyAnalysisNonCompliances.ReplyAnalysisNonCompliancesSupport.Index",
                CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);

            Assert.That(controller.Index("R1"), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
        }

        // The confidentiality disclaimer of the reply analysis edit (a dialog on its model; the edit is out of the build): opened without
        // that stored model, its View closes it.
        [Test]
        public void TheReplyConfidentialityDisclaimerClosesWithoutTheReplyAnalysisModel()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/ReplyAnalysisConfidentialityDisclaimerSupport/View", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
        }

        // Under a credits rule that the company's credits do not cover, showing the disclaimer is refused with the credits message.
        [Test]
        public void TheReplyConfidentialityDisclaimerUnderACreditsRuleIsRefusedWithoutCredits()
        {
            var controller = InRequest(new ReplyAnalysisConfidentialityDisclaimerSupportController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } });
            controller.Model = new ReplyAnalysisEditModel(ReplyAnalysisEditInitActionEnum.Update, ReplyAnalysisEditPerspectiveEnum.UpdateReply);
            CreditManagementHelper.SetCreditsRule("BusinessLine.Tendering.ReplyAnalysisConfidentialityDisclaimer.ReplyAnalysisConfidentialityDisclaimerSupport.View",
                CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);

            Assert.That(controller.View(), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
        }

        // The reply's additional information, a dialog of the reply analysis edit on its model: without that stored model, ViewDoc and
        // Cancel close it.
        [Test]
        public void TheReplyAdditionalInformationClosesWithoutTheReplyAnalysisModel()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/ReplyAnalysisViewAddtionalInformationSupport/ViewDoc?id=5", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);

            body = WebApplication.Get("Tendering/ReplyAnalysisViewAddtionalInformationSupport/Cancel", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
        }

        // On the reply analysis edit's model, ViewDoc shows the reply's additional information that the model holds.
        [Test]
        public void TheReplyAdditionalInformationShowsWhatTheReplyAnalysisHolds()
        {
            var controller = InRequest(new ReplyAnalysisViewAddtionalInformationSupportController(), new NameValueCollection());
            controller.Model = new ReplyAnalysisEditModel(ReplyAnalysisEditInitActionEnum.View, ReplyAnalysisEditPerspectiveEnum.ViewReply);
            controller.Model.AdditionalInformation.Value = "Delivery in two lots";

            Assert.That(controller.ViewDoc(5), Is.InstanceOf<ViewResult>());
            Assert.That(controller.ViewDocId, Is.EqualTo(5));
            StringAssert.Contains("Delivery in two lots", Rendered(controller, "frmMainForm"));
        }

        // The business operation selection of a buyer dossier: it opens on the operations the marketplace operations service's search
        // finds (its plain stand-in finds none: an empty grid); a search by words redraws the grid, still empty; choosing an operation
        // closes the dialog.
        [Test]
        public void TheBusinessOperationSelectionSearchesAndChoosesAnOperation()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/SelectBusinessOperation/Index?onlyActive=true&profileName=P1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"grdFoundOperations\"", body);
            StringAssert.DoesNotContain("grdFoundOperationstd_thSelect", body);

            body = WebApplication.Get("Tendering/SelectBusinessOperation/Search?inputText=abc", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.StartsWith("<div id=\"grdFoundOperations\">", body);
            StringAssert.DoesNotContain("<td", body);

            body = WebApplication.Get("Tendering/SelectBusinessOperation/SelectOperation?operationId=5&operationName=Roads&operationUniqueIdentifier=OP5", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
        }

        // The preliminary report template lookup of the award edit: opened without its opener's model, Index closes it at once.
        [Test]
        public void ThePreliminaryReportTemplateLookupClosesWithoutItsOpenersModel()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/SelectPRTLookupSupport/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
        }

        // On the award edit's model, a search asks the marketplace office service for the templates of the request's market (its plain
        // stand-in finds none: the earlier results are dropped and the grid redrawn empty); choosing a template listed copies it onto
        // the award and has the award edit refresh it, while an id the list does not hold closes the dialog and leaves the award's as it was.
        [Test]
        public void ThePreliminaryReportTemplateLookupSearchesAndCopiesTheChosenTemplate()
        {
            var output = new System.IO.StringWriter();
            var controller = InRequest(new SelectPRTLookupSupportController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } }, output);
            controller.Model = new AwardEditModel(AwardEditInitActionEnum.Create, AwardEditPerspectiveEnum.CreateAward);
            controller.Model.CurrentRequest.Value = new ProcedureRequestModel();
            controller.Model.CurrentRequest.Value.Market.Value = "M1";
            controller.Model.PreliminaryReportCatalogs.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Office.Models.PDocPrintTemplateModelValueNode>();
            controller.Model.PreliminaryReportCatalogs.Value.AddChildNode(new AlneDex.Mvc.Marketplace.Office.Models.PDocPrintTemplateModelValueNode(Template(6, "Earlier")));

            Assert.That(controller.Search("report"), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Model.PreliminaryReportCatalogs.Value.ChildNodesCount, Is.EqualTo(0));
            StringAssert.Contains("id=\"grdTemplates\"", output.ToString());
            StringAssert.DoesNotContain("Earlier", output.ToString());

            controller.Model.PreliminaryReportCatalogs.Value.AddChildNode(new AlneDex.Mvc.Marketplace.Office.Models.PDocPrintTemplateModelValueNode(Template(7, "Standard report")));
            controller.Model.PreliminaryReportTemplate.Value = new AlneDex.Mvc.Marketplace.Office.Models.PDocPrintTemplateModel();
            var result = controller.Select(8) as ContentResult;
            StringAssert.DoesNotContain("RefreshPreliminaryReportTemplate", result.Content);
            Assert.That(controller.Model.PreliminaryReportTemplate.Value.Id.Value, Is.Null);

            result = controller.Select(7) as ContentResult;
            StringAssert.Contains("RefreshPreliminaryReportTemplate", result.Content);
            Assert.That(controller.Model.PreliminaryReportTemplate.Value.Name.Value, Is.EqualTo("Standard report"));
            Assert.That(controller.Model.PreliminaryReportTemplate.Value.Description.Value, Is.EqualTo("Standard report, described"));
        }

        // The details of an award's report (a dialog of the award edit): opened without its opener's model, View and Cancel close it at once.
        [Test]
        public void TheReportDetailsCloseWithoutTheirOpenersModel()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/ReportDetailsSupport/View?uniqueIdentifier=PR1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);

            body = WebApplication.Get("Tendering/ReportDetailsSupport/Cancel", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
        }

        // On the award edit's model, the details of a preliminary report that has no final documents open with an empty documents list
        // (the documents an earlier report showed are dropped) and leave the announcement as it was.
        [Test]
        public void TheReportDetailsOfAReportWithoutDocumentsOpenWithAnEmptyList()
        {
            var controller = InRequest(new ReportDetailsSupportController(), new NameValueCollection());
            controller.Model = new AwardEditModel(AwardEditInitActionEnum.Create, AwardEditPerspectiveEnum.CreateAward);
            var report = new PreliminaryReportModel();
            report.UniqueIdentifier.Value = "PR1";
            report.AnnouncementMessage.Value = "Report announced";
            controller.Model.PreliminaryReports.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PreliminaryReportModelValueNode>();
            controller.Model.PreliminaryReports.Value.AddChildNode(new PreliminaryReportModelValueNode(report));
            controller.Model.ReportDocumentsAux.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();
            controller.Model.ReportDocumentsAux.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode(new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel()));

            Assert.That(controller.View("PR1"), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.ReportDocumentsAux.Value.ChildNodesCount, Is.EqualTo(0));
            Assert.That(controller.Model.AnnouncementMessageAux.Value, Is.Not.EqualTo("Report announced"));
        }

        // Downloading a report's document that the documents service does not hold (its stand-in holds none) is refused with the
        // framework's "document not available" message, and no redirect to the archive is written.
        [Test]
        public void TheReportDetailsRefuseToDownloadADocumentTheArchiveDoesNotHold()
        {
            var output = new System.IO.StringWriter();
            var controller = InRequest(new ReportDetailsSupportController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } }, output);
            controller.Model = new AwardEditModel(AwardEditInitActionEnum.Create, AwardEditPerspectiveEnum.CreateAward);

            Assert.That(controller.DownloadPreliminarReport(5), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Has.Member("CommonLibrary.DocHelper.DocumentNotAvailable"));
            StringAssert.DoesNotContain("location", output.ToString());
        }

        // Under a credits rule that the company's credits do not cover, opening a report's details is refused with the credits message.
        [Test]
        public void TheReportDetailsUnderACreditsRuleAreRefusedWithoutCredits()
        {
            var controller = InRequest(new ReportDetailsSupportController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } });
            controller.Model = new AwardEditModel(AwardEditInitActionEnum.Create, AwardEditPerspectiveEnum.CreateAward);
            CreditManagementHelper.SetCreditsRule("BusinessLine.Tendering.ReportDetails.ReportDetailsSupport.View",
                CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);

            Assert.That(controller.View("PR1"), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
        }

        // The SIIF item edit (a dialog of the procedure edit and the award edit) through the web application: its Close closes it.
        // (Without its opener's stored model its Create and Edit fail: they show the amounts in the opener's currency, read unchecked.)
        [Test]
        public void TheSIIFItemEditCloses()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/SIIFIntegrationItemEdit/Close", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
        }

        // On the procedure edit's model, an item of a code its request does not hold (and of a type that goes with the request's
        // items) closes the dialog back to its opener, the item marked to integrate again: created, not valid, no balance.
        [Test]
        public void TheSIIFItemEditClosesBackWithANewCode()
        {
            var controller = OnSIIFItemOfRequest("C2", ItemTypeEnumDataContract.Works);
            controller.Model.CurrentSIIFIntegrationItem.Value.IsValid.Value = true;
            controller.Model.CurrentSIIFIntegrationItem.Value.Balance.Value = 10m;

            var result = controller.Create(new FormCollection()) as ContentResult;
            Assert.That(result, Is.Not.Null);
            StringAssert.Contains("window.close()", result.Content);
            Assert.That(controller.Model.CurrentSIIFIntegrationItem.Value.IntegrationState.Value, Is.EqualTo(ItemIntegrationStateEnumDataContract.Created));
            Assert.That(controller.Model.CurrentSIIFIntegrationItem.Value.IsValid.Value, Is.False);
            Assert.That(controller.Model.CurrentSIIFIntegrationItem.Value.Balance.Value, Is.Null);
        }

        // On the procedure edit's model, an item whose code and type its request already holds (another item) is refused with the
        // screen's message, and the dialog stays open.
        [Test]
        public void TheSIIFItemEditRefusesACodeTheRequestAlreadyHolds()
        {
            var controller = OnSIIFItemOfRequest("C1", ItemTypeEnumDataContract.Material);

            Assert.That(controller.Create(new FormCollection()), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Has.Member(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.SIIFIntegrationCodeWasAlreadyAdded.Value));
        }

        // Under a credits rule that the company's credits do not cover, adding an item is refused with the credits message.
        [Test]
        public void TheSIIFItemEditUnderACreditsRuleIsRefusedWithoutCredits()
        {
            var controller = OnSIIFItemOfRequest("C2", ItemTypeEnumDataContract.Works);
            CreditManagementHelper.SetCreditsRule(controller.ScreenCode + ".SIIFIntegrationItemEdit.Create",
                CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);

            Assert.That(controller.Create(new FormCollection()), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
        }

        // The SPGR item edit (a dialog of the procedure edit) through the web application: its Close closes it.
        [Test]
        public void TheSPGRItemEditCloses()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/SPGRIntegrationItemEdit/Close", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
        }

        // On the procedure edit's model, with no BPIN table shown, an item of a CDP code the request already holds is refused with the
        // screen's message; an item of another code closes the dialog back to its opener, marked to integrate again (no state, not valid).
        [Test]
        public void TheSPGRItemEditRefusesACDPCodeTheRequestHoldsAndClosesBackWithAnother()
        {
            var controller = OnSPGRItemOfRequest("CDP1");
            Assert.That(controller.Create(new FormCollection()), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Has.Member(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.SPGRIntegrationCDPCodeWasAlreadyAdded.Value));

            controller = OnSPGRItemOfRequest("CDP2");
            controller.Model.CurrentSPGRIntegrationItem.Value.IsValid.Value = true;
            controller.Model.CurrentSPGRIntegrationItem.Value.IntegrationState.Value = SPGRIntegrationStateDataContract.Valid;
            var result = controller.Create(new FormCollection()) as ContentResult;
            Assert.That(result, Is.Not.Null);
            StringAssert.Contains("window.close()", result.Content);
            Assert.That(controller.Model.CurrentSPGRIntegrationItem.Value.IntegrationState.Value, Is.EqualTo(SPGRIntegrationStateDataContract.None));
            Assert.That(controller.Model.CurrentSPGRIntegrationItem.Value.IsValid.Value, Is.False);
        }

        // The SPGR item edit on the procedure edit's model (its child, under its key), whose request holds one item (CDP code CDP1); the
        // item edited is another, of the given CDP code, with no BPIN table shown.
        private static SPGRIntegrationItemEditController OnSPGRItemOfRequest(string cdpCode)
        {
            var controller = InRequest(new SPGRIntegrationItemEditController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } });
            var procedure = new ProcedureEditModel(ProcedureEditInitActionEnum.Update, ProcedureEditPerspectiveEnum.UpdateProcedure);
            procedure.CurrentRequest.Value = new ProcedureRequestModel();
            procedure.CurrentRequest.Value.SPGRIntegration.Value = new SPGRIntegrationModel();
            procedure.CurrentRequest.Value.SPGRIntegration.Value.Items.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SPGRIntegrationItemModelValueNode>();
            var held = new SPGRIntegrationItemModel();
            held.UniqueIdentifier.Value = "S1";
            held.CDPCode.Value = "CDP1";
            procedure.CurrentRequest.Value.SPGRIntegration.Value.Items.Value.AddChildNode(new SPGRIntegrationItemModelValueNode(held));
            var model = new SPGRIntegrationItemEditModel(SPGRIntegrationItemEditInitActionEnum.Create, SPGRIntegrationItemEditPerspectiveEnum.Create);
            model.AddChildModel(procedure);
            model.RequestModelKey.Value = procedure.ModelKey.Value;
            model.IsBPINVisible.Value = false;
            var item = new SPGRIntegrationItemModel();
            item.UniqueIdentifier.Value = "S2";
            item.CDPCode.Value = cdpCode;
            item.ValueToUse.Value = 100m;
            model.CurrentSPGRIntegrationItem.Value = item;
            controller.Model = model;
            return controller;
        }

        // The SIIF item edit on the procedure edit's model (its child, under its key), whose request holds one item (code C1, Material);
        // the item edited is another, of the given code and type.
        private static SIIFIntegrationItemEditController OnSIIFItemOfRequest(string code, ItemTypeEnumDataContract type)
        {
            var controller = InRequest(new SIIFIntegrationItemEditController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } });
            var procedure = new ProcedureEditModel(ProcedureEditInitActionEnum.Update, ProcedureEditPerspectiveEnum.UpdateProcedure);
            procedure.CurrentRequest.Value = new ProcedureRequestModel();
            procedure.CurrentRequest.Value.SIIFIntegration.Value = new SIIFIntegrationModel();
            procedure.CurrentRequest.Value.SIIFIntegration.Value.Items.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SIIFIntegrationItemModelValueNode>();
            var held = new SIIFIntegrationItemModel();
            held.UniqueIdentifier.Value = "I1";
            held.Code.Value = "C1";
            held.ItemType.Value = ItemTypeEnumDataContract.Material;
            procedure.CurrentRequest.Value.SIIFIntegration.Value.Items.Value.AddChildNode(new SIIFIntegrationItemModelValueNode(held));
            var model = new SIIFIntegrationItemEditModel(SIIFIntegrationItemEditInitActionEnum.Create, SIIFIntegrationItemEditPerspectiveEnum.Create);
            model.AddChildModel(procedure);
            model.RequestModelKey.Value = procedure.ModelKey.Value;
            model.CompanyRegisterInSIIF.Value = false;
            var item = new SIIFIntegrationItemModel();
            item.UniqueIdentifier.Value = "I2";
            item.Code.Value = code;
            item.ItemType.Value = type;
            item.PCICode.Value = "1234";
            model.CurrentSIIFIntegrationItem.Value = item;
            controller.Model = model;
            return controller;
        }

        // The attestation period dialog of a document (opened by the request attestation documents on a periodic document): it opens on
        // the document's name; its init (the business-line Tendering service's plain stand-in) gives no period row, and confirming without a
        // period, or closing with no period kept, is refused with the dialog's message; Cancel closes it and has its opener reload.
        [Test]
        public void TheAttestationPeriodDialogOpensOnItsDocumentAndRefusesToCloseWithoutAPeriod()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/SelectPeriodForAttestation/Create?timeMeasurement=Month&administrativeDocumentTemplateCode=DT1&documentTemplateName=Tax+certificate&documentControl=true", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("name=\"txtDocumentTemplateName\" value=\"Tax certificate\"", body);
            StringAssert.IsMatch("<div id=\"divRepeaterPeriodContainer\">\\s*</div>", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"(\\w+)\"").Groups[1].Value;

            body = WebApplication.Post("Tendering/SelectPeriodForAttestation/SavePeriods", "__ModelKey=" + key + "&hdnHiddenAdhocPeriodList=", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("SelectPeriodForAttestationSaveValidationError", body);
            StringAssert.DoesNotContain("window.close()", body);

            body = WebApplication.Get("Tendering/SelectPeriodForAttestation/Save?__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("SelectPeriodForAttestationSaveValidationError", body);

            body = WebApplication.Get("Tendering/SelectPeriodForAttestation/Cancel?__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.opener.location.reload()", body);
        }

        // On a document counted from its attestation date (no year fraction asked), the years typed become its periods, all or none: a
        // year 0 among them is refused with the dialog's message and no period is kept (the dialog stays); valid years are kept, each
        // with a new temporary id, and the dialog closes.
        // Under a credits rule on SavePeriods, with no credits, the save is refused with the credits message and keeps nothing.
        [Test]
        public void TheAttestationPeriodDialogKeepsItsYearsAllOrNone()
        {
            var controller = InRequest(new SelectPeriodForAttestationController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } });
            controller.Model = new SelectPeriodForAttestationModel(SelectPeriodForAttestationInitActionEnum.Create, null);
            controller.Model.TimeMeasurement.Value = AlneDex.Services.Community.Contracts.Administrativedocuments.TimeMeasurementDataContract.attestationDate;

            controller.Model.AdhocPeriodList.Value = "2024|0";
            Assert.That(controller.SavePeriods(new FormCollection()), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Has.Some.Contains("SelectPeriodForAttestationAddPeriodValidationError"));
            Assert.That(controller.Model.PeriodList.Value.ChildNodesCount, Is.EqualTo(0));

            controller.Messages.Clear();
            controller.Model.AdhocPeriodList.Value = "2024|2025";
            StringAssert.Contains("window.close()", ((ContentResult)controller.SavePeriods(new FormCollection())).Content);
            Assert.That(controller.Messages, Is.Empty);
            Assert.That(controller.Model.PeriodList.Value.Select(p => p.Value.Year.Value), Is.EqualTo(new int?[] { 2024, 2025 }));
            Assert.That(controller.Model.PeriodList.Value.All(p => p.Value.Id.Value < 0));

            CreditManagementHelper.SetCreditsRule("BusinessLine.Tendering.SelectPeriodForAttestation.SelectPeriodForAttestation.SavePeriods",
                CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);
            controller.Model.PeriodList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<RequestAttestationPeriodModelValueNode>();
            Assert.That(controller.SavePeriods(new FormCollection()), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
            Assert.That(controller.Model.PeriodList.Value.ChildNodesCount, Is.EqualTo(0));
        }

        // The attestation period dialog of several documents (opened by the request attestation documents on the periodic documents
        // chosen together): its init (the plain stand-in) gives no document, so it opens with its buttons only, and confirming closes it
        // and has its opener reload.
        [Test]
        public void TheAttestationPeriodDialogOfSeveralDocumentsOpensEmptyAndConfirms()
        {
            HttpStatusCode status;
            string body = WebApplication.Post("Tendering/SelectPeriodForAttestationForMultipleDocuments/Create", "timeMeasurement=Month&documentTemplateCodes=DT1|DT2&documentTemplateNames=Tax|Social&documentControl=true", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.IsMatch("<div id=\"divRepeaterPeriodMultipleDocumentContainer\">\\s*<div id=\"divRepeaterPeriodMultipleDocumentContainer_divButtons\"", body);
            StringAssert.Contains("id=\"btnSaveGen\"", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"(\\w+)\"").Groups[1].Value;

            body = WebApplication.Post("Tendering/SelectPeriodForAttestationForMultipleDocuments/SavePeriods", "__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.opener.location.reload()", body);
        }

        // With two documents, a document without a typed year is refused with the dialog's message and nothing is kept; with years for
        // both, each document keeps its own years as periods and the dialog closes.
        [Test]
        public void TheAttestationPeriodDialogOfSeveralDocumentsRefusesADocumentWithoutYears()
        {
            var controller = InRequest(new SelectPeriodForAttestationForMultipleDocumentsController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } });
            controller.Model = new SelectPeriodForAttestationForMultipleDocumentsModel(SelectPeriodForAttestationForMultipleDocumentsInitActionEnum.Create, null);
            controller.Model.TimeMeasurement.Value = AlneDex.Services.Community.Contracts.Administrativedocuments.TimeMeasurementDataContract.Yearly;
            controller.Model.SelectPeriodAdministrativeDocumentTemplates.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SelectPeriodAdministrativeDocumentTemplateModelValueNode>();
            var tax = new SelectPeriodAdministrativeDocumentTemplateModel();
            var social = new SelectPeriodAdministrativeDocumentTemplateModel();
            controller.Model.SelectPeriodAdministrativeDocumentTemplates.Value.AddChildNode(new SelectPeriodAdministrativeDocumentTemplateModelValueNode(tax));
            controller.Model.SelectPeriodAdministrativeDocumentTemplates.Value.AddChildNode(new SelectPeriodAdministrativeDocumentTemplateModelValueNode(social));

            tax.PeriodList.Value = "2024|2025";
            social.PeriodList.Value = "|";
            Assert.That(controller.SavePeriods(new FormCollection()), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Has.Some.Contains("PeriodDefinitionModalMultipleDocumentsValidation"));
            Assert.That(tax.RequestAttestationPeriods.Value == null || tax.RequestAttestationPeriods.Value.ChildNodesCount == 0);

            controller.Messages.Clear();
            social.PeriodList.Value = "2023";
            StringAssert.Contains("window.close()", ((ContentResult)controller.SavePeriods(new FormCollection())).Content);
            Assert.That(controller.Messages, Is.Empty);
            Assert.That(tax.RequestAttestationPeriods.Value.Select(p => p.Value.Year.Value), Is.EqualTo(new int?[] { 2024, 2025 }));
            Assert.That(social.RequestAttestationPeriods.Value.Select(p => p.Value.Year.Value), Is.EqualTo(new int?[] { 2023 }));
        }

        private static AlneDex.Mvc.Marketplace.Office.Models.PDocPrintTemplateModel Template(long id, string name)
        {
            var template = new AlneDex.Mvc.Marketplace.Office.Models.PDocPrintTemplateModel();
            template.Id.Value = id;
            template.Name.Value = name;
            template.Description.Value = name + ", described";
            return template;
        }

        // The controller in a request, on an evaluation configuration's model whose current item holds criterion 5, scored on scale 9 of
        // the given input, and no question yet.
        private static SelectQuestionForEvaluationSupportController OnCriterionOfAnEvaluation(ScaleInputTypeDataContract input)
        {
            var controller = InRequest(new SelectQuestionForEvaluationSupportController(), new NameValueCollection());
            controller.Model = new EvaluationConfigEditModel(EvaluationConfigEditInitActionEnum.Update, null);
            var item = new EvaluationConfigItemModel();
            var criterion = new EvaluationConfigCriterionModel();
            criterion.Id.Value = 5;
            criterion.ScaleId.Value = 9;
            criterion.AssociatedQuestions.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EvaluationSystemAssociatedQuestionModelValueNode>();
            item.Criteria.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EvaluationConfigCriterionModelValueNode>();
            item.Criteria.Value.AddChildNode(new EvaluationConfigCriterionModelValueNode(criterion));
            var scale = new RelativeEvaluationScaleModel();
            scale.Id.Value = 9;
            scale.InputType.Value = input;
            item.Scales.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<RelativeEvaluationScaleModelValueNode>();
            item.Scales.Value.AddChildNode(new RelativeEvaluationScaleModelValueNode(scale));
            controller.Model.CurrentEvalItem.Value = item;
            controller.Model.Lots.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<LotModelValueNode>();
            controller.Model.QuestionsList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<QuestionHelperModelValueNode>();
            controller.Model.FilteredQuestionsList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<QuestionHelperModelValueNode>();
            return controller;
        }

        private static void AddQuestion(EvaluationConfigEditModel model, string pimId, BusinessItemPimTypeDataContract type, string lot)
        {
            var question = new QuestionHelperModel();
            question.PimId.Value = pimId;
            question.Content.Value = "Question " + pimId;
            question.QuestionType.Value = type;
            question.LotIdentifier.Value = lot;
            model.QuestionsList.Value.AddChildNode(new QuestionHelperModelValueNode(question));
        }

        // The buyer messages widget of a dossier: the business-line Tendering service's stand-in gives the dossier asked for with no
        // message and no right to create one, so the widget shows its own empty message, no "New message" button (whatever its opener
        // asked) and no "see more".
        [Test]
        public void TheBuyersMessagesWidgetShowsItsEmptyMessageWithoutNewButton()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/WidgetMessagesForBuyer/Index?dossierUniqueIdentifier=D1&requestUniqueIdentifier=R1&canCreateMessage=true", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("You do not have any message", body);
            StringAssert.DoesNotContain("id=\"btnNewGen\"", body);
        }

        // The buyer messages widget lists the dossier's general messages in its index perspective and the messages to print in its
        // print perspective (never the other list), each sender cut at 20 characters; "New message" only for a user who may create one.
        [Test]
        public void TheBuyersMessagesWidgetListsTheMessagesOfItsPerspective()
        {
            System.Func<WidgetMessagesForBuyerPerspectiveEnum, bool, string> render = (perspective, canCreate) =>
            {
                var controller = InRequest(new WidgetMessagesForBuyerController(), new NameValueCollection());
                controller.Model = new WidgetMessagesForBuyerModel(WidgetMessagesForBuyerInitActionEnum.Index, perspective);
                controller.Model.CurrentDossier.Value = new BuyerDossierModel();
                controller.Model.CurrentDossier.Value.UniqueIdentifier.Value = "D1";
                controller.Model.CanCreateMessage.Value = canCreate;
                foreach (var list in new[] { new { Node = controller.Model.GeneralMessages, Subject = "Question on lot 1" }, new { Node = controller.Model.GeneralMessagesToPrint, Subject = "Printed visit" } })
                {
                    var message = new GetMessagesByMessageBoxAddressQueryResultSetModel();
                    message.Subject.Value = list.Subject;
                    message.From.Value = "Municipality of Somewhere Far";
                    message.MessageState.Value = Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.Read;
                    message.IsReply.Value = false;
                    list.Node.Value.AddChildNode(new GetMessagesByMessageBoxAddressQueryResultSetModelValueNode(message));
                }
                return Rendered(controller, "divWidgetBuyerMessagesContainer");
            };

            string body = render(WidgetMessagesForBuyerPerspectiveEnum.Index, true);
            StringAssert.Contains("Question on lot 1", body);
            StringAssert.DoesNotContain("Printed visit", body);
            StringAssert.Contains("Municipality of Some...", body);
            StringAssert.DoesNotContain("You do not have any message", body);
            StringAssert.Contains("id=\"btnNewGen\"", body);

            body = render(WidgetMessagesForBuyerPerspectiveEnum.Print, false);
            StringAssert.Contains("Printed visit", body);
            StringAssert.DoesNotContain("Question on lot 1", body);
            StringAssert.DoesNotContain("id=\"btnNewGen\"", body);
        }

        // The errors and omissions widget of a dossier: the business-line Tendering service's plain stand-in gives none, so both
        // sides show the widget's own empty message; a supplier's new error and omission finds no message box past its due date (the
        // stand-in holds none), so it is created and the page goes to its edit (the stand-in's message id, 0) with the label asked for
        // and the dossier under the supplier side's argument (the web application keeps no model: the dossier is empty).
        [Test]
        public void TheErrorsAndOmissionsWidgetShowsItsEmptyMessageAndCreatesOne()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/WidgetErrorsAndOmissions/BuyerView?dossierUniqueIdentifier=D1&requestUniqueIdentifier=R1&buyerPPIUniqueIdentifier=BP1&isBuyerSide=true", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("You do not have any error or omission", body);

            body = WebApplication.Get("Tendering/WidgetErrorsAndOmissions/SupplierView?dossierUniqueIdentifier=D1&requestUniqueIdentifier=R1&supplierPPIUniqueIdentifier=SP1&buyerPPIUniqueIdentifier=BP1&isBuyerSide=false", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("You do not have any error or omission", body);

            body = WebApplication.Get("Tendering/WidgetErrorsAndOmissions/CreateMessage?messageBoxName=ErrorsAndOmissions&prevCtxLbl=Dossier", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("/Tendering/ProcedureMessage/Edit?Id=0&", body);
            StringAssert.Contains("&PrevCtxLbl=Dossier&", body);
            StringAssert.Contains("&OpportunityDossierUniqueIdentifier=", body);
        }

        // The repliers list widget of a contract notice: the business-line Tendering service's plain stand-in gives no reply, so the widget
        // opens on its own empty message.
        [Test]
        public void TheRepliersListWidgetShowsItsEmptyMessage()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/WidgetRepliersList/Index?contractNoticeUniqueIdentifier=CN1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"divWidgetRepliersListContainer\"", body);
            StringAssert.Contains("You do not have any bidder reply", body);
        }

        // A qualified supplier's details on a supplier id and a company code: the marketplace Tendering service's plain stand-in holds
        // no such supplier (CatalogSupplierDataGetById), so the page opens on the company's business card and its lots grid with no lot row.
        [Test]
        public void TheQualifiedSupplierDetailsOpenWithNoLotForAnUnknownSupplier()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/QualifiedSuppliersDetailsList/Index?companyCode=C1&supplierId=7", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("BusinessCard?code=C1&", body);
            StringAssert.Contains("id=\"grdSupplierLotsGrid\"", body);
            StringAssert.DoesNotContain("grdSupplierLotsGridtd_thLotNameColumn", body);
        }

        // A qualified contracting authority's details on an authority id and a company code: the marketplace Tendering service's plain
        // stand-in holds no such authority (QualifiedCntAuthGetById), so the page opens on the company's business card and its lots grid
        // with no lot row.
        [Test]
        public void TheQualifiedAuthorityDetailsOpenWithNoLotForAnUnknownAuthority()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/QualifiedCntAuthDetailsList/Index?companyCode=C1&cntAuthId=7", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("BusinessCard?code=C1&", body);
            StringAssert.Contains("id=\"grdLotsGrid\"", body);
            StringAssert.Contains("id=\"grdLotsGrid_thLotNameColumn\"", body);
            StringAssert.DoesNotContain("grdLotsGridtd_thLotNameColumn", body);
        }

        // Opening a qualified contracting authority's details falls under the credits check of its action: under a rule, a company
        // without the credits is refused with the insufficient-credits message (an ajax open answers nothing else).
        [Test]
        public void TheQualifiedAuthorityDetailsUnderACreditsRuleAreRefusedWithoutCredits()
        {
            var controller = InRequest(new QualifiedCntAuthDetailsListController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } });
            const string Rule = "BusinessLine.Tendering.QualifiedCntAuthDetailsList.QualifiedCntAuthDetailsList.Index";
            CreditManagementHelper.SetCreditsRule(Rule, CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);
            try
            {
                Assert.That(controller.Index("C1", 7), Is.InstanceOf<EmptyResult>());
                Assert.That(controller.Messages, Is.EqualTo(new[] { MVCControllerBase.InsufficientCreditsMessage }));
            }
            finally
            {
                CreditManagementHelper.SetCreditsRule(Rule, 0);
            }
        }

        // The repliers list widget's redraw on a model it holds: with two replies it lists both bidders, its empty message hidden; with
        // none it lists no bidder and shows its empty message.
        [Test]
        public void TheRepliersListWidgetRefreshListsItsBiddersOrItsEmptyMessage()
        {
            System.Func<string[], string> refresh = companies =>
            {
                System.Web.Util.HttpEncoder.Current = System.Web.Util.HttpEncoder.Default;
                var output = new System.IO.StringWriter();
                var controller = InRequest(new WidgetRepliersListController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } }, output);
                controller.AvoidCallingInitTransaction = true;
                controller.Model = new WidgetRepliersListModel(WidgetRepliersListInitActionEnum.Index, null);
                controller.Model.IsInBiddersRepliesList.Value = true;
                controller.Model.CurrentBiddersRepliesList.Value = new AlneDex.Mvc.Community.Tendering.Models.ProcedureBiddersRepliesListModel();
                controller.Model.CurrentBiddersRepliesList.Value.BiddersRepliesList.Value =
                    new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Tendering.Models.ProcedureBiddersRepliesListItemModelValueNode>();
                foreach (var company in companies)
                {
                    var reply = new AlneDex.Mvc.Community.Tendering.Models.ProcedureBiddersRepliesListItemModel();
                    reply.CompanyName.Value = company;
                    reply.ReplyReference.Value = "R-" + company;
                    controller.Model.CurrentBiddersRepliesList.Value.BiddersRepliesList.Value.AddChildNode(
                        new AlneDex.Mvc.Community.Tendering.Models.ProcedureBiddersRepliesListItemModelValueNode(reply));
                }
                controller.RefreshWidget("CN1");
                return output.ToString();
            };

            string body = refresh(new[] { "Acme", "Globex" });
            StringAssert.Contains("id=\"spnCompanyName_0\"", body);
            StringAssert.Contains("Acme", body);
            StringAssert.Contains("id=\"spnCompanyName_1\"", body);
            StringAssert.Contains("Globex", body);
            StringAssert.DoesNotContain("You do not have any bidder reply", body);

            body = refresh(new string[0]);
            StringAssert.DoesNotContain("spnCompanyName_0", body);
            StringAssert.Contains("You do not have any bidder reply", body);
        }

        // The reply envelope's confidentiality notice: opened without the envelope's stored model, View closes it at once; on the
        // envelope's model it shows the notice that a document marked confidential is not made public.
        [Test]
        public void TheReplyEnvelopeConfidentialityNoticeClosesWithoutTheEnvelopesModelAndShowsOnIt()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/ReplyEnvelopeConfidentialityDisclaimerSupport/View", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);

            var controller = InRequest(new ReplyEnvelopeConfidentialityDisclaimerSupportController(), new NameValueCollection());
            controller.Model = new AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel(ReplyEnvelopeInitActionEnum.Edit, ReplyEnvelopePerspectiveEnum.Default);
            Assert.That(controller.View(), Is.InstanceOf<ViewResult>());
            StringAssert.Contains("no serà público", Rendered(controller, "tblDisclaimerTable"));
        }

        // The additional information of a reply envelope's document: opened without the envelope's stored model, ViewDoc closes it at
        // once.
        [Test]
        public void TheReplyDocumentsAdditionalInformationClosesWithoutTheEnvelopesModel()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/ReplyViewAddtionalInformationSupport/ViewDoc?id=2", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
        }

        // On the envelope's model, ViewDoc shows the additional information of the envelope's document given by id (looked up in all
        // the envelope's items); an id that no document holds leaves the text shown before.
        [Test]
        public void TheReplyDocumentsAdditionalInformationIsTheChosenDocuments()
        {
            var controller = InRequest(new ReplyViewAddtionalInformationSupportController(), new NameValueCollection());
            controller.Model = new AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel(ReplyEnvelopeInitActionEnum.Edit, ReplyEnvelopePerspectiveEnum.Default);
            var envelope = new AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeModel();
            foreach (var documents in new[] { new[] { 1L }, new[] { 2L, 3L } })
            {
                var item = new ReplyEnvelopeItemModel();
                foreach (var id in documents)
                {
                    var document = new ReplyEnvelopeItemDocModel();
                    document.Id.Value = id;
                    document.AdditionalInformation.Value = "Information of document " + id;
                    item.Documents.Value.AddChildNode(new ReplyEnvelopeItemDocModelValueNode(document));
                }
                envelope.Items.Value.AddChildNode(new ReplyEnvelopeItemModelValueNode(item));
            }
            controller.Model.CurrentEnvelope.Value = envelope;

            Assert.That(controller.ViewDoc(2), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.AdditionalInformation.Value, Is.EqualTo("Information of document 2"));
            StringAssert.Contains("Information of document 2", Rendered(controller, "frmMainForm"));

            controller.ViewDoc(9);
            Assert.That(controller.Model.AdditionalInformation.Value, Is.EqualTo("Information of document 2"));
        }

        // The related documents of a reply's administrative document: opened without the envelope's stored model, View closes it at
        // once.
        [Test]
        public void TheReplyRelatedDocumentsCloseWithoutTheEnvelopesModel()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/ReplyShowRelatedDocumentsSupport/View?id=12", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
        }

        // On the envelope's model, View lists the documents that the chosen document template names as related ("40|41|": its
        // separators' empty pieces skipped), in that order, replacing those listed before.
        [Test]
        public void TheReplyRelatedDocumentsAreThoseTheChosenTemplateNames()
        {
            var controller = InRequest(new ReplyShowRelatedDocumentsSupportController(), new NameValueCollection());
            controller.Model = new AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel(ReplyEnvelopeInitActionEnum.Edit, ReplyEnvelopePerspectiveEnum.Default);
            controller.Model.AllDocuments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode>();
            foreach (var template in new[] { new { Id = 12L, Related = "41||40|" }, new { Id = 40L, Related = "" }, new { Id = 41L, Related = "" }, new { Id = 50L, Related = "" } })
            {
                var document = new AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModel();
                document.DocumentTemplateId.Value = template.Id;
                document.DocumentTemplateName.Value = "Template " + template.Id;
                document.RelatedDocuments.Value = template.Related;
                controller.Model.AllDocuments.Value.AddChildNode(new AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode(document));
            }

            Assert.That(controller.View(12), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.RelatedDocuments.Value.Select(d => d.Value.DocumentTemplateId.Value), Is.EqualTo(new long?[] { 41, 40 }));
            string grid = Rendered(controller, "frmMainForm");
            StringAssert.Contains("Template 41", grid);
            StringAssert.DoesNotContain("Template 50", grid);
        }

        // A related template id that names no document of the list ("41|99") is passed over.
        [Test]
        public void TheReplyRelatedDocumentsPassOverATemplateNotInTheList()
        {
            var controller = InRequest(new ReplyShowRelatedDocumentsSupportController(), new NameValueCollection());
            controller.Model = new AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel(ReplyEnvelopeInitActionEnum.Edit, ReplyEnvelopePerspectiveEnum.Default);
            controller.Model.AllDocuments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode>();
            foreach (var template in new[] { new { Id = 12L, Related = "41|99" }, new { Id = 41L, Related = "" } })
            {
                var document = new AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModel();
                document.DocumentTemplateId.Value = template.Id;
                document.RelatedDocuments.Value = template.Related;
                controller.Model.AllDocuments.Value.AddChildNode(new AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode(document));
            }

            Assert.That(controller.View(12), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.RelatedDocuments.Value.Select(d => d.Value.DocumentTemplateId.Value), Is.EqualTo(new long?[] { 41 }));
        }

        // Under a credits rule that the company's credits do not cover, showing the related documents is refused with the credits
        // message, the list left as it was.
        [Test]
        public void TheReplyRelatedDocumentsUnderACreditsRuleAreRefusedWithoutCredits()
        {
            var controller = InRequest(new ReplyShowRelatedDocumentsSupportController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } });
            controller.Model = new AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel(ReplyEnvelopeInitActionEnum.Edit, ReplyEnvelopePerspectiveEnum.Default);
            CreditManagementHelper.SetCreditsRule("BusinessLine.Tendering.ReplyShowRelatedDocuments.ReplyShowRelatedDocumentsSupport.View",
                CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);

            Assert.That(controller.View(12), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
            Assert.That(controller.Model.RelatedDocuments.Value.ChildNodesCount, Is.EqualTo(0));
        }

        // The related documents of the request attestation documents' administrative document: opened without their stored model,
        // View closes it at once.
        [Test]
        public void TheAttestationRelatedDocumentsCloseWithoutTheirOpenersModel()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/ShowRelatedDocumentsSupport/View?administratriveDocumentId=12", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
        }

        // On the request attestation documents' model, View lists the documents that the chosen template names as related, each with
        // the name of its family looked up in the families' list.
        [Test]
        public void TheAttestationRelatedDocumentsAreThoseTheChosenTemplateNamesWithTheirFamily()
        {
            var controller = InRequest(new ShowRelatedDocumentsSupportController(), new NameValueCollection());
            controller.Model = new RequestAttestationDocumentsModel(RequestAttestationDocumentsInitActionEnum.Index, RequestAttestationDocumentsPerspectiveEnum.Update);
            foreach (var template in new[] { new { Id = 12L, Related = "|40|", Family = 6L }, new { Id = 40L, Related = "", Family = 7L }, new { Id = 50L, Related = "", Family = 7L } })
            {
                var document = new AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModel();
                document.DocumentTemplateId.Value = template.Id;
                document.DocumentTemplateName.Value = "Template " + template.Id;
                document.RelatedDocuments.Value = template.Related;
                document.DocumentTemplateFamily.Value = template.Family;
                controller.Model.AdministrativeDocumentTemplateListAux.AddValueItem(new AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode(document));
            }
            foreach (var family in new[] { new { Id = 6L, Name = "Tax" }, new { Id = 7L, Name = "Insurance" } })
            {
                var model = new AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateFamilyModel();
                model.Id.Value = family.Id;
                model.Name.SetValue(family.Name);
                controller.Model.AdministrativeDocumentTemplateFamilyList.AddValueItem(new AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateFamilyModelValueNode(model));
            }

            Assert.That(controller.View(12), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.RelatedDocuments.Value.Select(d => d.Value.DocumentTemplateId.Value), Is.EqualTo(new long?[] { 40 }));
            Assert.That(controller.Model.RelatedDocuments.Value.Single().Value.DocumentTemplateFamilyName.Value, Is.EqualTo("Insurance"));
            string grid = Rendered(controller, "frmMainForm");
            StringAssert.Contains("Template 40", grid);
            StringAssert.DoesNotContain("Template 50", grid);
        }

        // The recipients type dialog of a buyer dossier works on the buyer dossier work area's model (its screen is out of the build):
        // opened in the web application without it, it closes; on it, Index opens on its two buttons, each choice closes it and has the
        // work area open that list of suppliers; under a credits rule on a choice, a company without the credits is refused with the
        // insufficient-credits message and the dialog stays.
        [Test]
        public void TheRecipientsTypeDialogSendsTheChoiceToTheWorkArea()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/SelectReciptsTypeSupport/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);

            var controller = InRequest(new SelectReciptsTypeSupportController(), new NameValueCollection());
            controller.Model = new BuyerDossierWorkAreaModel(BuyerDossierWorkAreaInitActionEnum.Index, BuyerDossierWorkAreaPerspectiveEnum.Default);
            Assert.That(controller.Index(), Is.InstanceOf<ViewResult>());
            string form = Rendered(controller, "frmformSelectReciptsType");
            StringAssert.Contains("id=\"btnSendToSuppliersInterestedGen\"", form);
            StringAssert.Contains("id=\"btnSendToSuppliersGen\"", form);

            StringAssert.Contains("/Tendering/BuyerWorkArea/OpenSuppliers", ((ContentResult)controller.OpenSuppliers()).Content);
            StringAssert.Contains("/Tendering/BuyerWorkArea/OpenInterestedSuppliers", ((ContentResult)controller.OpenInterestedSuppliers()).Content);

            CreditManagementHelper.SetCreditsRule("BusinessLine.Tendering.SelectReciptsType.SelectReciptsTypeSupport.OpenSuppliers",
                CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);
            Assert.That(controller.OpenSuppliers(), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
        }

        // The interested suppliers' recipients dialog of a buyer dossier works on the buyer dossier work area's model (its screen is out
        // of the build): opened in the web application without it, it closes; on it, Index lists the dossier's interested suppliers,
        // Add with none ticked is refused with the work area's "select a company" message, and (in the next request) a ticked one
        // becomes a recipient and leaves the grid; sending is refused with the dialog's message while there is no recipient, and with one it marks the model as
        // sending to the interested suppliers and closes back to the work area's SendDocuments.
        [Test]
        public void TheInterestedSuppliersRecipientsDialogOfTheWorkAreaSendsOnlyToChosenRecipients()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/SelectRecipientDocumentsInterestedSupport/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);

            var output = new System.IO.StringWriter();
            var controller = InRequest(new SelectRecipientDocumentsInterestedSupportController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } }, output);
            controller.Model = new BuyerDossierWorkAreaModel(BuyerDossierWorkAreaInitActionEnum.Index, null);
            controller.Model.SuppliersInterestedList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNode>();
            foreach (string code in new[] { "SUP1", "SUP2" })
            {
                var supplier = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModel();
                supplier.InterestedCompanyCode.Value = code;
                supplier.InterestedCompanyName.Value = "Company " + code;
                controller.Model.SuppliersInterestedList.Value.AddChildNode(new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNode(supplier));
            }
            Assert.That(controller.Index(), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.SuppliersInterestedListDocuments.Value.Select(p => p.Value.InterestedCompanyCode.Value), Is.EqualTo(new[] { "SUP1", "SUP2" }));

            Assert.That(controller.SendDocuments(), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Is.EqualTo(new[] { "Please select at least a company to send the documents." }));
            Assert.That(controller.Model.IsSendingInterested.Value, Is.Not.True);

            Assert.That(controller.Add(""), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Has.Member(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.BuyerDossierWorkAreaSelectCompany.Value));

            var model = controller.Model;
            controller = InRequest(new SelectRecipientDocumentsInterestedSupportController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } }, output);
            controller.Model = model;
            controller.Add("SUP2");
            Assert.That(controller.Model.CompaniesInterestedMessageRecipientsDocuments.Value.Select(r => r.Value.Key.Value + "=" + r.Value.Value.Value), Is.EqualTo(new[] { "SUP2=Company SUP2" }));
            Assert.That(controller.Model.SuppliersInterestedListDocuments.Value.Select(p => p.Value.InterestedCompanyCode.Value), Is.EqualTo(new[] { "SUP1" }));

            StringAssert.Contains("/Tendering/BuyerWorkArea/SendDocuments", ((ContentResult)controller.SendDocuments()).Content);
            Assert.That(controller.Model.IsSendingInterested.Value, Is.True);
        }

        // The interested suppliers' grid of the work area's recipients dialog pages: the page asked for is redrawn from the dossier's
        // interested suppliers (one past a page: the second page shows the last one only).
        [Test]
        public void TheInterestedSuppliersRecipientsDialogOfTheWorkAreaPagesItsSuppliers()
        {
            System.Web.Util.HttpEncoder.Current = System.Web.Util.HttpEncoder.Default;
            var output = new System.IO.StringWriter();
            var controller = InRequest(new SelectRecipientDocumentsInterestedSupportController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } }, output);
            controller.Model = new BuyerDossierWorkAreaModel(BuyerDossierWorkAreaInitActionEnum.Index, null);
            controller.Model.SuppliersInterestedList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNode>();
            int pageSize = Fenlalio.CommonLibrary.Common.CommonSettings.DefaultGridPageSize;
            for (int i = 1; i <= pageSize + 1; i++)
            {
                var supplier = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModel();
                supplier.InterestedCompanyCode.Value = "SUP" + i.ToString("000");
                supplier.InterestedCompanyName.Value = "Supplier " + i.ToString("000");
                controller.Model.SuppliersInterestedList.Value.AddChildNode(new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNode(supplier));
            }

            Assert.That(controller.CompaniesSearchMatchingResultsGoToPage(pageSize, 2 * pageSize - 1, 1, null, ""), Is.InstanceOf<EmptyResult>());
            string grid = output.ToString();
            StringAssert.Contains("Supplier " + (pageSize + 1).ToString("000"), grid);
            StringAssert.DoesNotContain("Supplier 001", grid);
        }

        // The recipients dialog of a buyer dossier's documents works on the buyer dossier work area's model (its screen is out of the
        // build): opened in the web application without it, it closes; on it, Index opens with no recipient, a search goes to the
        // business-line Tendering service's company search (its plain stand-in finds none: an empty grid), Add with none ticked is
        // refused with the work area's "select a company" message, a ticked company of the results becomes a recipient; sending is
        // refused with the dialog's message while there is no recipient, and with one it closes back to the work area's SendDocuments.
        [Test]
        public void TheDocumentsRecipientsDialogOfTheWorkAreaSendsOnlyToChosenRecipients()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/SelectRecipientsForDocumentsSupport/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);

            // The dialog renders its grid between its service calls: as for the evaluation matrix's redraw, an encoder set keeps Mono
            // from reading the web configuration as this process's (its service endpoints with it).
            System.Web.Util.HttpEncoder.Current = System.Web.Util.HttpEncoder.Default;
            var output = new System.IO.StringWriter();
            var controller = InRequest(new SelectRecipientsForDocumentsSupportController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } }, output);
            controller.Model = new BuyerDossierWorkAreaModel(BuyerDossierWorkAreaInitActionEnum.Index, null);
            controller.Model.CompaniesMessageRecipientsSearchCriteria.Value = new AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryParametersModel();
            Assert.That(controller.Index(), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.CompaniesMessageRecipients.Value.ChildNodesCount, Is.EqualTo(0));

            Assert.That(controller.SendDocuments(), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Is.EqualTo(new[] { "Please select at least a company to send the documents." }));

            Assert.That(controller.SearchCompanies("acme", null, null, null, null), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Model.CompaniesMessageRecipientsSearchResult.Value?.ChildNodesCount ?? 0, Is.EqualTo(0));
            StringAssert.Contains("id=\"grdCompaniesMatchingResults\"", output.ToString());

            Assert.That(controller.Add(""), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Has.Member(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.BuyerDossierWorkAreaSelectCompany.Value));

            var company = new AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModel();
            company.CompanyCode.Value = "C1";
            company.CompanyName.Value = "Acme";
            controller.Model.CompaniesMessageRecipientsSearchResult.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModelValueNode>();
            controller.Model.CompaniesMessageRecipientsSearchResult.Value.AddChildNode(new AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModelValueNode(company));
            controller.Add("C1");
            Assert.That(controller.Model.CompaniesMessageRecipients.Value.Select(r => r.Value.CompanyCode.Value + "=" + r.Value.CompanyName.Value), Is.EqualTo(new[] { "C1=Acme" }));

            StringAssert.Contains("/Tendering/BuyerWorkArea/SendDocuments", ((ContentResult)controller.SendDocuments()).Content);
        }

        // The non-compliances dialog of the contract notice view's replies list item: part 004 holds a dialog of the same name, and this
        // marketplace application answers part 024's (the business line's). Without the view's stored model it closes itself.
        [Test]
        public void TheNoticeNonComplianceDialogClosesItselfWithoutTheNoticeViewModel()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/ViewNonComplianceSupport/View?itemId=5", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Is.EqualTo("<script>window.close();</script>"));
        }

        // On the notice view's model, the dialog opened on a replies list item selects it and asks the Community Tendering service
        // for its non-compliances (the plain stand-in knows none: the list is empty, not missing). Under a credits rule on View, a
        // company without the credits is refused with the insufficient-credits message and no non-compliances are asked.
        [Test]
        public void TheNoticeNonComplianceDialogListsTheItemsNonCompliancesUnderItsCreditsRule()
        {
            var controller = InRequest(new ViewNonComplianceSupportController(), new NameValueCollection());
            controller.Model = new ContractNoticeViewModel(null, null);
            var before = controller.Model.AllNonCompliances.Value;

            var opened = controller.View(5) as ViewResult;

            Assert.That(opened, Is.Not.Null);
            Assert.That(new Fenlalio.CommonLibrary.MvcLib.ViewEngine.ClassViewEngine().FindView(controller.ControllerContext, opened.ViewName, null, false).View, Is.Not.Null);
            Assert.That(controller.Model.SelectedItemId.Value, Is.EqualTo(5));
            Assert.That(controller.Model.AllNonCompliances.Value, Is.Not.Null.And.Empty.And.Not.SameAs(before));

            var refused = InRequest(new ViewNonComplianceSupportController(), new NameValueCollection());
            refused.Model = new ContractNoticeViewModel(null, null);
            before = refused.Model.AllNonCompliances.Value;
            CreditManagementHelper.SetCreditsRule("BusinessLine.Tendering.ViewNonCompliance.ViewNonComplianceSupport.View",
                CreditManagementHelper.CompanyCredits(refused.CurrentUserContext.CurrentCompanyCode) + 1);
            Assert.That(refused.View(5), Is.InstanceOf<ViewResult>());
            Assert.That(refused.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
            Assert.That(refused.Model.AllNonCompliances.Value, Is.SameAs(before));
        }

        private static string Rendered(Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase controller, string element)
        {
            // As for the evaluation matrix's redraw: an encoder set keeps Mono from reading the web configuration as this process's.
            System.Web.Util.HttpEncoder.Current = System.Web.Util.HttpEncoder.Default;
            controller.InitializeElements();
            var writer = new System.IO.StringWriter();
            using (var html = new System.Web.UI.HtmlTextWriter(writer))
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)controller.ViewData[element]).Render(html);
            return writer.ToString();
        }

        // The procedure edit's dialogs on its model (ProcedureEditModel; the edit, which stores it, is out of the build; the dialogs'
        // rules on the model are tested below): opened in the web application without that stored model, each closes. The suspension reason: Edit and Cancel.
        [Test]
        public void TheSuspensionReasonDialogClosesWithoutTheProcedureEditModel()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/SuspensionReasonSupport/Edit", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
        }

        // The migration option selection of the procedure edit: without its opener's model, Index closes.
        [Test]
        public void TheMigrationOptionSelectionClosesWithoutTheProcedureEditModel()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/SelectOptionForMigrationSupport/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
        }

        // The lots import mode selection of the procedure edit: without its opener's model, SelectMode closes.
        [Test]
        public void TheLotsImportModeSelectionClosesWithoutTheProcedureEditModel()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/RequestLotsImportSelectModeSupport/SelectMode", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
        }

        // The lots import mode selection of the procedure edit: without its opener's model, the chosen mode's confirmation closes it.
        [Test]
        public void TheLotsImportModeConfirmationClosesWithoutTheProcedureEditModel()
        {
            HttpStatusCode status;
            string body = WebApplication.Post("Tendering/RequestLotsImportSelectModeSupport/ImportModeSelect", "fdsSelectImportModeFS_rdbgRBG1=1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
        }

        // The contracting authority's companies selection of the procedure edit: without its opener's model, Index closes.
        [Test]
        public void TheContractingAuthorityCompaniesSelectionClosesWithoutTheProcedureEditModel()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/SelectCompaniesContractingAuthoritySupport/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
        }

        // The procedure edit's dialog on the current year's planned acquisitions (there are some for the category): without its opener's
        // model, Index closes.
        [Test]
        public void ThePlannedAcquisitionsOfTheYearDialogClosesWithoutTheProcedureEditModel()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/ThereAreAcquisitionsForPAACurrentYearSupport/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
        }

        // The procedure edit's dialog on no planned acquisitions of the current year: without its opener's model, Index closes.
        [Test]
        public void TheNoPlannedAcquisitionsOfTheYearDialogClosesWithoutTheProcedureEditModel()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/ThereAreNOTAcquisitionsForPAACurrentYearSupport/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
        }

        // The related buyer dossier selection of the procedure edit: without its opener's model, Cancel and Confirm close it.
        [Test]
        public void TheRelatedDossierSelectionClosesWithoutTheProcedureEditModel()
        {
            HttpStatusCode status;
            string body = WebApplication.Post("Tendering/SelectRelatedBuyerDossierSupport/Cancel", "", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
        }

        // The planned acquisitions search of the procedure edit: without its opener's model, Index closes.
        [Test]
        public void ThePlannedAcquisitionsSearchClosesWithoutTheProcedureEditModel()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/SearchPlannedAcquisitionsSupport/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
        }

        // The suspension reason on the procedure edit's model: Edit opens the dialog with its reason field editable; Confirm keeps the
        // reason typed on the model and, while the request step's Request_Suspend action is enabled, closes calling back the edit's
        // SuspendRequest. Once that action has run (disabled on the step), Confirm is refused with the screen's "Suspension already
        // executed." and the dialog stays; under a credits rule on Confirm, without the credits, it is refused with the
        // insufficient-credits message.
        [Test]
        public void TheSuspensionReasonIsKeptAndSuspendsOnlyOnceAndNotWithoutCredits()
        {
            var controller = OnProcedureEdit(new SuspensionReasonSupportController());
            controller.Model.CurrentRequestStep.Value = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel();
            Assert.That(controller.Edit(), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.SuspensionReason.IsEnabled, Is.True);

            var suspended = controller.Confirm(new FormCollection { { "txaTxtSuspensionReasonGen", "A court order" } }) as ContentResult;
            Assert.That(suspended, Is.Not.Null);
            StringAssert.Contains("/Tendering/ProcedureEdit/SuspendRequest", suspended.Content);
            Assert.That(controller.Model.SuspensionReason.Value, Is.EqualTo("A court order"));

            var again = OnProcedureEdit(new SuspensionReasonSupportController());
            again.Model.CurrentRequestStep.Value = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel();
            var suspend = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataActionModel();
            suspend.Name.Value = "Request_Suspend";
            suspend.Enabled.Value = false;
            again.Model.CurrentRequestStep.Value.Actions.Value.AddChildNode(new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataActionModelValueNode(suspend));
            Assert.That(again.Confirm(new FormCollection()), Is.InstanceOf<ViewResult>());
            Assert.That(again.Messages, Has.Member("Suspension already executed."));

            var refused = OnProcedureEdit(new SuspensionReasonSupportController());
            refused.Model.CurrentRequestStep.Value = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel();
            const string Rule = "BusinessLine.Tendering.SuspensionReason.SuspensionReasonSupport.Confirm";
            CreditManagementHelper.SetCreditsRule(Rule, CreditManagementHelper.CompanyCredits(refused.CurrentUserContext.CurrentCompanyCode) + 1);
            try
            {
                Assert.That(refused.Confirm(new FormCollection()), Is.InstanceOf<ViewResult>());
                Assert.That(refused.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
            }
            finally
            {
                CreditManagementHelper.SetCreditsRule(Rule, 0);
            }
        }

        // The migration option selection on the procedure edit's model: Index lists the model's migration options, each its label and
        // a select link; the option chosen goes back, under "Value" and on the edit's model key, to the edit's OnMigrationOptionSelected.
        [Test]
        public void TheMigrationOptionChosenGoesBackToTheProcedureEdit()
        {
            var controller = OnProcedureEdit(new SelectOptionForMigrationSupportController());
            var option = new DossierMigrationOptionModel();
            option.OptionName.Value = "MoveToNewProfile";
            option.Label.Value = "Move to the new profile";
            controller.Model.MigrationOptions.Value.AddChildNode(new DossierMigrationOptionModelValueNode(option));
            Assert.That(controller.Index(), Is.InstanceOf<ViewResult>());
            string form = Rendered(controller, "frmMainForm");
            StringAssert.Contains("Move to the new profile", form);
            StringAssert.Contains("btnOptionSelect_0", form);

            var chosen = controller.SelectOption("MoveToNewProfile") as ContentResult;
            Assert.That(chosen, Is.Not.Null);
            StringAssert.Contains("/Tendering/ProcedureEdit/OnMigrationOptionSelected", chosen.Content);
            StringAssert.Contains("Value=MoveToNewProfile", chosen.Content);
            StringAssert.Contains(controller.Model.ModelKey.Value, chosen.Content);
        }

        // The lots import mode selection on the procedure edit's model: opened, it marks the model as importing lots in its dialog; an
        // import with no mode chosen is refused with the screen's warning and the dialog stays; with the mode chosen the model keeps it,
        // the import mark is cleared and the dialog closes calling back the edit's OnLotsImportModeSelected.
        [Test]
        public void TheLotsImportModeChosenGoesBackToTheProcedureEdit()
        {
            var controller = OnProcedureEdit(new RequestLotsImportSelectModeSupportController());
            Assert.That(controller.SelectMode(), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.OnLotImport.Value, Is.True);
            Assert.That(controller.Model.IsImportLotsSupportModal.Value, Is.True);

            Assert.That(controller.ImportModeSelect(new FormCollection()), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Has.Member(AlneDex.Mvc.Marketplace.Helpers.MarketplaceSentences.TenderingSupportMessages.RequestImportLotsSelectMode.Value));
            Assert.That(controller.Model.OnLotImport.Value, Is.True);

            var chosen = controller.ImportModeSelect(new FormCollection { { "fdsSelectImportModeFS_rdbgRBG1", ((int)ImportMultipleLotsModeDataContract.MERGE).ToString() } }) as ContentResult;
            Assert.That(chosen, Is.Not.Null);
            StringAssert.Contains("/Tendering/ProcedureEdit/OnLotsImportModeSelected", chosen.Content);
            Assert.That(controller.Model.SelectedImportMultipleLotsMode.Value, Is.EqualTo(ImportMultipleLotsModeDataContract.MERGE));
            Assert.That(controller.Model.OnLotImport.Value, Is.False);
        }

        // The contracting authority's companies selection on the procedure edit's model: Index shows the model's companies found, each
        // with a link choosing its group (its id and name); under a credits rule on that choice, without the credits, it is refused with
        // the insufficient-credits message.
        [Test]
        public void TheContractingAuthorityCompaniesAreListedAndTheirChoiceNeedsCredits()
        {
            var controller = OnProcedureEdit(new SelectCompaniesContractingAuthoritySupportController());
            var company = new AlneDex.Mvc.Community.Companies.Models.GetAllGroupCompaniesQueryResultSetModel();
            company.Id.Value = 42;
            company.Name.Value = "North Hospital Group";
            controller.Model.CompaniesSearchResults.Value.AddChildNode(new AlneDex.Mvc.Community.Companies.Models.GetAllGroupCompaniesQueryResultSetModelValueNode(company));
            Assert.That(controller.Index(), Is.InstanceOf<ViewResult>());
            string form = Rendered(controller, "frmMainForm");
            StringAssert.Contains("North Hospital Group", form);
            StringAssert.Contains("SelectCompanyGroup", form);
            StringAssert.Contains("42", form);

            const string Rule = "BusinessLine.Tendering.SelectCompaniesContractingAuthority.SelectCompaniesContractingAuthoritySupport.SelectCompanyGroup";
            CreditManagementHelper.SetCreditsRule(Rule, CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);
            try
            {
                Assert.That(controller.SelectCompanyGroup(42, "North Hospital Group"), Is.InstanceOf<ViewResult>());
                Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
            }
            finally
            {
                CreditManagementHelper.SetCreditsRule(Rule, 0);
            }
        }

        // The current year's planned acquisitions dialog (there are some) on the procedure edit's model: relating the procedure to
        // them closes calling back the edit's AfterConfirmWithRelationToProcedure; not relating it needs a reason (the screen's
        // warning, the dialog stays); with a reason, it is saved through the business-line Tendering service, whose plain stand-in
        // saves nothing: the dialog stays and the model's history of such reasons gets none.
        [Test]
        public void NotRelatingTheProcedureToThePlannedAcquisitionsNeedsASavedReason()
        {
            var controller = OnProcedureEdit(new ThereAreAcquisitionsForPAACurrentYearSupportController());
            controller.Model.AssociateAquisitionsWithProcedure.Value = true;
            var related = controller.ConfirmThereAreAcquisitionsForPAACurrentYear(new FormCollection()) as ContentResult;
            Assert.That(related, Is.Not.Null);
            StringAssert.Contains("/Tendering/ProcedureEdit/AfterConfirmWithRelationToProcedure", related.Content);

            var unrelated = OnProcedureEdit(new ThereAreAcquisitionsForPAACurrentYearSupportController());
            unrelated.Model.AssociateAquisitionsWithProcedure.Value = false;
            Assert.That(unrelated.ConfirmThereAreAcquisitionsForPAACurrentYear(new FormCollection()), Is.InstanceOf<EmptyResult>());
            Assert.That(unrelated.Messages, Has.Member(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.PlannedAcquisitionProvideReason.Value));

            unrelated.Messages.Clear();
            unrelated.Model.AssociateAquisitionsWithProcedureLastReason.Value = "Bought under last year's framework";
            unrelated.Model.CurrentYearAnnualPurchasingPlan.Value = new AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanModel();
            unrelated.Model.CurrentYearAnnualPurchasingPlan.Value.Id.Value = 2026;
            unrelated.Model.CurrentDossier.Value.Id.Value = 7;
            Assert.That(unrelated.ConfirmThereAreAcquisitionsForPAACurrentYear(new FormCollection()), Is.InstanceOf<EmptyResult>());
            Assert.That(unrelated.Messages, Is.Empty);
            Assert.That(unrelated.Model.AssociateBuyerDossierPAAReasonNoAquisitions.HasValue
                && unrelated.Model.AssociateBuyerDossierPAAReasonNoAquisitions.Value.ChildNodesCount > 0, Is.False);
        }

        // The dialog on no planned acquisitions of the current year, on the procedure edit's model: not going on closes calling back
        // the edit's AfterConfirmNoProcedureCreation; going on needs a reason (the screen's warning, the dialog stays); under a credits
        // rule on the confirmation, without the credits, it is refused with the insufficient-credits message.
        [Test]
        public void GoingOnWithNoPlannedAcquisitionsNeedsAReasonAndCredits()
        {
            var controller = OnProcedureEdit(new ThereAreNOTAcquisitionsForPAACurrentYearSupportController());
            controller.Model.NoAcquisitionsProceedProcedureCreation.Value = false;
            var stopped = controller.ConfirmThereAreNOTAcquisitionsForPAACurrentYear(new FormCollection()) as ContentResult;
            Assert.That(stopped, Is.Not.Null);
            StringAssert.Contains("/Tendering/ProcedureEdit/AfterConfirmNoProcedureCreation", stopped.Content);

            var goingOn = OnProcedureEdit(new ThereAreNOTAcquisitionsForPAACurrentYearSupportController());
            goingOn.Model.NoAcquisitionsProceedProcedureCreation.Value = true;
            Assert.That(goingOn.ConfirmThereAreNOTAcquisitionsForPAACurrentYear(new FormCollection()), Is.InstanceOf<EmptyResult>());
            Assert.That(goingOn.Messages, Has.Member(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.PlannedAcquisitionProvideReason.Value));

            var refused = OnProcedureEdit(new ThereAreNOTAcquisitionsForPAACurrentYearSupportController());
            refused.Model.NoAcquisitionsProceedProcedureCreation.Value = false;
            const string Rule = "BusinessLine.Tendering.ThereAreNOTAcquisitionsForPAACurrentYear.ThereAreNOTAcquisitionsForPAACurrentYearSupport.ConfirmThereAreNOTAcquisitionsForPAACurrentYear";
            CreditManagementHelper.SetCreditsRule(Rule, CreditManagementHelper.CompanyCredits(refused.CurrentUserContext.CurrentCompanyCode) + 1);
            try
            {
                Assert.That(refused.ConfirmThereAreNOTAcquisitionsForPAACurrentYear(new FormCollection()), Is.Not.InstanceOf<ContentResult>());
                Assert.That(refused.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
            }
            finally
            {
                CreditManagementHelper.SetCreditsRule(Rule, 0);
            }
        }

        // The related buyer dossier selection on the procedure edit's model: it opens on a search of the buyer's other dossiers (the
        // marketplace Tendering service's plain stand-in finds none); a dossier ticked twice is unticked; Confirm with none ticked is
        // refused with the screen's warning; with one ticked, it is loaded (BuyerDossierGetById) into the model's related dossiers, the
        // current dossier marked as related, and the dialog closes calling back the edit's RefreshRelatedDossierField.
        [Test]
        public void TheRelatedDossierChosenIsKeptOnTheProcedureEdit()
        {
            var controller = OnProcedureEdit(new SelectRelatedBuyerDossierSupportController());
            controller.Model.DossierSearchCriteria.Value = new BuyerRelatedDossierSearchQueryParametersModel();
            Assert.That(controller.Select(null, null, null), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.FoundDossiers.Value.ChildNodesCount, Is.EqualTo(0));

            controller.SelectDossier(31, true);
            controller.SelectDossier(31, false);
            Assert.That(controller.Model.DossiersIdsToAdd.Value.ChildNodesCount, Is.EqualTo(0));
            Assert.That(controller.Confirm(), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Has.Member(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.SelectRelatedBuyerDossier.Value));

            controller.SelectDossier(31, true);
            var confirmed = controller.Confirm() as ContentResult;
            Assert.That(confirmed, Is.Not.Null);
            StringAssert.Contains("/Tendering/ProcedureEdit/RefreshRelatedDossierField", confirmed.Content);
            Assert.That(controller.Model.SelectedRelatedDossiers.Value.ChildNodesCount, Is.EqualTo(1));
            Assert.That(controller.Model.CurrentDossier.Value.IsRelatedToBuyerDossier.Value, Is.True);
        }

        // The planned acquisitions search on the procedure edit's model (its dossier's main category, with no code the empty category
        // cache knows, and the current year's plan): Index opens and searches the plan (the host holds no acquisition: no row, count
        // 0). A row ticked twice is unticked; with all ticked, unticking a row keeps it as an exclusion instead. Add sends the choice to
        // the marketplace App service's AddPlannedAcquisitionToBuyerDossier, which relates the dossier to the plan; the dialog takes
        // the plan's id on the dossier and closes calling back the edit's RefreshPlannedAcquisitionsResults.
        [Test]
        public void ThePlannedAcquisitionsChosenRelateTheDossierToThePlan()
        {
            var controller = OnProcedureEdit(new SearchPlannedAcquisitionsSupportController());
            var main = new AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationItemModel();
            main.IsMain.Value = true;
            main.CategoryTypeRefDataCode.Value = "CPV";
            controller.Model.CurrentDossier.Value.VirtualCategory.Value.Items.Value.AddChildNode(new AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationItemModelValueNode(main));
            controller.Model.CurrentDossier.Value.Id.Value = 12;
            controller.Model.CurrentYearAnnualPurchasingPlan.Value = new AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanModel();
            controller.Model.CurrentYearAnnualPurchasingPlan.Value.Id.Value = 5;
            controller.Model.CurrentYearAnnualPurchasingPlan.Value.Year.Value = 2026;
            Assert.That(controller.Index(), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.SVPlanedAcquisitionCount.Value, Is.EqualTo(0));
            Assert.That(controller.Model.SVShowTipMessage.Value, Is.False);

            controller.UpdateSelectedAcquisitions(7, true);
            controller.UpdateSelectedAcquisitions(7, true);
            Assert.That(controller.Model.SVSelectedAcquisitions.Value.ChildNodesCount, Is.EqualTo(0));
            controller.Model.SVSelectAllAcq.Value = true;
            controller.UpdateSelectedAcquisitions(7, false);
            Assert.That(controller.Model.SVExcludedAcquisitions.Value.Select(id => id.Value), Is.EqualTo(new long?[] { 7 }));

            var added = controller.ConfirmAcquisitionsSelection(new FormCollection()) as ContentResult;
            Assert.That(added, Is.Not.Null);
            StringAssert.Contains("/Tendering/ProcedureEdit/RefreshPlannedAcquisitionsResults", added.Content);
            Assert.That(controller.Model.CurrentDossier.Value.APPIdId.Value, Is.EqualTo(5));
            Assert.That(controller.Model.AppId.Value, Is.EqualTo(5));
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

        // The supplier evaluation bulk action opens on its delete perspective with its result grid (the business-line Tendering
        // service's plain stand-in finds no evaluation); deleting two selected evaluations sends them to the service's
        // CUDSupplierEvaluation (the stand-in answers no error), then the grid is searched again and the success message shown; with
        // none selected, nothing is sent: its warning, no success.
        [Test]
        public void TheSupplierEvaluationBulkActionDeletesTheSelectedEvaluations()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/SupplierEvaluationManagementBulkAction/Delete?perspective=Delete", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("grdResultList_thSupplierCompanyCol", page);
            StringAssert.DoesNotContain("spnMatchingResultUniqueIdentifier_0", page);
            string key = Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            string none = WebApplication.Post("Tendering/SupplierEvaluationManagementBulkAction/DeleteSupplierEvaluations?perspective=Delete&tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=", "__ModelKey=" + key, out status);
            StringAssert.Contains("SupplierEvaluation: select at least one to delete.", none);
            StringAssert.DoesNotContain("the operation was successful", none);

            string done = WebApplication.Post("Tendering/SupplierEvaluationManagementBulkAction/DeleteSupplierEvaluations?perspective=Delete&tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=11%2C12", "__ModelKey=" + key, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), done);
            StringAssert.Contains("SupplierEvaluation: the operation was successful.", done);
        }

        // Under a credits rule on deleting supplier evaluations, a company without the credits is refused with the insufficient-credits
        // message and nothing is deleted (no success message).
        [Test]
        public void TheSupplierEvaluationDeletionUnderACreditsRuleIsRefusedWithoutCredits()
        {
            var output = new System.IO.StringWriter();
            var controller = InRequest(new SupplierEvaluationManagementBulkActionController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } }, output);
            controller.Model = new SupplierEvaluationManagementBulkActionModel(SupplierEvaluationManagementBulkActionInitActionEnum.Delete, SupplierEvaluationManagementBulkActionPerspectiveEnum.Delete);
            CreditManagementHelper.SetCreditsRule(controller.ScreenCode + ".SupplierEvaluationManagementBulkAction.DeleteSupplierEvaluations",
                CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);

            controller.DeleteSupplierEvaluations(SupplierEvaluationManagementBulkActionPerspectiveEnum.Delete, "11,12");

            Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
            Assert.That(controller.Model.SupplierEvaluationsSelected.Value.ChildNodesCount, Is.EqualTo(2));
            StringAssert.DoesNotContain("the operation was successful", output.ToString());
        }

        // The supplier evaluation edit opens on an evaluation (its management's edit link, Update?docUniqueIdentifier=..: the
        // business-line Tendering service's plain stand-in gives no evaluation, so its reference is empty); saving it with the reference
        // left empty is refused with the screen's message for that field; with a reference the evaluation goes to the service's
        // SaveSupplierEvaluation and the success message is shown.
        [Test]
        public void TheSupplierEvaluationEditRefusesAnEmptyReferenceAndSavesAWrittenOne()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/SupplierEvaluationEdit/Update?docUniqueIdentifier=SE1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.IsMatch("<input[^>]*id=\"txtReferenceGen\"", page);
            string key = Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            string refused = WebApplication.Post("Tendering/SupplierEvaluationEdit/Save", "__ModelKey=" + key + "&txtReferenceGen=", out status);
            StringAssert.Contains("The field txtReferenceGen is required.", refused);
            StringAssert.DoesNotContain("the operation was successful", refused);

            string saved = WebApplication.Post("Tendering/SupplierEvaluationEdit/Save", "__ModelKey=" + key + "&txtReferenceGen=EV-1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), saved);
            StringAssert.Contains("Supplier Evaluation: the operation was successful.", saved);
        }

        // Under a credits rule on saving a supplier evaluation, a company without the credits is refused with the insufficient-credits
        // message and nothing is saved (no success message).
        [Test]
        public void TheSupplierEvaluationSaveUnderACreditsRuleIsRefusedWithoutCredits()
        {
            var output = new System.IO.StringWriter();
            var controller = InRequest(new SupplierEvaluationEditController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } }, output);
            controller.Model = new SupplierEvaluationEditModel(SupplierEvaluationEditInitActionEnum.Update, SupplierEvaluationEditPerspectiveEnum.SupplierEvaluationUpdate);
            controller.Model.CurrentSupplierEvaluation.Value = new SupplierEvaluationModel();
            controller.Model.CurrentSupplierEvaluation.Value.Reference.Value = "EV-1";
            string rule = controller.ScreenCode + ".SupplierEvaluationEdit.Save";
            CreditManagementHelper.SetCreditsRule(rule, CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);
            try
            {
                Assert.That(controller.Save(new FormCollection()), Is.InstanceOf<EmptyResult>());

                Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
                StringAssert.DoesNotContain("the operation was successful", string.Join(" ", controller.Messages) + output);
            }
            finally
            {
                CreditManagementHelper.SetCreditsRule(rule, 0);
            }
        }

        // The supplier evaluation questionnaire bulk action opens on its delete perspective with its result grid (the business-line
        // Tendering service's plain stand-in finds no questionnaire); its quick search redraws the search and the grid, still empty;
        // deleting with none selected sends nothing (its warning, no success); deleting two selected questionnaires sends them to the
        // service's CUDSupplierEvaluationQuest (the stand-in answers no error), then the grid is searched again and the success shown.
        [Test]
        public void TheSupplierEvaluationQuestionnaireBulkActionSearchesAndDeletesTheSelectedQuestionnaires()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/SupplierEvaluationQuestManagementBulkAction/Delete?perspective=Delete", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("grdResultList_thEvaluationMomentCol", page);
            StringAssert.DoesNotContain("grdResultList_chkCheck_0", page);

            string found = WebApplication.Get("Tendering/SupplierEvaluationQuestManagementBulkAction/QuickSearchAjax?perspective=Delete&allWords2Search=questionnaire&displayAdvancedParams=false", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), found);
            StringAssert.Contains("grdResultList_thReferenceCol", found);
            StringAssert.DoesNotContain("grdResultList_chkCheck_0", found);

            string none = WebApplication.Post("Tendering/SupplierEvaluationQuestManagementBulkAction/DeleteSupplierEvaluationQuests?perspective=Delete&tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=", "", out status);
            StringAssert.Contains("SupplierEvaluationQuest: select at least one to delete.", none);
            StringAssert.DoesNotContain("the operation was successful", none);

            string done = WebApplication.Post("Tendering/SupplierEvaluationQuestManagementBulkAction/DeleteSupplierEvaluationQuests?perspective=Delete&tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=21%2C22", "", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), done);
            StringAssert.Contains("SupplierEvaluationQuest: the operation was successful.", done);
        }

        // Under a credits rule on deleting supplier evaluation questionnaires, a company without the credits is refused with the
        // insufficient-credits message and nothing is deleted (no success message), the selection kept.
        [Test]
        public void TheSupplierEvaluationQuestionnaireDeletionUnderACreditsRuleIsRefusedWithoutCredits()
        {
            var output = new System.IO.StringWriter();
            var controller = InRequest(new SupplierEvaluationQuestManagementBulkActionController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } }, output);
            CreditManagementHelper.SetCreditsRule(controller.ScreenCode + ".SupplierEvaluationQuestManagementBulkAction.DeleteSupplierEvaluationQuests",
                CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);

            controller.DeleteSupplierEvaluationQuests(SupplierEvaluationQuestManagementBulkActionPerspectiveEnum.Delete, "21,22");

            Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
            Assert.That(controller.Model.SupplierEvaluationQuestsSelected.Value.ChildNodesCount, Is.EqualTo(2));
            StringAssert.DoesNotContain("the operation was successful", output.ToString());
        }

        // The supplier evaluation questionnaire management opens on its perspective of all questionnaires with its result grid (the
        // business-line Tendering service's plain stand-in finds none: no row); its quick search redraws the search's fields and the
        // grid, still without a row.
        [Test]
        public void TheSupplierEvaluationQuestionnaireManagementOpensAndSearches()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/SupplierEvaluationQuestManagement/Index?perspective=AllSupplierEvaluationQuests", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("spnGridTitle\">ALL SUPPLIER EVALUATION QUESTS<", page);
            StringAssert.IsMatch("grdResultList_thViewCol\"[^>]*></th>\\s*</tr>\\s*</table>", page);

            string found = WebApplication.Get("Tendering/SupplierEvaluationQuestManagement/QuickSearchAjax?perspective=AllSupplierEvaluationQuests&allWords2Search=questionnaire&displayAdvancedParams=false", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), found);
            StringAssert.Contains("AllWords2Search=&#39;+&#39;questionnaire&#39;", found);
            StringAssert.IsMatch("grdResultList_thViewCol\"[^>]*></th>\\s*</tr>\\s*</table>", found);
        }

        // Under a credits rule on the questionnaire management's quick search, a company without the credits is refused with the
        // insufficient-credits message and no search is drawn.
        [Test]
        public void TheSupplierEvaluationQuestionnaireSearchUnderACreditsRuleIsRefusedWithoutCredits()
        {
            var output = new System.IO.StringWriter();
            var controller = InRequest(new SupplierEvaluationQuestManagementController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } }, output);
            CreditManagementHelper.SetCreditsRule(controller.ScreenCode + ".SupplierEvaluationQuestManagement.QuickSearchAjax",
                CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);

            controller.QuickSearchAjax(SupplierEvaluationQuestManagementPerspectiveEnum.AllSupplierEvaluationQuests, "questionnaire", false);

            Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
            StringAssert.DoesNotContain("grdResultList", output.ToString());
        }

        // The supplier evaluation management opens on its default folder (the last modified evaluations) with its folders and its
        // result grid (the business-line Tendering service's plain stand-in finds no evaluation: no row); its quick search redraws the
        // grid, still empty, under the title of the words searched.
        [Test]
        public void TheSupplierEvaluationManagementOpensOnItsFoldersAndQuickSearches()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/SupplierEvaluationManagement/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("id=\"lnkAllSupplierEvaluationsPerspectiveBoxLink\"", page);
            StringAssert.Contains("grdResultList_thEvaluationMomentCol", page);

            string found = WebApplication.Get("Tendering/SupplierEvaluationManagement/QuickSearchAjax?perspective=AllSupplierEvaluations&allWords2Search=evaluation&displayAdvancedParams=false", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), found);
            StringAssert.Contains("&#39;evaluation&#39; (", found);
            StringAssert.Contains("grdResultList_thSupplierCompanyCol", found);
            StringAssert.DoesNotContain("grdResultListtd_thReferenceCol", found);
        }

        // A folder link of the supplier evaluation management (an Ajax GET to its Folder action, as the page's script makes it) opens
        // that folder: the grid is drawn again, with the folders' widget on the folder chosen.
        [Test]
        public void TheSupplierEvaluationManagementOpensTheFolderOfItsLink()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/SupplierEvaluationManagement/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);

            string folder = WebApplication.Get("Tendering/SupplierEvaluationManagement/Folder?perspective=LastModifiedSupplierEvaluations&initAction=Index&folderName=AllSupplierEvaluations", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), folder);
            StringAssert.Contains("grdResultList_thSupplierCompanyCol", folder);
        }

        // Under a credits rule on opening the supplier evaluation management, a company without the credits is refused with the
        // insufficient-credits message, and no page is drawn.
        [Test]
        public void TheSupplierEvaluationManagementUnderACreditsRuleIsRefusedWithoutCredits()
        {
            var controller = InRequest(new SupplierEvaluationManagementController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } }, new System.IO.StringWriter());
            string rule = controller.ScreenCode + ".SupplierEvaluationManagement.Index";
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

        // The request amendment management opens on its default folder (the last modified amendments) with its folders and its
        // result grid (the business-line Tendering service's plain stand-in finds no amendment: no row); its quick search redraws the
        // grid, still empty, under the title of the words searched.
        [Test]
        public void TheRequestAmendmentManagementOpensOnItsFoldersAndQuickSearches()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/RequestAmendmentManagement/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("id=\"lnkAllRequestAmendmentsPerspectiveBoxLink\"", page);
            StringAssert.Contains("grdResultList_thRequestTitleCol", page);

            string found = WebApplication.Get("Tendering/RequestAmendmentManagement/QuickSearchAjax?perspective=AllRequestAmendments&allWords2Search=amendment&displayAdvancedParams=false", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), found);
            StringAssert.Contains("&#39;amendment&#39; (", found);
            StringAssert.Contains("grdResultList_thProcedureRequestRefCol", found);
            StringAssert.DoesNotContain("grdResultListtd_thUniqueIdentifierCol", found);
        }

        // Under a credits rule on opening the request amendment management, a company without the credits is refused with the
        // insufficient-credits message, and no page is drawn.
        [Test]
        public void TheRequestAmendmentManagementUnderACreditsRuleIsRefusedWithoutCredits()
        {
            var controller = InRequest(new RequestAmendmentManagementController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } }, new System.IO.StringWriter());
            string rule = controller.ScreenCode + ".RequestAmendmentManagement.Index";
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

        // The reply analysis management opens on its default folder (the last modified analyses) with its folders and its result
        // grid (the business-line Tendering service's plain stand-in finds no analysis: no row); its quick search redraws the grid,
        // still empty, under the title of the words searched.
        [Test]
        public void TheReplyAnalysisManagementOpensOnItsFoldersAndQuickSearches()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/ReplyAnalysisManagement/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("id=\"lnkAllReplyAnalysissPerspectiveBoxLink\"", page);
            StringAssert.Contains("grdResultList_thReferenceCol", page);

            string found = WebApplication.Get("Tendering/ReplyAnalysisManagement/QuickSearchAjax?perspective=AllReplyAnalysiss&allWords2Search=analysis&displayAdvancedParams=false", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), found);
            StringAssert.Contains("&#39;analysis&#39; (", found);
            StringAssert.Contains("grdResultList_thOriginatorPartyNameCol", found);
            StringAssert.DoesNotContain("grdResultList_tdReferenceCol", found);
        }

        // Under a credits rule on opening the reply analysis management, a company without the credits is refused with the
        // insufficient-credits message, and no page is drawn.
        [Test]
        public void TheReplyAnalysisManagementUnderACreditsRuleIsRefusedWithoutCredits()
        {
            var controller = InRequest(new ReplyAnalysisManagementController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } }, new System.IO.StringWriter());
            string rule = controller.ScreenCode + ".ReplyAnalysisManagement.Index";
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

        // The receipt management opens on its default folder (the last modified receipts) with its folders and its result grid (the
        // business-line Tendering service's plain stand-in finds no receipt: no row); its quick search redraws the grid, still empty,
        // under the title of the words searched.
        [Test]
        public void TheReceiptManagementOpensOnItsFoldersAndQuickSearches()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/ReceiptManagement/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("id=\"lnkAllPerspectiveBoxLink\"", page);
            StringAssert.Contains("grdResultList_thReceiptReferenceCol", page);

            string found = WebApplication.Get("Tendering/ReceiptManagement/QuickSearchAjax?perspective=All&allWords2Search=receipt&displayAdvancedParams=false", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), found);
            StringAssert.Contains("&#39;receipt&#39; (", found);
            StringAssert.Contains("grdResultList_thReceiptReferenceCol", found);
            StringAssert.DoesNotContain("spnMatchingResultUniqueIdentifier_0", found);
        }

        // Under a credits rule on opening the receipt management, a company without the credits is refused with the
        // insufficient-credits message, and no page is drawn.
        [Test]
        public void TheReceiptManagementUnderACreditsRuleIsRefusedWithoutCredits()
        {
            var controller = InRequest(new ReceiptManagementController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } }, new System.IO.StringWriter());
            string rule = controller.ScreenCode + ".ReceiptManagement.Index";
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

        // The rides management opens on its default folder (the last modified rides) with its folders and its result grid; its quick
        // search goes to the business-line Tendering service's rides search (the service host's plain stand-in finds no ride) and
        // redraws the grid, with no row, under the title of the words searched.
        [Test]
        public void TheRidesManagementOpensOnItsFoldersAndQuickSearches()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/RidesManagement/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("<li class=\"Selected\"><a href=\"/Tendering/RidesManagement/Folder?folderName=LastModified", page);
            StringAssert.Contains("id=\"lnkAllPerspectiveBoxLink\"", page);
            StringAssert.Contains("grdResultList_thBuyersWaitingCol", page);

            string found = WebApplication.Get("Tendering/RidesManagement/QuickSearchAjax?perspective=All&allWords2Search=bridge&displayAdvancedParams=false", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), found);
            StringAssert.Contains("&#39;bridge&#39; (", found);
            StringAssert.Contains("grdResultList_thNameCol", found);
            StringAssert.DoesNotContain("grdResultList_tdNameCol_spnMatchingResultName_", found);
        }

        // Under a credits rule on opening the rides management, a company without the credits is refused with the insufficient-credits
        // message, and no page is drawn.
        [Test]
        public void TheRidesManagementUnderACreditsRuleIsRefusedWithoutCredits()
        {
            var controller = InRequest(new RidesManagementController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } }, new System.IO.StringWriter());
            string rule = controller.ScreenCode + ".RidesManagement.Index";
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

        // The wall flow of a dossier: the business-line Tendering service's stand-in holds no wall, so the document asked for opens
        // on its empty wall details and no event (an empty events grid); its switch to the wall view shows the wall, still empty.
        [Test]
        public void TheWallFlowOpensOnADocumentWithNoEvent()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/WallFlow/View?docUniqueIdentifier=D1&requestUniqueIdentifier=R1&isBuyerSide=true", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.IsMatch("<table class=\"FenlalioGrid\">\\s*<tr>\\s*<th id=\"grdEventsGrid_thdateCol\"[^\\n]*</th>\\s*</tr>\\s*</table>", body);

            string key = Regex.Match(body, "__ModelKey\" value=\"(\\w+)").Groups[1].Value;
            body = WebApplication.Get("Tendering/WallFlow/SwitchToWallView?__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.IsMatch("<div id=\"wallEventsWall\">\\s*<table>\\s*<tr>\\s*<th></th><th></th>\\s*</tr>\\s*</table>", body);
        }

        // The wall of a document with no event refreshed (its filter and order left unset, as the wall's drop-downs send them
        // before a choice) is drawn again, still empty, and the request does not fail.
        [Test]
        public void TheWallFlowRefreshesAWallWithNoEvent()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/WallFlow/View?docUniqueIdentifier=D1&requestUniqueIdentifier=R1&isBuyerSide=true", out status);
            string key = Regex.Match(body, "__ModelKey\" value=\"(\\w+)").Groups[1].Value;
            body = WebApplication.Get("Tendering/WallFlow/SwitchToWallView?__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);

            body = WebApplication.Get("Tendering/WallFlow/RefreshEvents?__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
        }

        // The display of a reply (a ride), opened on its identifier as the public operation rides' management links it: the
        // business-line Tendering service's plain stand-in gives no reply, so its general information shows no public operation and
        // no ride name; going to its questionnaire step shows that step in the place of the general information.
        [Test]
        public void TheRideDisplayOpensOnARideAndGoesToItsQuestionnaire()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/RideDisplay/View?rideUniqueIdentifier=R1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<span id=\"fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell2_spnPublicOperation\"></span>", body);
            StringAssert.Contains("<span id=\"fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell2_spnRideName\"></span>", body);
            StringAssert.Contains("stphStepPlace_stpQuestionnaireStep\" class=\"PlaceHolderHidden\"", body);

            string key = Regex.Match(body, "__ModelKey\" value=\"(\\w+)").Groups[1].Value;
            body = WebApplication.Post("Tendering/RideDisplay/StepManagerGoToStep?Post_Back_Arguments_Hidden=stpQuestionnaireStep", "__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("stphStepPlace_stpGeneralInfo');if(e){e.className='PlaceHolderHidden';}", body);
            StringAssert.Contains("stphStepPlace_stpQuestionnaireStep');if(e){e.className='PlaceHolderDisplay';}", body);
        }

        // Under a credits rule on opening the display of a ride, a company without the credits is refused with the
        // insufficient-credits message (an ajax open answers nothing else).
        [Test]
        public void TheRideDisplayUnderACreditsRuleIsRefusedWithoutCredits()
        {
            var controller = InRequest(new RideDisplayController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } });
            string rule = "BusinessLine.Tendering.RideDisplay.RideDisplay.View";
            CreditManagementHelper.SetCreditsRule(rule, CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);
            try
            {
                Assert.That(controller.View("R1"), Is.InstanceOf<EmptyResult>());
                Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
            }
            finally
            {
                CreditManagementHelper.SetCreditsRule(rule, 0);
            }
        }

        // The wall flow's events grid sorts by the column clicked, ascending; a second click on the same column flips it to descending
        // (the date column: the events' effective date).
        [Test]
        public void TheWallFlowEventsGridSortsByTheDateAndFlipsOnASecondClick()
        {
            System.Web.Util.HttpEncoder.Current = System.Web.Util.HttpEncoder.Default;
            var output = new System.IO.StringWriter();
            var controller = InRequest(new WallFlowController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } }, output);
            controller.AvoidCallingInitTransaction = true;
            controller.Model = new WallFlowModel(WallFlowInitActionEnum.View, null);
            controller.Model.CurrentDetails.Value = new WallDetailsModel();
            controller.Model.SearchCriteria.Value = new AlneDex.CommonBusiness.Mvc.Events.Models.GetEventsByBoxAddressQueryParametersModel();
            controller.Model.EventsGrid.Value = AlneDex.CommonBusiness.Mvc.Events.Models.EventsModelsAdapter.Transform(null,
                new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.BusinessEventDataContract>
                {
                    new AlneDex.CommonBusiness.Services.Contracts.Events.BusinessEventDataContract { UniqueIdentifier = "E2", EffectiveDate = new System.DateTime(2026, 5, 2), SourceTranslatorKey = "Tendering.BuyerDossier", EventTypeNameTranslatorKey = "Tendering.Published", AuthorLoginName = "u1", AuthorDisplayName = "User One", AuthorCompanyCode = "C1", AuthorCompanyDisplayName = "Company One" },
                    new AlneDex.CommonBusiness.Services.Contracts.Events.BusinessEventDataContract { UniqueIdentifier = "E1", EffectiveDate = new System.DateTime(2026, 5, 1), SourceTranslatorKey = "Tendering.BuyerDossier", EventTypeNameTranslatorKey = "Tendering.Published", AuthorLoginName = "u1", AuthorDisplayName = "User One", AuthorCompanyCode = "C1", AuthorCompanyDisplayName = "Company One" },
                });

            controller.EventsGridOrderBy("dateCol", null);
            Assert.That(controller.Model.EventsGrid.Value.Select(e => e.Value.UniqueIdentifier.Value), Is.EqualTo(new[] { "E1", "E2" }));

            controller.EventsGridOrderBy("dateCol", null);
            Assert.That(controller.Model.EventsGrid.Value.Select(e => e.Value.UniqueIdentifier.Value), Is.EqualTo(new[] { "E2", "E1" }));
            StringAssert.Contains("id=\"grdEventsGrid\"", output.ToString());
        }

        // The supplier evaluation questionnaire edit opens on Create with its reference, description and location fields and the data
        // sheet manager's questionnaire (its plain stand-in shows no question); its Save with the reference left empty is refused with
        // the field's required message; with a reference and a location the questionnaire is saved (the business-line Tendering
        // service's stand-in keeps it under an identifier of its own) and the screen reopens on Update with that identifier.
        [Test]
        public void TheSupplierEvaluationQuestionnaireEditRefusesAnEmptyReferenceAndSavesAWrittenOne()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/SupplierEvaluationQuestEdit/Create", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("id=\"txtReferenceGen\"", page);
            StringAssert.Contains("MainFormDataSheet", page);
            string key = Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            string refused = WebApplication.Post("Tendering/SupplierEvaluationQuestEdit/Save", "__ModelKey=" + key + "&txtReferenceGen=&rdbgSupplierEvaluationQuestLocation=Marketplace", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), refused);
            StringAssert.Contains("<li>The field txtReferenceGen is required.", refused);

            string saved = WebApplication.Post("Tendering/SupplierEvaluationQuestEdit/Save", "__ModelKey=" + key + "&txtReferenceGen=Q-1&rdbgSupplierEvaluationQuestLocation=Marketplace", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), saved);
            StringAssert.IsMatch("SupplierEvaluationQuestEdit/Update\\?docUniqueIdentifier=SEQ-[0-9]+", saved);
        }

        // Under a credits rule on the questionnaire's Save, a company without the credits is refused with the insufficient-credits
        // message and nothing is saved (the questionnaire keeps no identifier).
        [Test]
        public void TheSupplierEvaluationQuestionnaireSaveUnderACreditsRuleIsRefusedWithoutCredits()
        {
            var request = new Mock<HttpRequestBase>();
            request.Setup(r => r.Headers).Returns(new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } });
            request.Setup(r => r.Form).Returns(new NameValueCollection());
            request.Setup(r => r["X-Requested-With"]).Returns("XMLHttpRequest");
            var context = new Mock<HttpContextBase>();
            context.Setup(c => c.Request).Returns(request.Object);
            context.Setup(c => c.Response).Returns(new Mock<HttpResponseBase>().Object);
            var controller = new SupplierEvaluationQuestEditController();
            controller.ControllerContext = new ControllerContext(context.Object, new RouteData(), controller);
            controller.Model = new SupplierEvaluationQuestEditModel(SupplierEvaluationQuestEditInitActionEnum.Create, SupplierEvaluationQuestEditPerspectiveEnum.SupplierEvaluationQuestCreate);
            controller.Model.CurrentSupplierEvaluationQuest.Value = new SupplierEvaluationQuestModel();
            controller.Model.CurrentSupplierEvaluationQuest.Value.Reference.Value = "Q-1";
            controller.Model.CurrentSupplierEvaluationQuest.Value.EvaluationLocation.Value = SupplierEvaluationLocationDataContract.Marketplace;
            string rule = controller.ScreenCode + ".SupplierEvaluationQuestEdit.Save";
            CreditManagementHelper.SetCreditsRule(rule, CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);
            try
            {
                controller.Save(new FormCollection());

                Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
                Assert.That(controller.Model.CurrentSupplierEvaluationQuest.Value.UniqueIdentifier.HasValue, Is.False);
            }
            finally
            {
                CreditManagementHelper.SetCreditsRule(rule, 0);
            }
        }

        // The request attestation documents of a request (Index on the request, as the procedure's step opens it): the business-line
        // Tendering stand-in's init gives a request with no template nor other document, so the templates' grid opens empty with the
        // other documents' question; renaming an other document to an empty description is refused with the screen's message.
        [Test]
        public void TheRequestAttestationDocumentsOpenOnARequestAndRefuseAnEmptyDescription()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/RequestAttestationDocuments/Index?procedureRequestUID=REQ-1&attestationType=0", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("id=\"grdAdministrativeDocumentTemplateGrid\"", page);
            StringAssert.Contains("id=\"rdbgOtherDocumentsRequiredP2Gen\"", page);
            string key = Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            string refused = WebApplication.Get("Tendering/RequestAttestationDocuments/UpdateOtherDocument?otherDocumentId=1&documentName=&__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), refused);
            StringAssert.Contains("AttestationOtherDocumentsWithoutDescription", refused);
        }

        // Renaming an other document to the name another document of the request has (compared trimmed) is refused with the screen's
        // message, and the document keeps its name.
        [Test]
        public void AnOtherDocumentOfTheAttestationDocumentsCannotTakeAnotherDocumentsName()
        {
            var controller = InRequest(new RequestAttestationDocumentsController(), new NameValueCollection(), new System.IO.StringWriter());
            controller.Model = new RequestAttestationDocumentsModel(RequestAttestationDocumentsInitActionEnum.Index, RequestAttestationDocumentsPerspectiveEnum.Update);
            controller.Model.CurrentRequest.Value = new ProcedureRequestModel();
            controller.Model.CurrentRequest.Value.ShowAdditionalInformation.Value = false;
            controller.Model.CurrentRequest.Value.ShowSubmissionAlsoInPaper.Value = false;
            controller.Model.IsContractPhaseOtherDocumentsSelectedAll.Value = false;
            controller.Model.IsAttestationPhaseOtherDocumentsSelectedAll.Value = false;
            var other = new RequiredOtherDocumentModel();
            other.Id.Value = 3;
            other.RequestAttestationId.Value = 30;
            other.Description.Value = "Insurance policy";
            controller.Model.OtherDocumentsList.AddValueItem(new RequiredOtherDocumentModelValueNode(other));
            foreach (var named in new[] { new { Id = 30L, Name = "Insurance policy" }, new { Id = 31L, Name = "Sworn translation" } })
            {
                var attestation = new RequestAttestationModel();
                attestation.Id.Value = named.Id;
                attestation.Name.Value = named.Name;
                controller.Model.Result.AddValueItem(new RequestAttestationModelValueNode(attestation));
            }

            Assert.That(controller.UpdateOtherDocument(3, " Sworn translation "), Is.InstanceOf<EmptyResult>());

            Assert.That(controller.Messages, Has.Member(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.AttestationOtherDocumentsExistingDescription.Value));
            Assert.That(controller.Model.Result.Value.First(a => a.Id.Value == 30).Name.Value, Is.EqualTo("Insurance policy"));
        }

        // The receipt display, opened on a receipt as the receipt management's and the receipts widget's links build it: the
        // business-line Tendering service's stand-in holds no receipt and answers the one asked for as one the user has no access to,
        // so the display sends the browser to the error page of no data or access denied (1002).
        [Test]
        public void TheReceiptDisplaySendsAReceiptItHasNoAccessToToTheErrorPage()
        {
            HttpStatusCode status;
            string location = WebApplication.RedirectOf("Tendering/ReceiptDisplay/Index?id=5&prevCtxLbl=Receipts&prevCtxUrl=/Tendering/ReceiptManagement/Index", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.Found));
            Assert.That(location, Does.EndWith("/Common/ErrorPage/Index?ErrorCode=1002").IgnoreCase);
        }

        // A receipt the user has access to shows its time stamp token in lines of 30 characters (the last one the rest), and a
        // qualification's receipt hides its attachments and their count.
        [Test]
        public void TheReceiptDisplayWrapsTheTimeStampTokenAndHidesAQualificationsAttachments()
        {
            var controller = InRequest(new ReceiptDisplayController(), new NameValueCollection());
            controller.Model = new ReceiptDisplayModel(ReceiptDisplayInitActionEnum.Index, ReceiptDisplayPerspectiveEnum.ReceiptDisplay);
            var response = new AlneDex.BLTemplate.Services.Contracts.Tendering.InitReceiptDisplayModelResponseMessage
            {
                HasAccess = true,
                TimeStampToken = new string('a', 30) + new string('b', 30) + "ccccc",
                FenlalioReceipt = new Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.FenlalioReceiptDataContract
                {
                    ReceiptEvent = Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.ReceiptEventDataContract.Qualifications
                }
            };

            typeof(ReceiptDisplayController).GetMethod("FillModel", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null,
                new[] { response.GetType() }, null).Invoke(controller, new object[] { response });

            Assert.That(controller.Model.TimeStampToken.Value.Split(new[] { System.Environment.NewLine }, System.StringSplitOptions.RemoveEmptyEntries),
                Is.EqualTo(new[] { new string('a', 30), new string('b', 30), "ccccc" }));
            Assert.That(controller.Model.FenlalioReceipt.Value.Attachments.IsVisible, Is.False);
            Assert.That(controller.Model.FenlalioReceipt.Value.NumberOfAttachements.IsVisible, Is.False);
            Assert.That(controller.Model.FenlalioReceipt.Value.IsSigned.IsVisible, Is.True);
        }

        // A receipt attachment's business line without a '/' ("Roads") is shown whole.
        [Test]
        public void AReceiptAttachmentsBusinessLineWithoutASlashIsShownWhole()
        {
            var controller = InRequest(new ReceiptDisplayController(), new NameValueCollection());
            controller.Model = new ReceiptDisplayModel(ReceiptDisplayInitActionEnum.Index, ReceiptDisplayPerspectiveEnum.ReceiptDisplay);
            var attachment = new Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModel();
            attachment.Description.Value = "Roads";

            var span = controller.InitializeBLDescriptionColP2GenBLDescriptionElement(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(null, null),
                new Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode(attachment), 0);

            Assert.That(span.Text.Value, Is.EqualTo("Roads"));
        }

        // Under a credits rule on opening the receipt display, a company without the credits is refused with the insufficient-credits
        // message (an ajax open answers nothing else).
        [Test]
        public void TheReceiptDisplayUnderACreditsRuleIsRefusedWithoutCredits()
        {
            var controller = InRequest(new ReceiptDisplayController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } });
            string rule = controller.ScreenCode + ".ReceiptDisplay.Index";
            CreditManagementHelper.SetCreditsRule(rule, CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);
            try
            {
                Assert.That(controller.Index(5, null, null), Is.InstanceOf<EmptyResult>());
                Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
            }
            finally
            {
                CreditManagementHelper.SetCreditsRule(rule, 0);
            }
        }

        // The request contract documents: the business-line Tendering stand-in's init answers the request asked for, in draft, with no
        // contract document, so the screen opens on its empty grid, not charged for; View shows it read-only. Removing with no row
        // ticked is refused with the screen's message; refreshing the documents reports them saved.
        [Test]
        public void TheRequestContractDocumentsOpensEmptyAndRefusesRemovingNoDocument()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/RequestContractDocuments/Index?procedureRequestUID=R1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"txaExternalCommentsGen\"", body);
            StringAssert.Contains("<input type=\"radio\" name=\"rdbgChargeForProcedure\" value=\"false\" checked=\"checked\" />", body);
            StringAssert.Contains("id=\"btnRemoveSelectedGen\"", body);
            string key = Regex.Match(body, "__ModelKey\" value=\"(\\w+)").Groups[1].Value;

            body = WebApplication.Post("Tendering/RequestContractDocuments/RemoveDocuments?grdGridDocumentListSelection=", "__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("CommonLibrary.DocumentsMessages.DocumentSelectionValidation", body);

            body = WebApplication.Get("Tendering/RequestContractDocuments/RefreshContracts?__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("BusinessLine.Tendering.TenderingMessages.RequestContractDocumentsOnDocumentsSavedSuccess", body);

            body = WebApplication.Get("Tendering/RequestContractDocuments/View?procedureRequestUID=R1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.DoesNotContain("id=\"txaExternalCommentsGen\"", body);
            StringAssert.DoesNotContain("id=\"btnRemoveSelectedGen\"", body);
        }

        // Under a credits rule on the charge for the procedure's documents, a company without the credits is refused with the
        // insufficient-credits message and the documents stay free.
        [Test]
        public void TheRequestContractDocumentsChargeUnderACreditsRuleIsRefusedWithoutCredits()
        {
            var controller = InRequest(new RequestContractDocumentsController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } });
            controller.Model = new RequestContractDocumentsModel(RequestContractDocumentsInitActionEnum.Index, RequestContractDocumentsPerspectiveEnum.Update);
            controller.Model.DocumentList.Value = new ContractDocListModel();
            controller.Model.DocumentList.Value.IsPaid.Value = false;
            string rule = controller.ScreenCode + ".RequestContractDocuments.ChargeForProcedureChanged";
            CreditManagementHelper.SetCreditsRule(rule, CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);
            try
            {
                controller.ChargeForProcedureChanged(true);

                Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
                Assert.That(controller.Model.DocumentList.Value.IsPaid.Value, Is.False);
            }
            finally
            {
                CreditManagementHelper.SetCreditsRule(rule, 0);
            }
        }

        // The reply analysis edit, opened as the reply analysis management's Edit link builds its URL: the business-line Tendering
        // service's stand-in answers the reply analysis asked for in treatment with nothing received, so the page shows its general
        // information, its attachments grid's header with no row and, the request having no evaluation configuration, the screen's
        // message instead of the evaluations; its Save and return validates the reply and shows the page again.
        [Test]
        public void TheReplyAnalysisEditOpensOnAReplyAnalysisAndSavesIt()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/ReplyAnalysisEdit/Update?prevCtxLbl=Replies&prevCtxUrl=%2FTendering%2FReplyAnalysisManagement%2FIndex&docUniqueIdentifier=R1&pPI=PPI1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"fdsHeaderP2Gen\"", body);
            StringAssert.Contains("id=\"grdGridAttachments_thCDFileIsSigned\"", body);
            StringAssert.DoesNotContain("id=\"grdGridAttachments_tdCheck\"", body);
            StringAssert.Contains("No evaluation configuration was defined for the Request.", body);
            string key = System.Text.RegularExpressions.Regex.Match(body, "__ModelKey\" value=\"(\\w+)").Groups[1].Value;

            body = WebApplication.Post("Tendering/ReplyAnalysisEdit/SaveAndReturn", "__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"fdsHeaderP2Gen\"", body);
        }

        // A reply analysis whose telematic register information the service left out: the reply analysis edit still builds its page.
        [Test]
        public void TheReplyAnalysisEditBuildsWithoutTelematicRegisterInformation()
        {
            var controller = InRequest(new ReplyAnalysisEditController(), new NameValueCollection());
            controller.Model = new ReplyAnalysisEditModel(ReplyAnalysisEditInitActionEnum.Update, ReplyAnalysisEditPerspectiveEnum.UpdateReply);
            var response = new AlneDex.BLTemplate.Services.Contracts.Tendering.InitReplyAnalysisEditModelResponseMessage
            {
                CurrentReply = new ReplyAnalysisDataContract { UniqueIdentifier = "R1", BaseState = ReplyAnalysisStateDataContract.InTreatment },
                ShowTelematicRegisterInfo = false, LotsEnabled = false, HasEvaluationConfig = false, IsAssessmentClosed = false, UseDataSheetSummary = false,
                DataSheetSummaryDisplayed = false, IsCreateCounterProposalActionAvailable = false, IsExportableToExcel = false, IsConfitialColumnVisible = false,
                BiddersRepliesListIsPublished = false, IsWarrantyNumberVisible = false, IsWarrantyValueVisible = false, IsWarrantyValidUntilVisible = false,
            };
            typeof(ReplyAnalysisEditController).GetMethod("FillModel", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null,
                new[] { response.GetType() }, null).Invoke(controller, new object[] { response });

            StringAssert.Contains("id=\"fdsHeaderP2Gen\"", Rendered(controller, "frmMainForm"));
        }

        // The ride edit, opened as the rides management's Edit link builds its URL: the business-line Tendering service's stand-in answers
        // the ride asked for with nothing filled and no request, and every authorization type to choose from; Save keeps the
        // description typed and the authorization type chosen, and shows the page again with them.
        [Test]
        public void TheRideEditOpensOnARideAndSavesItsDescriptionAndAuthorizationType()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/RideEdit/Update?id=12&prevCtxUrl=%2FTendering%2FRidesManagement%2FIndex&prevCtxLbl=Rides", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<span id=\"trRideNameRow_tdCell2_spnRideName\"></span>", body);
            StringAssert.Contains("<input type=\"radio\" name=\"rdbgRideAuthorizationType\" value=\"1\" />Restricted", body);
            StringAssert.IsMatch("<th id=\"grdgrdRideRequests_thcolRideRequestStatus\"[^>]*>Ride Request Status</th>\\s*</tr>\\s*</table>", body);
            string key = Regex.Match(body, "__ModelKey\" value=\"(\\w+)").Groups[1].Value;

            body = WebApplication.Post("Tendering/RideEdit/Save", "__ModelKey=" + key + "&txaRideDescriptionGen=Works+on+the+north+road&rdbgRideAuthorizationType=1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains(">Works on the north road</textarea>", body);
            StringAssert.Contains("<input type=\"radio\" name=\"rdbgRideAuthorizationType\" value=\"1\" checked=\"checked\" />Restricted", body);
        }

        private static T InRequest<T>(T controller, NameValueCollection headers, System.IO.TextWriter output = null) where T : ControllerBase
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

        // The reply evaluation edit, opened as the reply analysis edit's evaluations link builds its URL (Update on the evaluation's id):
        // the business-line Tendering service's stand-in answers the evaluation kept (one saved to it here, under MSA, a criterion with
        // two sub-criteria weighted 60 and 40, each scored 0 to 10); a sub-criterion's score typed in and saved is kept, the criterion
        // and the reply rescored from it; a score putting the reply above its best case is refused with the screen's message.
        [Test]
        public void TheReplyEvaluationEditRescoresASubCriterionsScoreAndRefusesOneBeyondTheBestCase()
        {
            long id;
            using (var client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                var info = new Fenlalio.CommonLibrary.SOA.RequestMessageInfo { UserCode = "user1", CompanyCode = "company1", LanguageCode = "en" };
                var parent = new ReplyEvaluationItemDataContract { Id = 1, CriteriaIdentifier = "1", CriteriaDescriptor = "Quality", Depth = 0, WeightPercentage = 100, SubItems = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ReplyEvaluationItemDataContract>() };
                parent.SubItems.Add(new ReplyEvaluationItemDataContract { Id = 2, CriteriaIdentifier = "1.1", CriteriaDescriptor = "Method", Depth = 1, WeightPercentage = 60, Score = 5, CalculatedBestCase = 10, CalculatedWorstCase = 0 });
                parent.SubItems.Add(new ReplyEvaluationItemDataContract { Id = 3, CriteriaIdentifier = "1.2", CriteriaDescriptor = "Team", Depth = 1, WeightPercentage = 40, Score = 5, CalculatedBestCase = 10, CalculatedWorstCase = 0 });
                var evaluation = new ReplyEvaluationDataContract { Name = "Sheet 1", EvaluationMethod = EvaluationConfigMethodDataContract.MSA, Items = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ReplyEvaluationItemDataContract>() };
                evaluation.Items.Add(parent);
                id = client.SaveReplyEvaluation(new AlneDex.BLTemplate.Services.Contracts.Tendering.SaveReplyEvaluationRequestMessage(info) { ReplyEvaluation = evaluation }).SavedReplyEvaluation.Id.Value;
            }

            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/ReplyEvaluationEdit/Update?replyEvaluationId=" + id, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"lblDescriptor_1_1\"", body);
            string key = Regex.Match(body, "__ModelKey\" value=\"(\\w+)").Groups[1].Value;

            body = WebApplication.Post("Tendering/ReplyEvaluationEdit/Save", "__ModelKey=" + key + "&1_1_Score=8", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
            body = WebApplication.Get("Tendering/ReplyEvaluationEdit/Update?replyEvaluationId=" + id, out status);
            StringAssert.Contains("name=\"1_1_Score\" value=\"8\"", body);
            StringAssert.Contains("name=\"nbxScore\" value=\"6.8\"", body);

            key = Regex.Match(body, "__ModelKey\" value=\"(\\w+)").Groups[1].Value;
            body = WebApplication.Post("Tendering/ReplyEvaluationEdit/Save", "__ModelKey=" + key + "&1_1_Score=20", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<li>Invalid score</li>", body);
            StringAssert.DoesNotContain("window.close()", body);
            body = WebApplication.Get("Tendering/ReplyEvaluationEdit/Update?replyEvaluationId=" + id, out status);
            StringAssert.Contains("name=\"1_1_Score\" value=\"8\"", body);
        }

        // The child evaluation simulation dialog, opened as the evaluation simulation's Details link of a complex input builds its URL
        // (Simulate on the child evaluation's id, with the simulation's model key): without the opener's stored model it closes; on it,
        // it shows the child evaluation's criteria (the reply evaluation kept by the service host, a criterion answered by a child
        // evaluation of two criteria weighted 70 and 30, scored 10 and 5). Confirm rescores the child, closes and calls the
        // simulation's RefreshCriteriaLine, which rescores the reply and shows the child's score beside its input.
        [Test]
        public void TheChildEvaluationSimulationRescoresTheChildEvaluationOnConfirm()
        {
            long id;
            using (var client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                var info = new Fenlalio.CommonLibrary.SOA.RequestMessageInfo { UserCode = "user1", CompanyCode = "company1", LanguageCode = "en" };
                var child = new ReplyEvaluationDataContract { Id = 901, Name = "Team sheet", Items = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ReplyEvaluationItemDataContract>() };
                child.Items.Add(new ReplyEvaluationItemDataContract { Id = 11, CriteriaIdentifier = "T1", CriteriaDescriptor = "Experience", Depth = 0, WeightPercentage = 70, Score = 10, CalculatedBestCase = 10, CalculatedWorstCase = 0 });
                child.Items.Add(new ReplyEvaluationItemDataContract { Id = 12, CriteriaIdentifier = "T2", CriteriaDescriptor = "Size", Depth = 0, WeightPercentage = 30, Score = 5, CalculatedBestCase = 10, CalculatedWorstCase = 0 });
                var item = new ReplyEvaluationItemDataContract { Id = 1, CriteriaIdentifier = "1", CriteriaDescriptor = "Team", Depth = 0, WeightPercentage = 100, Score = 5, CalculatedBestCase = 10, CalculatedWorstCase = 0, Inputs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ReplyEvaluationItemInputDataContract>() };
                item.Inputs.Add(new ReplyEvaluationItemInputDataContract { Description = "Team", InputComplex = child, PimId = "team" });
                var evaluation = new ReplyEvaluationDataContract { Name = "Sheet 2", EvaluationMethod = EvaluationConfigMethodDataContract.MSA, Items = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ReplyEvaluationItemDataContract>() };
                evaluation.Items.Add(item);
                id = client.SaveReplyEvaluation(new AlneDex.BLTemplate.Services.Contracts.Tendering.SaveReplyEvaluationRequestMessage(info) { ReplyEvaluation = evaluation }).SavedReplyEvaluation.Id.Value;
            }

            HttpStatusCode status;
            StringAssert.Contains("window.close()", WebApplication.Get("Tendering/SimulateChildEvaluationSupport/Simulate?replyEvaluationId=901", out status));

            string body = WebApplication.Get("Tendering/ReplyEvaluationEdit/Update?replyEvaluationId=" + id, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.DoesNotContain("autoScore_1_team", body);
            string key = Regex.Match(body, "/Tendering/SimulateChildEvaluationSupport/Simulate&#39;\\+&#39;\\?replyEvaluationId=&#39;\\+&#39;901&#39;\\+&#39;&amp;__ModelKey=(\\w+)").Groups[1].Value;
            Assert.That(key, Is.Not.Empty, body);
            // The Details link's triggers run in turn: its post-back does not cancel the click before the dialog opens.
            StringAssert.IsMatch("onclick=\"(?:(?!return false;)[^\"])*window.open\\(&#39;/Tendering/SimulateChildEvaluationSupport/Simulate", body);

            body = WebApplication.Get("Tendering/SimulateChildEvaluationSupport/Simulate?replyEvaluationId=901&__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"lblDescriptor_T1\"", body);
            StringAssert.Contains("id=\"lblDescriptor_T2\"", body);

            body = WebApplication.Post("Tendering/SimulateChildEvaluationSupport/Confirm", "__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
            StringAssert.Contains("RefreshCriteriaLine", body);

            body = WebApplication.Get("Tendering/SimulateEvaluation/RefreshCriteriaLine?__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("autoScore_1_team", body);
            StringAssert.Contains("value=\"8.5\"", body);
        }

        // The reply envelope, as the procedure reply edit's include opens it (its model creator: Edit on the request's identifier, View
        // when the reply is only viewed, its elements built once its model is the reply's): the service host keeps an envelope for each
        // request, with one item for the supplier's own documents; a document group's document added to that item shows among the
        // envelope's documents. Removing with no document chosen leaves it; the chosen one is taken out by the host and its removal
        // logged. Opened alone (Tendering/ReplyEnvelope/Edit?procedureRequestUID=..) it fails: it reads its parent reply's model unchecked.
        [Test]
        public void TheReplyEnvelopeOfAReplyShowsItsDocumentsAndRemovesTheChosenOne()
        {
            HttpStatusCode status;
            WebApplication.Get("Tendering/ReplyEnvelope/Edit?procedureRequestUID=REQ-ENV-1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.InternalServerError));

            using (var client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                var info = new Fenlalio.CommonLibrary.SOA.RequestMessageInfo { UserCode = "user1", CompanyCode = "company1", LanguageCode = "en" };
                long itemId = client.InitReplyEnvelopeModel(new AlneDex.BLTemplate.Services.Contracts.Tendering.InitReplyEnvelopeModelRequestMessage(info) { ProcedureRequestUID = "REQ-ENV-2" }).CurrentEnvelope.Items.Items[0].Id.Value;
                var documents = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocumentGroupDocumentDataContract>();
                documents.Add(new DocumentGroupDocumentDataContract { DocumentId = 42, Name = "offer.pdf", Description = "Technical offer" });
                client.AddDocumentToReplyEnvelope(new AlneDex.BLTemplate.Services.Contracts.Tendering.AddDocumentToReplyEnvelopeRequestMessage(info) { ReplyEnvelopeItemId = itemId, Documents = documents });
            }

            var reply = new ProcedureReplyEditModel(ProcedureReplyEditInitActionEnum.Update, ProcedureReplyEditPerspectiveEnum.UpdateReply);
            var controller = InRequest(new ReplyEnvelopeController(), new NameValueCollection(), new System.IO.StringWriter());
            controller.IsIncludedController = true;
            controller.AvoidInitializingElements = true;
            controller.Edit("REQ-ENV-2");
            reply.AddChildModel(controller.Model);
            StringAssert.Contains("Technical offer", Rendered(controller, "frmMainForm"));

            // Viewed (the reply only viewed): the same documents.
            var viewed = InRequest(new ReplyEnvelopeController(), new NameValueCollection(), new System.IO.StringWriter());
            viewed.IsIncludedController = true;
            viewed.AvoidInitializingElements = true;
            viewed.View("REQ-ENV-2");
            new ProcedureReplyEditModel(ProcedureReplyEditInitActionEnum.View, ProcedureReplyEditPerspectiveEnum.ViewReply).AddChildModel(viewed.Model);
            StringAssert.Contains("Technical offer", Rendered(viewed, "frmMainForm"));

            controller.RemoveSelectedDocuments();
            Assert.That(controller.Model.CurrentEnvelope.Value.Items.Value.First().Value.Documents.Value.Count(), Is.EqualTo(1));

            long documentId = controller.Model.CurrentEnvelope.Value.Items.Value.First().Value.Documents.Value.First().Value.Id.Value.Value;
            controller.Model.SelectedDocumentsList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            controller.Model.SelectedDocumentsList.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(documentId));
            // The removal of a document is logged (the business log of this test process, hosted here as the events helper's tests do).
            var loggingHost = new System.ServiceModel.ServiceHost(typeof(global::ServiceHost.LoggingServiceStandIn), new System.Uri("http://127.0.0.1:18702/Logging"));
            loggingHost.AddServiceEndpoint(typeof(Fenlalio.CommonLibrary.Services.Contracts.Logging.ILoggingService), new System.ServiceModel.BasicHttpBinding(), string.Empty);
            System.Threading.Tasks.Task.Run(() => loggingHost.Open()).Wait();
            try
            {
                controller.RemoveSelectedDocuments();
            }
            finally
            {
                loggingHost.Close();
            }
            Assert.That(controller.Model.CurrentEnvelope.Value.Items.Value.First().Value.Documents.Value, Is.Empty);
            Assert.That(global::ServiceHost.LoggingServiceStandIn.Kept.Last().Name, Is.EqualTo("RemoveDocuments.IndividualDocumentRemove"));
        }
        // A plain document (no questionnaire) in an envelope not yet submitted shows among the envelope's documents without the
        // questionnaire's Add Signature button, and with no observations, without their span.
        [Test]
        public void TheReplyEnvelopeOffersNoQuestionnaireSignatureOnAPlainDocument()
        {
            using (var client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                var info = new Fenlalio.CommonLibrary.SOA.RequestMessageInfo { UserCode = "user1", CompanyCode = "company1", LanguageCode = "en" };
                long itemId = client.InitReplyEnvelopeModel(new AlneDex.BLTemplate.Services.Contracts.Tendering.InitReplyEnvelopeModelRequestMessage(info) { ProcedureRequestUID = "REQ-ENV-3" }).CurrentEnvelope.Items.Items[0].Id.Value;
                var documents = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocumentGroupDocumentDataContract>();
                documents.Add(new DocumentGroupDocumentDataContract { DocumentId = 43, Name = "offer.pdf", Description = "Technical offer" });
                client.AddDocumentToReplyEnvelope(new AlneDex.BLTemplate.Services.Contracts.Tendering.AddDocumentToReplyEnvelopeRequestMessage(info) { ReplyEnvelopeItemId = itemId, Documents = documents });
            }

            var controller = InRequest(new ReplyEnvelopeController(), new NameValueCollection(), new System.IO.StringWriter());
            controller.IsIncludedController = true;
            controller.AvoidInitializingElements = true;
            controller.Edit("REQ-ENV-3");
            new ProcedureReplyEditModel(ProcedureReplyEditInitActionEnum.Update, ProcedureReplyEditPerspectiveEnum.UpdateReply).AddChildModel(controller.Model);
            string page = Rendered(controller, "frmMainForm");
            StringAssert.Contains("Technical offer", page);
            StringAssert.DoesNotContain("id=\"btnAddSignQuestionnaire_0_0\"", page);
            StringAssert.DoesNotContain("id=\"trReplyEnvelopeDocumentRow_0_0_tdCell5_spnQuestionnaireObservations\"", page);
        }
        // An evaluation system saved through the evaluation edit is found by the business-line picker's search for its name.
        [Test]
        public void TheEvaluationSystemPickerFindsASavedSystemByItsName()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Evaluation/EvaluationSystemEdit/Create", out status);
            WebApplication.Post("Evaluation/EvaluationSystemEdit/Save", "__ModelKey=" + Regex.Match(page, "name=\"__ModelKey\" value=\"(\\w+)\"").Groups[1].Value + "&txtNameGen=Canal+works+system&selTemplateSharingType=0", out status);
            string key = Regex.Match(WebApplication.Get("Tendering/SelectEvaluationSystem/Select", out status), "name=\"__ModelKey\" value=\"(\\w+)\"").Groups[1].Value;

            StringAssert.Contains("Canal works system", WebApplication.Get("Tendering/SelectEvaluationSystem/Search?inputText=canal&__ModelKey=" + key, out status));
            StringAssert.DoesNotContain("Canal works system", WebApplication.Get("Tendering/SelectEvaluationSystem/Search?inputText=tunnel&__ModelKey=" + key, out status));
        }

        // A supplier evaluation questionnaire saved through its edit is listed by the management's quick search for its reference,
        // its row opening it in its edit; a search for another word lists none.
        [Test]
        public void TheSupplierEvaluationQuestManagementFindsASavedQuestionnaire()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/SupplierEvaluationQuestEdit/Create", out status);
            WebApplication.Post("Tendering/SupplierEvaluationQuestEdit/Save", "__ModelKey=" + Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value + "&txtReferenceGen=Q-DOCKS&rdbgSupplierEvaluationQuestLocation=Marketplace", out status);
            const string search = "Tendering/SupplierEvaluationQuestManagement/QuickSearchAjax?perspective=LastModifiedSupplierEvaluationQuests&initAction=Index&displayAdvancedParams=false&allWords2Search=";

            string found = WebApplication.Get(search + "docks", out status);
            StringAssert.Contains("Q-DOCKS", found);
            StringAssert.Contains("SupplierEvaluationQuestEdit/Update?", found);
            StringAssert.DoesNotContain("Q-DOCKS", WebApplication.Get(search + "pricing", out status));
        }
}
}
