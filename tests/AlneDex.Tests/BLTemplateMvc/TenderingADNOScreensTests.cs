namespace AlneDex.Tests.BLTemplateMvc
{
    using System.Collections.Specialized;
    using System.Net;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    using System.Collections.Generic;
    using System.Linq;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using DeliveryActionsDataContract = AlneDex.Services.Marketplace.Contracts.Tendering.DeliveryActionsDataContract;
    using ReplyStateDataContract = AlneDex.Services.Marketplace.Contracts.Tendering.ReplyStateDataContract;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using BoundaryType = AlneDex.Services.Marketplace.Contracts.TenderingSupport.BoundaryDefinitionTypeDataContract;
    using ScoreType = AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScoreDefinitionTypeDataContract;
    using Moq;
    using NUnit.Framework;

    // Part 024's Tendering screens A, D to N and O in the web application (stubs/WebHost), the business-line services in stubs/ServiceHost.
    [TestFixture]
    public class TenderingADNOScreensTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        // The marketplace dashboard: it opens (its view action's credits check passes for the signed-in user) with its more options
        // widget and the breadcrumb back to the work area.
        [Test]
        public void TheMarketplaceDashboardOpensWithItsOptions()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/Marketplace/Index", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"optMoreOptionsId\"", body);
            StringAssert.Contains("/Common/WorkArea/Index", body);
        }

        // The folder filters that the dossier workspaces include: they open on their own (no workspace model including them) with the
        // folders the business-line Tendering service's init answers, none here: the empty folder list.
        [Test]
        public void TheFolderFiltersOpen()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/FolderFilters/Index", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"divRenderElement\"", body);
            StringAssert.DoesNotContain("divFolderContainer_0", body);
        }

        // The request identifier task: it opens on a user task with its identifier box, and finishing it with a typed identifier reports
        // it to the business-line Tendering service and shows the screen's success message, keeping the identifier.
        [Test]
        public void TheRequestIdentifierTaskFinishesWithTheTypedIdentifier()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/DefineRequestId/Index?userTaskId=7", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"btnFinishTaskGen\"", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Post("Tendering/DefineRequestId/FinishTask", "__ModelKey=" + key + "&txtRequestIdGen=4711", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("O processo foi criado com sucesso", body);
            StringAssert.Contains("value=\"4711\"", body);
        }

        // Under a credits rule on finishing the task, a company without the credits is refused with the insufficient-credits message
        // (the task opened before the rule was set).
        [Test]
        public void FinishingTheRequestIdentifierTaskUnderACreditsRuleIsRefusedWithoutCredits()
        {
            var controller = InRequest(new DefineRequestIdController(), new NameValueCollection());
            controller.Index(7);
            Assert.That(controller.Messages, Has.No.Member(MVCControllerBase.InsufficientCreditsMessage));
            CreditManagementHelper.SetCreditsRule("BusinessLine.Tendering.DefineRequestId.DefineRequestId.FinishTask",
                CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);

            var result = controller.FinishTask(new FormCollection { { "txtRequestIdGen", "4711" } }) as ViewResult;

            Assert.That(result, Is.Not.Null);
            Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
        }

        // The preview of a document group's detail: it opens on a detail the business-line Tendering service holds (a document added to a
        // group, with a place that uses it), listing the places.
        [Test]
        public void TheDocumentGroupDetailPreviewOpensWithThePlacesOfTheDocument()
        {
            long id;
            using (var client = new TenderingServiceClient())
            {
                var info = new RequestMessageInfo { UserCode = "user1", CompanyCode = "company1", LanguageCode = "en" };
                id = client.AddDocumentToDocumentGroup(new AddDocumentToDocumentGroupRequestMessage(info) { DocumentGroupUniqueIdentifier = "G1", DocumentIds = new Dictionary<long, bool> { { 42, true } } }).CreatedDocDetails.Items[0].Id;
                client.AddDocumentPlaceToDocumentGroup(new AddDocumentPlaceToDocumentGroupRequestMessage(info) { DocumentGroupDetailId = id, DocumentPlace = new AlneDex.Services.Marketplace.Contracts.Tendering.DocumentGroupPlaceDataContract { MainDocumentName = "Caderno de encargos" } });
            }

            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/DocumentGroupDetailPreview/Index?id=" + id + "&processCodeBuyer=B1&processCodeSupplier=S1", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Caderno de encargos", body);
        }

        // The preview of a document group's detail: under a credits rule on opening it, a company without the credits is refused with the
        // insufficient-credits message (an ajax open answers nothing else; the business-line Tendering service is not asked).
        [Test]
        public void TheDocumentGroupDetailPreviewUnderACreditsRuleIsRefusedWithoutCredits()
        {
            var controller = InRequest(new DocumentGroupDetailPreviewController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } });
            CreditManagementHelper.SetCreditsRule("BusinessLine.Tendering.DocumentGroupDetailPreview.DocumentGroupDetailPreview.Index",
                CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);

            ActionResult result = controller.Index(5, "B1", "S1");

            Assert.That(result, Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
        }

        // The reply delivery panel of a dossier: it opens with the dossier's replies as the business-line Tendering service's init
        // answers them (none here: no part keeps replies), so nothing is ready to submit and the notice is shown as past its due date;
        // a Submit is refused by the action's authorization rule (the notice cannot be submitted), and Cancel closes the panel.
        [Test]
        public void TheDeliveryPanelOfADossierWithoutRepliesRefusesToSubmit()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/DeliveryPanel/Index?opportunityDossierUniqueIdentifier=OD1&timeZoneCode=UTC", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Ready to Submit: 0 | In Edition: 0", body);
            StringAssert.Contains("Due Date Expired", body);
            StringAssert.DoesNotContain("id=\"btnSubmitProposal\"", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            WebApplication.Post("Tendering/DeliveryPanel/Submit", "__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.Forbidden));

            body = WebApplication.Post("Tendering/DeliveryPanel/Cancel", "__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
        }

        // The delivery panel's Submit rule: the notice must take submissions, and a reply marked to accept its delivery must have its
        // actions enabled and be neither rejected nor sent back for revision.
        [Test]
        public void TheDeliveryPanelSubmitRuleRefusesAcceptingTheDeliveryOfARejectedReply()
        {
            var controller = new DeliveryPanelController();
            controller.Model = new DeliveryPanelModel(DeliveryPanelInitActionEnum.Index, DeliveryPanelPerspectiveEnum.Default);
            controller.Model.ContractNoticeCanSubmit.Value = true;
            var reply = new ProposalDeliveryModel();
            reply.SelectedAction.Value = DeliveryActionsDataContract.AcceptDelivery;
            reply.ActionsEnabled.Value = true;
            reply.BaseState.Value = ReplyStateDataContract.Sent;
            controller.Model.ProposalsList.Value.AddChildNode(new ProposalDeliveryModelValueNode(reply));
            var context = new AuthorizationContext { Controller = controller };
            var rule = new DeliveryPanelSubmitAuthorizationAttribute();
            Assert.That(rule.ValidateAuthorizationRulesInternal(context), Is.True);

            reply.BaseState.Value = ReplyStateDataContract.Rejected;
            Assert.That(rule.ValidateAuthorizationRulesInternal(context), Is.False);

            reply.BaseState.Value = ReplyStateDataContract.RevisionRequested;
            Assert.That(rule.ValidateAuthorizationRulesInternal(context), Is.False);

            reply.SelectedAction.Value = DeliveryActionsDataContract.Submit;
            Assert.That(rule.ValidateAuthorizationRulesInternal(context), Is.True);

            controller.Model.ContractNoticeCanSubmit.Value = false;
            Assert.That(rule.ValidateAuthorizationRulesInternal(context), Is.False);
        }

        // The procedure inbox's envelope dialogs work on the inbox's model (its screen is out of the build): without it, their Cancel
        // closes them (their entry actions set the envelope on that model unchecked).
        [Test]
        public void TheInboxEnvelopeDialogsCloseWithoutTheInboxModel()
        {
            foreach (string dialog in new[] { "AccepEnvelopeAfterOpeningSupport", "ActOverEnvelopeSupport", "AddNoteToEnvelopeSupport", "AddNonComplianceToEnvelopeSupport" })
            {
                HttpStatusCode status;
                string body = WebApplication.Get("Tendering/" + dialog + "/Cancel", out status);
                Assert.That(status, Is.EqualTo(HttpStatusCode.OK), dialog + body);
                StringAssert.Contains("window.close()", body, dialog);
            }
        }

        // Accepting a refused envelope needs a justification; with one, the inbox is called back on the envelope's action.
        [Test]
        public void AcceptingARefusedEnvelopeNeedsAJustification()
        {
            var controller = OnInbox(new AccepEnvelopeAfterOpeningSupportController());
            controller.Index(11, 0, 22, 1);

            Assert.That(controller.Confirm(new FormCollection { { "txaJustification", "" } }), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Has.Member(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.JustificationIsMandatory.Value));

            var result = (ContentResult)controller.Confirm(new FormCollection { { "txaJustification", "Opened by mistake" } });
            StringAssert.Contains("/Tendering/ProcedureInboxEdit/OnEnvelopeActionMade?mkey=" + controller.Model.ModelKey.Value + "&PhaseId=22&EnvelopeId=11&EnvelopeIndex=0", result.Content);
            Assert.That(controller.Model.EnvelopeAction.Value, Is.EqualTo("ACCEPT_AFTER_REFUSE"));
        }

        // Refusing an envelope calls the inbox back on it; refusing all of a phase's envelopes names none.
        [Test]
        public void RefusingEnvelopesCallsTheInboxBack()
        {
            var controller = OnInbox(new ActOverEnvelopeSupportController());
            controller.Refuse(11, 0, 22, 1);
            var result = (ContentResult)controller.Confirm(new FormCollection());
            StringAssert.Contains("OnEnvelopeActionMade?mkey=" + controller.Model.ModelKey.Value + "&PhaseId=22&EnvelopeId=11&EnvelopeIndex=0", result.Content);
            Assert.That(controller.Model.EnvelopeAction.Value, Is.EqualTo("REFUSE"));

            controller.RefuseAll(22, 1);
            result = (ContentResult)controller.Confirm(new FormCollection());
            StringAssert.Contains("&PhaseId=22&EnvelopeId=&EnvelopeIndex=", result.Content);
            Assert.That(controller.Model.EnvelopeAction.Value, Is.EqualTo("REFUSE_ALL"));
        }

        // The notes and non-compliances dialogs open on an envelope with what the marketplace backend holds of it (none here), and
        // close when the backend keeps nothing of what is confirmed; a non-compliance needs its type and notes, and one of type Other its text.
        [Test]
        public void TheEnvelopeNotesAndNonCompliancesDialogsOpenOnAnEnvelope()
        {
            var notes = OnInbox(new AddNoteToEnvelopeSupportController());
            Assert.That(notes.AddNote(11, 0, 1), Is.InstanceOf<ViewResult>());
            Assert.That(notes.Model.AllNotes.Value.ChildNodesCount, Is.EqualTo(0));
            StringAssert.Contains("window.close()", ((ContentResult)notes.Confirm("Seal broken")).Content);

            var findings = OnInbox(new AddNonComplianceToEnvelopeSupportController());
            Assert.That(findings.Add(11, 0, 1), Is.InstanceOf<ViewResult>());
            Assert.That(findings.Model.NonComplianceInEdition.Value.NonComplianceType.HasValue, Is.False);
            Assert.That(findings.Model.AllNonCompliances.Value.ChildNodesCount, Is.EqualTo(0));
            Assert.That(findings.Confirm(new FormCollection()), Is.InstanceOf<ViewResult>());
            Assert.That(findings.Model.AllValidationMessages.Select(m => m.Message), Is.EquivalentTo(new[] { "The field selNonComplianceType is required.", "The field txaNotes2Gen is required." }));

            var form = new FormCollection { { "selNonComplianceType", "1" }, { "txaNotes2Gen", "Unsigned annex" } };
            Assert.That(findings.Confirm(form), Is.InstanceOf<ViewResult>());
            Assert.That(findings.Model.AllValidationMessages.Select(m => m.Message), Is.EquivalentTo(new[] { "The field txaOtherType1Gen is required." }));

            form.Add("txaOtherType1Gen", "Annex not signed");
            StringAssert.Contains("window.close()", ((ContentResult)findings.Confirm(form)).Content);
        }

        // The envelope notes dialog opened with no inbox model kept (none yet, or expired) closes instead of failing.
        [Test]
        public void TheEnvelopeNotesDialogClosesWithoutAnInboxModel()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/AddNoteToEnvelopeSupport/AddNote?envelopeId=11&envelopeIndex=0&phaseIndex=1", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
        }

        // The evaluation input dialog works on the comparative evaluation edit's model (its screen is out of the build): without it, it
        // closes; on it, it shows the input of the criterion (found among the sub-criteria too) in the evaluation asked for.
        [Test]
        public void TheEvaluationInputDialogShowsTheInputOfTheEvaluationAskedFor()
        {
            HttpStatusCode status;
            StringAssert.Contains("window.close()", WebApplication.Get("Tendering/EditEvaluationItemInputSupport/View?inputId=10&criteriaId=C1&replyEvaluationId=2", out status));

            var controller = InRequest(new EditEvaluationItemInputSupportController(), new NameValueCollection());
            controller.Model = new ComparativeEvaluationEditModel(null, null);
            controller.Model.Evaluations.Value = new NodeBase<ReplyEvaluationModelValueNode>();
            foreach (long id in new long[] { 1, 2 })
            {
                var input = new ReplyEvaluationItemInputModel();
                input.Id.Value = 10;
                input.InputText.Value = "reply " + id;
                var criterion = new ReplyEvaluationItemModel();
                criterion.CriteriaIdentifier.Value = "C1";
                criterion.Inputs.Value = new NodeBase<ReplyEvaluationItemInputModelValueNode>();
                criterion.Inputs.Value.AddChildNode(new ReplyEvaluationItemInputModelValueNode(input));
                var group = new ReplyEvaluationItemModel();
                group.CriteriaIdentifier.Value = "C0";
                group.SubItems.Value = new NodeBase<ReplyEvaluationItemModelValueNode>();
                group.SubItems.Value.AddChildNode(new ReplyEvaluationItemModelValueNode(criterion));
                var evaluation = new ReplyEvaluationModel();
                evaluation.Id.Value = id;
                evaluation.Items.Value = new NodeBase<ReplyEvaluationItemModelValueNode>();
                evaluation.Items.Value.AddChildNode(new ReplyEvaluationItemModelValueNode(group));
                controller.Model.Evaluations.Value.AddChildNode(new ReplyEvaluationModelValueNode(evaluation));
            }

            Assert.That(controller.View(10, "C1", 2), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.InputInEdition.Value.InputText.Value, Is.EqualTo("reply 2"));
            Assert.That(controller.Update(10, "C1", 1), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.InputInEdition.Value.InputText.Value, Is.EqualTo("reply 1"));
        }

        // The justification dialog of the procedure choice works on the choice's model (its screen is out of the build): without it, its
        // Cancel closes it; on it, a procedure that asks for a justification is refused without one, and with one it is made ready to
        // select and the choice's grid is called back.
        [Test]
        public void ChoosingAProcedureNeedsItsJustification()
        {
            HttpStatusCode status;
            StringAssert.Contains("window.close()", WebApplication.Get("Tendering/AddJustificationSupport/Cancel", out status));

            var controller = InRequest(new AddJustificationSupportController(), new NameValueCollection());
            controller.Model = new ChooseProcedureEditModel(null, null);
            controller.Model.CurrentRequest.Value = new ProcedureRequestModel();
            var procedure = new ProcedureToSelectModel();
            procedure.UniqueIdentifier.Value = "P1";
            procedure.AddJustification.Value = true;
            controller.Model.ProceduresAvailable.Value = new NodeBase<ProcedureToSelectModelValueNode>();
            controller.Model.ProceduresAvailable.Value.AddChildNode(new ProcedureToSelectModelValueNode(procedure));
            Assert.That(controller.Index("P1"), Is.InstanceOf<ViewResult>());

            Assert.That(controller.ConfirmAndSelect(new FormCollection { { "txaJustificationTxt", "" } }), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Has.Member(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.ChooseProcedureProfileJustificationMandatory.Value));
            Assert.That(procedure.ReadyToSelect.Value, Is.Not.True);

            var result = (ContentResult)controller.ConfirmAndSelect(new FormCollection { { "txaJustificationTxt", "Sole supplier" } });
            StringAssert.Contains("/Tendering/ChooseProcedureEdit/RefreshProceduresToChooseGrid", result.Content);
            Assert.That(procedure.Justification.Value, Is.EqualTo("Sole supplier"));
            Assert.That(procedure.ReadyToSelect.Value, Is.True);
            Assert.That(procedure.AddJustification.Value, Is.False);
        }

        // The budgets deletion dialog works on the budgets widget's model (the widget is out of the build): without it, Close closes it; on
        // it, a delete with no budget selected is refused with the dialog's warning, and two selected go to the opportunity budget
        // service, whose plain stand-in reports no success (the dialog then shows its message as an error and stays open).
        [Test]
        public void DeletingBudgetsNeedsASelection()
        {
            HttpStatusCode status;
            StringAssert.Contains("window.close()", WebApplication.Get("Tendering/DeleteBudgetsSupport/Close", out status));

            var controller = InRequest(new DeleteBudgetsSupportController(), new NameValueCollection());
            controller.Model = new WidgetBudgetsModel(null, null);
            Assert.That(controller.Delete(""), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Is.EqualTo(new[] { AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.DeleteBudgetsWarning.Value }));

            Assert.That(controller.Delete("B1,B2"), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Model.SelectedIds.Value.Select(id => id.Value), Is.EqualTo(new[] { "B1", "B2" }));
            Assert.That(controller.Messages, Has.Member(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.DeleteBudgetsSuccess.Value));
        }

        // The e-auction deletion dialog works on the auctions widget's model: opened in the web application without it, it closes; on it,
        // Edit opens on the widget's auctions, a delete with none chosen is refused with its warning, and the two chosen go in one
        // request to the business-line Eauctions service, whose plain stand-in reports no success (its error, the dialog stays); its
        // grid's ordering reorders the auctions and renders the grid again.
        [Test]
        public void DeletingEAuctionsNeedsAChosenAuction()
        {
            HttpStatusCode status;
            StringAssert.Contains("window.close()", WebApplication.Get("Tendering/DeleteEAuctionsSupportViewSupport/Edit", out status));

            // As for the copy dialog's ordering: an encoder set keeps Mono from reading the web configuration as this process's.
            System.Web.Util.HttpEncoder.Current = System.Web.Util.HttpEncoder.Default;
            var output = new System.IO.StringWriter();
            var controller = InRequest(new DeleteEAuctionsSupportViewSupportController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } }, output);
            controller.Model = new WidgetAuctionModel(WidgetAuctionInitActionEnum.Index, null);
            controller.Model.EAuctionsForModalDialog.Value = AlneDex.Mvc.Marketplace.Eauctions.Models.EauctionsModelsAdapter.Transform(null,
                new CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestTemplateDataContract>
                {
                    new AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestTemplateDataContract { UniqueIdentifier = "EA1", Reference = "A-1", EAuctionRequestState = 0 },
                    new AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestTemplateDataContract { UniqueIdentifier = "EA2", Reference = "B-2", EAuctionRequestState = 0 },
                });
            Assert.That(controller.Edit(), Is.InstanceOf<ViewResult>());

            Assert.That(controller.DeleteEAuctions(""), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Is.EqualTo(new[] { AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.EauctionsMessages.WidgetNoSelectedEAuctionRequests.Value }));

            Assert.That(controller.DeleteEAuctions("EA1,EA2"), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Model.SelectedIds.Value.Select(id => id.Value), Is.EqualTo(new[] { "EA1", "EA2" }));
            Assert.That(controller.Messages, Has.Member(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.EauctionsMessages.DeleteEAuctionsError.Value));

            controller.DeleteEAuctionsGridOrderBy("EAuctionReferenceCol", null, "");
            Assert.That(controller.Model.EAuctionsForModalDialog.Value.Select(a => a.Value.Reference.Value), Is.EqualTo(new[] { "B-2", "A-1" }));
            StringAssert.Contains("id=\"grdDeleteEAuctionsGrid\"", output.ToString());
        }

        // The existing requests dialog of a buyer dossier works on the buyer work area's model (its screen is out of the build): opened in
        // the web application without it, it closes; on it, View opens on the dossier's requests, and picking one (DisplayExistingRequestsModal)
        // makes it the work area's selected request, lets messages be created only for a request with a contract notice (the marketplace
        // references stand-in knows none), fills the work area's dossier only while it has none, and closes back to the work area's
        // RefreshFullDetail; under a credits rule on the pick, a company without the credits is refused with the insufficient-credits
        // message and the selection stays.
        [Test]
        public void TheExistingRequestsDialogSelectsTheRequestPickedForTheWorkArea()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/DisplayExistingRequestsSupport/View", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);

            var controller = InRequest(new DisplayExistingRequestsSupportController(), new NameValueCollection());
            controller.Model = new BuyerWorkAreaModel(BuyerWorkAreaInitActionEnum.Index, BuyerWorkAreaPerspectiveEnum.Buyer);
            Assert.That(controller.View(), Is.InstanceOf<ViewResult>());

            controller.Model.CanCreateMessage.Value = true;
            var result = (ContentResult)controller.DisplayExistingRequestsModal("BD-1", "R-2");
            StringAssert.Contains("/Tendering/BuyerWorkArea/RefreshFullDetail", result.Content);
            Assert.That(controller.Model.SelectedRequestUniqueIdentifier.Value, Is.EqualTo("R-2"));
            Assert.That(controller.Model.CanCreateMessage.Value, Is.False);
            Assert.That(controller.Model.BuyerDossierUniqueIdentifier.Value, Is.EqualTo("BD-1"));

            controller.DisplayExistingRequestsModal("BD-9", "R-3");
            Assert.That(controller.Model.SelectedRequestUniqueIdentifier.Value, Is.EqualTo("R-3"));
            Assert.That(controller.Model.BuyerDossierUniqueIdentifier.Value, Is.EqualTo("BD-1"));

            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.SetCreditsRule("BusinessLine.Tendering.DisplayExistingRequests.DisplayExistingRequestsSupport.DisplayExistingRequestsModal",
                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);
            controller.DisplayExistingRequestsModal("BD-1", "R-4");
            Assert.That(controller.Messages, Has.Member(Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase.InsufficientCreditsMessage));
            Assert.That(controller.Model.SelectedRequestUniqueIdentifier.Value, Is.EqualTo("R-3"));
        }

        // The replies deletion dialog works on the supplier's replies widget's model (the widget is out of the build): without it, Edit
        // closes it; on it, it opens on the widget's replies, a delete with no reply selected is refused with the dialog's warning, and two
        // selected go to the business-line Tendering service's RemoveProcedureReplies, whose plain stand-in reports no success (the dialog
        // shows its error and stays open).
        [Test]
        public void DeletingRepliesNeedsASelection()
        {
            HttpStatusCode status;
            StringAssert.Contains("window.close()", WebApplication.Get("Tendering/DeleteRepliesSupportViewSupport/Edit", out status));

            var controller = InRequest(new DeleteRepliesSupportViewSupportController(), new NameValueCollection());
            controller.Model = new WidgetRepliesForSupplierModel(null, null);
            foreach (string id in new[] { "R1", "R2" })
            {
                var reply = new ProcedureReplyModel();
                reply.UniqueIdentifier.Value = id;
                reply.Reference.Value = "Reply " + id;
                reply.BaseState.Value = ReplyStateDataContract.New;
                controller.Model.ProcedureRepliesForReplyModalDialogAction.Value.AddChildNode(new ProcedureReplyModelValueNode(reply));
            }
            Assert.That(controller.Edit(), Is.InstanceOf<ViewResult>());

            Assert.That(controller.DeleteReplies(""), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Is.EqualTo(new[] { AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.WidgetNoSelectedReplies.Value }));

            Assert.That(controller.DeleteReplies("R1,R2"), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Model.SelectedIds.Value.Select(id => id.Value), Is.EqualTo(new[] { "R1", "R2" }));
            Assert.That(controller.Messages, Has.Member(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.ProcedureReplyEditWithdrawReplyError.Value));
        }

        // The negotiations deletion dialog works on the buyer work area's model (the work area is out of the build): on it, it opens, a
        // delete with none selected is refused with the controller's warning, two selected are cancelled through the marketplace
        // Tendering service (its plain stand-in answers with no fault) with the success message, closing back to the work area's
        // RefreshFullDetail; under a credits rule on the delete, a company without the credits is refused with the insufficient-credits message and the dialog stays; opened in the
        // web application without the work area's model, View closes it.
        [Test]
        public void DeletingNegotiationsNeedsASelection()
        {
            var controller = InRequest(new DisplayNegotiationsSupportController(), new NameValueCollection());
            controller.Model = new BuyerWorkAreaModel(BuyerWorkAreaInitActionEnum.Index, BuyerWorkAreaPerspectiveEnum.Buyer);
            foreach (string id in new[] { "NR-1", "NR-2" })
            {
                var negotiation = new GetNegotiationRequestsByPPIQueryResultSetModel();
                negotiation.UniqueIdentifier.Value = id;
                negotiation.Name.Value = "Round " + id;
                controller.Model.NegotiationRequestListInDraftState.Value.AddChildNode(new GetNegotiationRequestsByPPIQueryResultSetModelValueNode(negotiation));
            }
            Assert.That(controller.View(), Is.InstanceOf<ViewResult>());

            Assert.That(controller.DeleteNegotiationsRequests(""), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Is.EqualTo(new[] { AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.BuyerDossierNoSelectedNegotiationRoundsMessage.Value }));

            var result = (ContentResult)controller.DeleteNegotiationsRequests("NR-1,NR-2");
            StringAssert.Contains("/Tendering/BuyerWorkArea/RefreshFullDetail", result.Content);
            Assert.That(controller.Model.SelectedNegotiationsForDeletion.Value.Select(id => id.Value), Is.EqualTo(new[] { "NR-1", "NR-2" }));
            Assert.That(controller.Messages, Has.Member(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.BuyerDossierSuccessOnNegotiationRoundsDelitionMessage.Value));

            controller = InRequest(new DisplayNegotiationsSupportController(), new NameValueCollection());
            controller.Model = new BuyerWorkAreaModel(BuyerWorkAreaInitActionEnum.Index, BuyerWorkAreaPerspectiveEnum.Buyer);
            CreditManagementHelper.SetCreditsRule("BusinessLine.Tendering.DisplayNegotiations.DisplayNegotiationsSupport.DeleteNegotiationsRequests",
                CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);
            Assert.That(controller.DeleteNegotiationsRequests("NR-1"), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Is.EqualTo(new[] { MVCControllerBase.InsufficientCreditsMessage }));

            HttpStatusCode status;
            StringAssert.Contains("window.close()", WebApplication.Get("Tendering/DisplayNegotiationsSupport/View", out status));
        }

        // The negotiation notices list dialog works on the negotiation notices widget's model: without it, Index closes it; the widget's
        // full-list action opens it in the web application on the widget's model (its key), which holds no notice (the plain stand-in);
        // under a credits rule on Index, an ajax call from a company without the credits is refused with the insufficient-credits message.
        [Test]
        public void TheNegotiationNoticesListDialogListsTheWidgetsFullList()
        {
            HttpStatusCode status;
            StringAssert.Contains("window.close()", WebApplication.Get("Tendering/ListNegotiationNoticesViewSupport/Index", out status));

            string body = WebApplication.Get("Tendering/WidgetNegotiationNotices/ListNegotiationNotices", out status);
            string key = Regex.Match(body, "__ModelKey=(\\w+)").Groups[1].Value;
            body = WebApplication.Get("Tendering/ListNegotiationNoticesViewSupport/Index?__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"grdNegotiationNoticesGrid\"", body);
            StringAssert.DoesNotContain("lnkNegotiationRoundNotice_0", body);

            var controller = InRequest(new ListNegotiationNoticesViewSupportController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } });
            controller.Model = new WidgetNegotiationNoticesModel(null, null);
            CreditManagementHelper.SetCreditsRule("BusinessLine.Tendering.ListNegotiationNoticesView.ListNegotiationNoticesViewSupport.Index",
                CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);
            Assert.That(controller.Index(), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Is.EqualTo(new[] { MVCControllerBase.InsufficientCreditsMessage }));
        }

        // The other document dialog of the request attestation documents works on their model (the attestation documents screen is out
        // of the build): without it, Create closes it; on it, Create opens its form, and Confirm refuses an empty description (spaces only)
        // and one another document of the request already has, each with the dialog's own message and nothing added; a new description
        // goes to the business-line Tendering service's AddOtherDocumentToRequest, whose plain stand-in creates no attestation (the dialog
        // reports it and stays, nothing added); under a credits rule on Confirm, a company without the credits is refused.
        [Test]
        public void AnOtherDocumentNeedsANewDescription()
        {
            HttpStatusCode status;
            StringAssert.Contains("window.close()", WebApplication.Get("Tendering/AddOtherDocumentTypeSupport/Create", out status));

            var controller = InRequest(new AddOtherDocumentTypeSupportController(), new NameValueCollection());
            controller.Model = new RequestAttestationDocumentsModel(RequestAttestationDocumentsInitActionEnum.Index, RequestAttestationDocumentsPerspectiveEnum.Update);
            var other = new RequiredOtherDocumentModel();
            other.Id.Value = 3;
            other.Description.Value = "Sworn translation";
            controller.Model.OtherDocumentsList.AddValueItem(new RequiredOtherDocumentModelValueNode(other));
            var opened = (ViewResult)controller.Create();
            Assert.That(opened.ViewData["frmMainForm"], Is.InstanceOf<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm>());
            Assert.That(new Fenlalio.CommonLibrary.MvcLib.ViewEngine.ClassViewEngine().FindView(controller.ControllerContext, opened.ViewName, null, false).View, Is.Not.Null);

            Assert.That(controller.ConfirmNewDocument(new FormCollection { { "txttxtDescription", "   " } }), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Is.EqualTo(new[] { AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.AddOtherDocumentTypeDescriptionIsEmpty.Value }));

            var duplicate = InRequest(new AddOtherDocumentTypeSupportController(), new NameValueCollection());
            duplicate.Model = controller.Model;
            Assert.That(duplicate.ConfirmNewDocument(new FormCollection { { "txttxtDescription", " Sworn translation " } }), Is.InstanceOf<EmptyResult>());
            Assert.That(duplicate.Messages, Is.EqualTo(new[] { AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.AddOtherDocumentTypeAnotherDocumentExistsWithTheSameDescription.Value }));
            Assert.That(duplicate.Model.DocumentToAddDescription.Value, Is.EqualTo("Sworn translation"));

            var added = InRequest(new AddOtherDocumentTypeSupportController(), new NameValueCollection());
            added.Model = controller.Model;
            Assert.That(added.ConfirmNewDocument(new FormCollection { { "txttxtDescription", "Insurance policy" } }), Is.InstanceOf<EmptyResult>());
            Assert.That(added.Model.OtherDocumentsList.Value.Count(), Is.EqualTo(1));

            var refused = InRequest(new AddOtherDocumentTypeSupportController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } });
            refused.Model = controller.Model;
            CreditManagementHelper.SetCreditsRule("BusinessLine.Tendering.AddOtherDocumentType.AddOtherDocumentTypeSupport.ConfirmNewDocument",
                CreditManagementHelper.CompanyCredits(refused.CurrentUserContext.CurrentCompanyCode) + 1);
            Assert.That(refused.ConfirmNewDocument(new FormCollection { { "txttxtDescription", "Insurance policy" } }), Is.InstanceOf<EmptyResult>());
            Assert.That(refused.Messages, Is.EqualTo(new[] { MVCControllerBase.InsufficientCreditsMessage }));
        }

        // The dialog on an award with an e-auction not finished works on the award edit's model (its screen is out of the build): without
        // it, it closes; on it, it opens, and Confirm closes it and has the award edit go on creating the award.
        [Test]
        public void TheUnfinishedEAuctionDialogConfirmsTheAwardCreationToTheAwardEdit()
        {
            HttpStatusCode status;
            StringAssert.Contains("window.close()", WebApplication.Get("Tendering/NoFinishedEAuctionSupport/Index", out status));

            var controller = InRequest(new NoFinishedEAuctionSupportController(), new NameValueCollection());
            controller.Model = new AwardEditModel(AwardEditInitActionEnum.Create, AwardEditPerspectiveEnum.CreateAward);
            Assert.That(controller.Index(), Is.InstanceOf<ViewResult>());
            var result = (ContentResult)controller.ConfirmAwardCreation(new FormCollection());
            StringAssert.Contains("/Tendering/AwardEdit/AfterConfirmAwardCreation", result.Content);
            StringAssert.Contains("window.close()", result.Content);
        }

        // The company documents dialog works on the award edit's model (its screen is out of the build): without it, it closes; on it,
        // it opens, Confirm is refused with the dialog's message while no document is selected and with the document helper's while a
        // selected one is not available (the documents service's plain stand-in holds none), no document going to the award's
        // decision. (Its search renders its grid: on Mono, once System.Web encodes HTML in this process, it reads the process's
        // configuration as a web application's, without the endpoints the other tests' in-process clients need; it is not run here.)
        [Test]
        public void TheCompanyDocumentsDialogRefusesToConfirmWithoutAnAvailableDocument()
        {
            HttpStatusCode status;
            StringAssert.Contains("window.close()", WebApplication.Get("Tendering/AddCompanyDocumentSupport/Index", out status));

            var controller = InRequest(new AddCompanyDocumentSupportController(), new NameValueCollection());
            controller.Model = new AwardEditModel(AwardEditInitActionEnum.Create, AwardEditPerspectiveEnum.CreateAward);
            Assert.That(controller.Index(), Is.InstanceOf<ViewResult>());

            Assert.That(controller.ConfirmAddDocuments(""), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Has.Member(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.MessagesMessages.AddCompanyDocumentSupportConfirmSelectionValidation.Value));

            Assert.That(controller.ConfirmAddDocuments("7"), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Has.Member("CommonLibrary.DocHelper.DocumentNotAvailable"));
            Assert.That(controller.Model.CurrentObjectionDecisionDocuments.Value.ChildNodesCount, Is.EqualTo(0));

        }

        // The company documents dialog's paging, posted without the award edit's stored model (an expired one), closes the dialog.
        [Test]
        public void TheCompanyDocumentsDialogPagingClosesWithoutTheAwardModel()
        {
            HttpStatusCode status;
            string body = WebApplication.Post("Tendering/AddCompanyDocumentSupport/GridAddCompanyDocumentsGoToPage", "startIdx=11&endIdx=20&pageNumber=2&grdGridAddCompanyDocumentsSelection=", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
        }

        // The envelope choice of an opening phase works on the opening phases configuration's model (its screen is out of the build):
        // without it, it closes; on it, Add lists the envelopes the marketplace Tendering service offers the phase (none from its plain
        // stand-in) and Confirm sends the two envelopes selected to the business-line Tendering service and closes back to the
        // configuration's OnEnvelopesSelectedForPhase, the phase's envelopes as the service answers them (none). Under a credits rule on
        // Confirm, a company without the credits is refused with the insufficient-credits message and the configuration is not called.
        [Test]
        public void TheEnvelopeChoiceOfAPhaseSendsTheSelectedEnvelopes()
        {
            HttpStatusCode status;
            StringAssert.Contains("window.close()", WebApplication.Get("Tendering/AddEnvelopeToPhaseSupport/Add?phaseId=3&phaseIndex=0", out status));

            var controller = InRequest(new AddEnvelopeToPhaseSupportController(), new NameValueCollection());
            controller.Model = new ProcedureRequestOpeningPhasesConfigModel(ProcedureRequestOpeningPhasesConfigInitActionEnum.Update, ProcedureRequestOpeningPhasesConfigPerspectiveEnum.MainPerspective);
            controller.Model.RequestId.Value = 9;
            Assert.That(controller.Add(3, 0), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.EnvelopesList.Value.ChildNodesCount, Is.EqualTo(0));
            Assert.That(controller.Model.PhaseInEdition.Value.Id.Value, Is.EqualTo(3));

            var result = (ContentResult)controller.Confirm("11,12");
            StringAssert.Contains("/Tendering/ProcedureRequestOpeningPhasesConfig/OnEnvelopesSelectedForPhase", result.Content);
            Assert.That(controller.Model.SelectedEnvelopes.Value.Select(id => id.Value), Is.EqualTo(new long?[] { 11, 12 }));
            Assert.That(controller.Model.PhaseInEdition.Value.EnvelopesHelperList.Value.ChildNodesCount, Is.EqualTo(0));

            CreditManagementHelper.SetCreditsRule("BusinessLine.Tendering.AddEnvelopeToPhase.AddEnvelopeToPhaseSupport.Confirm",
                CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);
            Assert.That(controller.Confirm("11"), Is.Not.InstanceOf<ContentResult>());
            Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
        }

        // The envelope choice of an opening phase, confirmed without the configuration's stored model (an expired one), closes the dialog.
        [Test]
        public void TheEnvelopeChoiceOfAPhaseConfirmClosesWithoutTheConfigurationModel()
        {
            HttpStatusCode status;
            string body = WebApplication.Post("Tendering/AddEnvelopeToPhaseSupport/Confirm", "grdEnvelopesListGridSelection=11,12", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
        }

        // The lot edit (the buyer catalogue edit's lot dialog): Create opens its form, and OK with a name and a content type closes it back
        // to its opener; the view perspective shows the lot disabled, without OK.
        [Test]
        public void TheLotEditCreatesALotAndClosesBackToItsOpener()
        {
            HttpStatusCode status;
            string form = WebApplication.Get("Tendering/LotEdit/Create?categorizationSystemUniqueName=CPV", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), form);
            StringAssert.Contains("name=\"txtLotNameTextBoxGen\"", form);
            string key = Regex.Match(form, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            string body = WebApplication.Post("Tendering/LotEdit/SetLotDataAndReturnToCaller", "__ModelKey=" + key + "&txtLotNameTextBoxGen=Lot+1&selLotContentTypeSelect=Product&rdbgLotCategorizationRBGroupP2Gen=true", out status);
            StringAssert.Contains("window.opener", body);

            body = WebApplication.Get("Tendering/LotEdit/View?lotId=5", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"txtLotNameTextBoxGen\" disabled", body);
            StringAssert.DoesNotContain("id=\"btnOKGen\"", body);
        }

        // A lot needs a name and a content type; a lot that defines its own category (UpdateView shows the categorization editor of the
        // lot edit's system, a configuration written here) needs its main category.
        [Test]
        public void TheLotEditRefusesALotWithoutNameOrOwnMainCategory()
        {
            HttpStatusCode status;
            string form = WebApplication.Get("Tendering/LotEdit/Create?categorizationSystemUniqueName=LOTS", out status);
            string key = "__ModelKey=" + Regex.Match(form, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
            string body = WebApplication.Post("Tendering/LotEdit/SetLotDataAndReturnToCaller", key + "&txtLotNameTextBoxGen=&rdbgLotCategorizationRBGroupP2Gen=true", out status);
            StringAssert.Contains("The field txtLotNameTextBoxGen is required.", body);
            StringAssert.DoesNotContain("window.opener", body);

            string file = System.IO.Path.Combine(WebApplication.Root, "009_AlneDexWebPTExternalIntegration", "App_Data", "CategorizationSystems", "tests-lot-categorization.xml");
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(file));
            System.IO.File.WriteAllText(file, "<CategorizationSystemConfig xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"><UniqueName>LOTS</UniqueName><Label><TranslatorKey>L</TranslatorKey><Default>Lot categorization</Default></Label><Items>"
                + "<CategorizationItem xsi:type=\"CategorizationSimpleItem\"><UniqueIdentifier>main</UniqueIdentifier><Label><TranslatorKey>M</TranslatorKey><Default>Main category</Default></Label>"
                + "<MinOccurs>Occurs1</MinOccurs><MaxOccurs>Occurs1</MaxOccurs><CategoryTypeRefDataCode>CPV</CategoryTypeRefDataCode></CategorizationItem></Items></CategorizationSystemConfig>");
            try
            {
                string lot = key + "&txtLotNameTextBoxGen=Lot+1&selLotContentTypeSelect=Product&rdbgLotCategorizationRBGroupP2Gen=false";
                body = WebApplication.Post("Tendering/LotEdit/UpdateView", lot, out status);
                Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
                StringAssert.Contains("id=\"main_0_LabelText\">Main category</label>", body);

                body = WebApplication.Post("Tendering/LotEdit/SetLotDataAndReturnToCaller", lot, out status);
                StringAssert.Contains("- Main category", body);
                StringAssert.DoesNotContain("window.opener", body);
            }
            finally
            {
                System.IO.File.Delete(file);
            }
        }

        // The evaluation sheet management opens on its result grid's columns and its last modified folder; a quick search keeps the
        // words and shows the business-line Tendering service's empty result (the plain stand-in finds no sheet).
        [Test]
        public void TheEvaluationSheetQuickSearchKeepsTheWordsAndListsNoSheet()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/EvaluationSheetManagement/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("grdResultList_thNameCol", body);
            StringAssert.Contains("class=\"Selected\"><a href=\"/Tendering/EvaluationSheetManagement/Folder?folderName=LastModifiedEvaluationSheets", body);

            body = WebApplication.Post("Tendering/EvaluationSheetManagement/QuickSearchAjax", "perspective=Default&allWords2Search=sheet&displayAdvancedParams=false", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("SEARCH RESULTS FOR &#39;sheet&#39;", body);
            StringAssert.DoesNotContain("spnMatchingResultUniqueIdentifier_0", body);
        }

        // Its folders order the search as the screen says: the last modified sheets first, all the sheets in the default order; its
        // advanced search keeps the criteria typed.
        [Test]
        public void TheEvaluationSheetFoldersOrderTheSearchAndTheAdvancedSearchKeepsItsCriteria()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/EvaluationSheetManagement/Index", out status);
            StringAssert.Contains("&amp;OrderParam=&#39;+&#39;LastModifiedEvaluationSheetsFirst&#39;", body);

            body = WebApplication.Get("Tendering/EvaluationSheetManagement/Folder?folderName=AllEvaluationSheets&folderCode=Folder", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("&amp;OrderParam=&#39;+&#39;Default&#39;", body);
            StringAssert.Contains("class=\"Selected\"><a href=\"/Tendering/EvaluationSheetManagement/Folder?folderName=AllEvaluationSheets", body);

            body = WebApplication.Get("Tendering/EvaluationSheetManagement/AdvancedSearchAjax?perspective=Default&name=Sheet1&uniqueIdentifier=ES-1&displayAdvancedParams=true", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("value=\"Sheet1\"", body);
            StringAssert.Contains("value=\"ES-1\"", body);
        }

        // The award management opens on its grid, and its quick search runs the words typed through the business-line Tendering
        // service (the plain stand-in finds no award).
        [Test]
        public void TheAwardQuickSearchKeepsTheWordsAndListsNoAward()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/AwardManagement/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("grdResultList_thBuyerDossierUniqueIdentifierCol", body);

            body = WebApplication.Post("Tendering/AwardManagement/QuickSearchAjax", "perspective=Default&allWords2Search=award&displayAdvancedParams=false", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("SEARCH RESULTS FOR &#39;award&#39;", body);
            StringAssert.DoesNotContain("spnMatchingResultUniqueIdentifier_0", body);
        }

        // Its folders order the search as the screen says: a state's awards by creation date, all of them by id; its advanced search
        // keeps the criteria typed.
        [Test]
        public void TheAwardFoldersOrderTheSearchAndTheAdvancedSearchKeepsItsCriteria()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/AwardManagement/Folder?folderName=DraftAward&folderCode=Folder", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("orderParam=&#39;+&#39;CreationDateTime&#39;", body);
            StringAssert.Contains("class=\"Selected\"><a href=\"/Tendering/AwardManagement/Folder?folderName=DraftAward", body);

            body = WebApplication.Get("Tendering/AwardManagement/Folder?folderName=AllAwards&folderCode=Folder", out status);
            StringAssert.Contains("orderParam=&#39;+&#39;Id&#39;", body);

            body = WebApplication.Get("Tendering/AwardManagement/AdvancedSearchAjax?perspective=Default&uniqueIdentifier=AW-1&buyerDossierUniqueIdentifier=BD-1&displayAdvancedParams=true", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("value=\"AW-1\"", body);
            StringAssert.Contains("value=\"BD-1\"", body);
        }

        // The award bulk action opens on its cancel perspective with its grid; cancelling two selected awards sends them to the
        // business-line Tendering service's AwardBulkCancel (the plain stand-in answers no error) and goes back to the award
        // management with the success message.
        [Test]
        public void TheAwardBulkActionCancelsTheSelectedAwards()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/AwardManagementBulkAction/Cancel?perspective=Cancel", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("grdResultList_thUniqueIdentifierCol", page);
            string key = Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            string done = WebApplication.Post("Tendering/AwardManagementBulkAction/CancelAwards?perspective=Cancel&tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=11%2C12", "__ModelKey=" + key, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), done);
            StringAssert.Contains("/Tendering/AwardManagement/Index?Messages=", done);
            StringAssert.Contains("%7cSuccess", done.Replace("%7C", "%7c"));
        }

        // The scale dialog of the question evaluation configuration works on the configuration's model (its matrix's scales): without
        // it, it closes; on it, Update opens the scale asked for, AddInterval adds an interval with its boundaries and score, editable
        // as the dialog is, and redraws the intervals, and Confirm closes back to the configuration's OnScaleEditionCLosed. Under a
        // credits rule on adding an interval, a company without the credits is refused with the insufficient-credits message and the
        // scale gets no other interval.
        [Test]
        public void TheScaleDialogAddsAnIntervalAndConfirmsToTheConfiguration()
        {
            HttpStatusCode status;
            StringAssert.Contains("window.close()", WebApplication.Get("Tendering/EditAssociatedQuestionScaleSupport/Update?scaleId=5", out status));

            // The redraw encodes its attributes: set the encoder, so that Mono does not read it from a web configuration (see the Q-Z tests).
            System.Web.Util.HttpEncoder.Current = System.Web.Util.HttpEncoder.Default;
            var output = new System.IO.StringWriter();
            var controller = OnScaleOfAConfiguration(new EditAssociatedQuestionScaleSupportController(), output, 5);
            Assert.That(controller.Update(5), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.ScaleInEdition.Value.Id.Value, Is.EqualTo(5));

            Assert.That(controller.AddInterval(), Is.InstanceOf<EmptyResult>());

            var interval = controller.Model.ScaleInEdition.Value.Intervals.Value.ChildNodes.Single().Value;
            Assert.That(interval.RightBoundary.Value, Is.Not.Null);
            Assert.That(interval.MatchingScore.Value.FromValueNumeric.IsEnabled, Is.True);
            StringAssert.Contains("rpteIntervals_trRow1_0", output.ToString());
            var result = (ContentResult)controller.Confirm(new FormCollection());
            StringAssert.Contains("/Tendering/QuestionEvaluationConfig/OnScaleEditionCLosed", result.Content);

            CreditManagementHelper.SetCreditsRule(controller.ScreenCode + ".EditAssociatedQuestionScaleSupport.AddInterval",
                CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);
            Assert.That(controller.AddInterval(), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
            Assert.That(controller.Model.ScaleInEdition.Value.Intervals.Value.ChildNodesCount, Is.EqualTo(1));
        }

        // The scale dialog's choices: on a scale scored as a score evaluation it offers no ideal, referential or numeric boundary and no
        // exact match score; on another scale every boundary type but the numeric one and every score type.
        [Test]
        public void TheScaleDialogOffersTheBoundaryAndScoreTypesOfTheScalesInput()
        {
            var controller = OnScaleOfAConfiguration(new EditAssociatedQuestionScaleSupportController(), null, 5, 6);
            var scales = controller.Model.EvalMatrix.Value.Scales.Value.ChildNodes;
            scales[0].Value.InputType.Value = AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScaleInputTypeDataContract.ScoreEvaluation;
            scales[1].Value.InputType.Value = AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScaleInputTypeDataContract.Numeric;
            foreach (var type in new[] { BoundaryType.Ideal, BoundaryType.Included, BoundaryType.Numeric })
                controller.Model.BoundaryDefinitionTypesOriginal.Value.AddChildNode(new BoundaryDefinitionTypeValueNode(type));
            foreach (var type in new[] { ScoreType.MatchExact, ScoreType.FixedValue })
                controller.Model.ScoreDefinitionTypes.Value.AddChildNode(new ScoreDefinitionTypeValueNode(type));

            controller.Update(5);
            Assert.That(controller.Model.BoundaryDefinitionTypes.Value.ChildNodes.Select(n => n.Value), Is.EqualTo(new BoundaryType?[] { BoundaryType.Included }));
            Assert.That(controller.Model.FilteredScoreDefinitionTypes.Value.ChildNodes.Select(n => n.Value), Is.EqualTo(new ScoreType?[] { ScoreType.FixedValue }));

            controller.Update(6);
            Assert.That(controller.Model.BoundaryDefinitionTypes.Value.ChildNodes.Select(n => n.Value), Is.EqualTo(new BoundaryType?[] { BoundaryType.Ideal, BoundaryType.Included }));
            Assert.That(controller.Model.FilteredScoreDefinitionTypes.Value.ChildNodes.Select(n => n.Value), Is.EqualTo(new ScoreType?[] { ScoreType.MatchExact, ScoreType.FixedValue }));
        }

        // The award edit's notes and non-compliances dialog of a qualification item works on the award edit's model (its screen is out of
        // the build): without it, AddNote closes; on an open award, AddNote opens it on the item with the item's notes and
        // non-compliances and those of its inbox envelope (none from the marketplace Tendering service's plain stand-in), and Confirm
        // refuses a non-compliance of type Other without its text, then one without its justification, with the screen's messages; with
        // both, it goes to the business-line Tendering service, whose plain stand-in adds nothing, and the dialog closes.
        [Test]
        public void TheQualificationItemNotesDialogRefusesANonComplianceWithoutItsTextOrJustification()
        {
            HttpStatusCode status;
            StringAssert.Contains("window.close()", WebApplication.Get("Tendering/AddNoteAndNonComplianceToQualificationItemSupport/AddNote?awardQualificationItemId=3", out status));
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK));

            var controller = InRequest(new AddNoteAndNonComplianceToQualificationItemSupportController(), new NameValueCollection());
            controller.Model = new AwardEditModel(AwardEditInitActionEnum.Create, AwardEditPerspectiveEnum.CreateAward);
            controller.Model.CurrentAward.Value = new AwardModel();
            controller.Model.CurrentAward.Value.BaseState.Value = AlneDex.Services.Marketplace.Contracts.Tendering.AwardStateDataContract.Opened;
            Assert.That(controller.AddNote(3), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.SelectedAwardQualificationItemId.Value, Is.EqualTo(3));
            Assert.That(controller.Model.AllAwardQualificationItemNotes.Value.ChildNodesCount, Is.EqualTo(0));

            var nonCompliance = controller.Model.NonComplianceInEdition.Value;
            nonCompliance.NonComplianceType.Value = AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeNonComplianceTypeDataContract.OtherNonComplianceType;
            Assert.That(controller.Confirm(new FormCollection()), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Has.Member(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.AwardOtherNonComplianceTypeRequired.Value));

            nonCompliance.OtherNonCompliance.Value = "Missing signature";
            Assert.That(controller.Confirm(new FormCollection()), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Has.Member(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.AwardNonComplianceJustificationRequired.Value));

            nonCompliance.Notes.Value = "Not signed by the company's representative";
            var result = (ContentResult)controller.Confirm(new FormCollection());
            StringAssert.Contains("window.close()", result.Content);
        }

        // The award edit's base price row: on a request with a base price, it stays hidden while the service gives no budget settings flag.
        [Test]
        public void TheAwardEditBasePriceRowIsHiddenWithoutTheBudgetSettingsFlag()
        {
            var controller = InRequest(new AwardEditController(), new NameValueCollection());
            controller.Model = new AwardEditModel(AwardEditInitActionEnum.Update, AwardEditPerspectiveEnum.UpdateAward);
            controller.Model.CurrentRequest.Value = new ProcedureRequestModel();
            controller.Model.CurrentRequest.Value.BasePrice.Value = 1000m;
            controller.InitializeObjectOfTheContractTableRow6Element();

            Assert.That(controller.ViewElementInstances["ObjectOfTheContractTableRow6"].IsVisible.Value, Is.False);
        }

        // The award's task alerts dialog (the confirmation of a change of the award's state with the tasks of its team's workflow)
        // works on the award edit's model: without it, it closes; on the award edit's key it opens on the award's workflow tree, and Confirm, with
        // the approval workflow tree's model among the award's (as its include adds it) and on the option of the step that leads to the
        // state asked for, saves the team through the marketplace procedure teams service and closes back to the award edit's
        // call-back with that state. Confirm with no state asked for is a configuration error of the step, and under a credits rule,
        // without the credits, Confirm is refused.
        [Test]
        public void TheAwardTaskAlertsDialogConfirmsTheStateToTheAwardEdit()
        {
            HttpStatusCode status;
            StringAssert.Contains("window.close()", WebApplication.Get("Tendering/AwardTaskAlertsSupport/Index?state=Awarded", out status));
            string key = Regex.Match(WebApplication.Get("Tendering/AwardEdit/View?docUniqueIdentifier=AW-1&pPI=PPI-1", out status), "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
            StringAssert.Contains("id=\"incAwardTreeView\"", WebApplication.Get("Tendering/AwardTaskAlertsSupport/Index?state=Awarded&__ModelKey=" + key, out status));
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK));

            var controller = InRequest(new AwardTaskAlertsSupportController(), new NameValueCollection());
            controller.Model = new AwardEditModel(AwardEditInitActionEnum.Create, AwardEditPerspectiveEnum.CreateAward);
            controller.Model.Team.Value = new AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel();
            controller.Model.CurrentStep.Value = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel();
            var option = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataOptionModel();
            option.NextDocStateName.Value = "Awarded";
            controller.Model.CurrentStep.Value.Options.Value.AddChildNode(new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataOptionModelValueNode(option));
            controller.Model.AwardTaskAlertsCallbackAction.Value = "ChangeDoc";
            Assert.That(controller.Index("Awarded"), Is.InstanceOf<ViewResult>());

            var tree = new ApprovalWorkflowInstanceTreeViewModel();
            tree.Team.Value = controller.Model.Team.Value;
            controller.Model.AddChildModel(tree);
            controller.Model.AwardTreeViewModelKey.Value = tree.ModelKey.Value;
            var error = Assert.Throws<System.Exception>(() => controller.Confirm());
            StringAssert.StartsWith("PPC Configuration Error", error.Message);

            controller.Model.ChangeDocStatePostbackArguments.Value = "Awarded";
            var result = (ContentResult)controller.Confirm();
            StringAssert.Contains("/Tendering/AwardEdit/ChangeDoc", result.Content);
            StringAssert.Contains("State=Awarded", result.Content);
            StringAssert.Contains("window.close()", result.Content);
            Assert.That(controller.Model.TaskOwnersValidation.Value, Is.False);

            CreditManagementHelper.SetCreditsRule("BusinessLine.Tendering.AwardTaskAlerts.AwardTaskAlertsSupport.Confirm",
                CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);
            Assert.That(controller.Confirm(), Is.Not.InstanceOf<ContentResult>());
            Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
        }

        // The objection reply dialog works on the award edit's model (its screen is out of the build): without it, it closes; on it,
        // Create opens a new decision bound to the award and to the objection message asked for, in the decision asked for; the
        // reply is refused with the award edit's message while no recipients are chosen, and, under a credits rule, without the
        // credits, the reply is refused.
        [Test]
        public void TheObjectionReplyDialogRefusesAReplyWithoutRecipients()
        {
            HttpStatusCode status;
            StringAssert.Contains("window.close()", WebApplication.Get("Tendering/AwardObjectionReplySupport/Create?id=5&objectionDecision=Rejected", out status));

            var controller = InRequest(new AwardObjectionReplySupportController(), new NameValueCollection());
            controller.Model = new AwardEditModel(AwardEditInitActionEnum.Create, AwardEditPerspectiveEnum.CreateAward);
            controller.Model.CurrentAward.Value = new AwardModel();
            controller.Model.CurrentAward.Value.Id.Value = 7;
            Assert.That(controller.Create(5, AlneDex.Services.Marketplace.Contracts.Tendering.ObjectionDecisionStateDataContract.Rejected), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.CurrentObjectionDecision.Value.ObjectionMessageId.Value, Is.EqualTo(5));
            Assert.That(controller.Model.CurrentObjectionDecision.Value.AwardObjectionDecisionsId.Value, Is.EqualTo(7));
            Assert.That(controller.Model.CurrentObjectionDecision.Value.State.Value, Is.EqualTo(AlneDex.Services.Marketplace.Contracts.Tendering.ObjectionDecisionStateDataContract.Rejected));

            controller.Model.CurrentObjectionDecision.Value.Reasons.Value = "The objection is not founded.";
            Assert.That(controller.SubmitObjectionReply(new FormCollection()), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Has.Member(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.AwardEditSelectRecipients.Value));

            CreditManagementHelper.SetCreditsRule("BLTEMPLATE.AwardObjectionReplySupport.SubmitObjectionReply",
                CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);
            controller.SubmitObjectionReply(new FormCollection());
            Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
        }

        // The objection reply dialog's attachments grid starts each document's row with its check box, under the check header, before
        // the document's name.
        [Test]
        public void TheObjectionReplyAttachmentsStartEachRowWithItsCheckBox()
        {
            var controller = InRequest(new ObjectionReplyDialog(), new NameValueCollection());
            controller.Model = new AwardEditModel(AwardEditInitActionEnum.Create, AwardEditPerspectiveEnum.CreateAward);
            var document = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel();
            document.Name.Value = "Decision.pdf";
            controller.Model.CurrentObjectionDecisionDocuments.AddValueItem(new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode(document));

            var writer = new System.IO.StringWriter();
            System.Web.Util.HttpEncoder.Current = System.Web.Util.HttpEncoder.Default;
            using (var html = new System.Web.UI.HtmlTextWriter(writer))
                controller.Attachments().Render(html);
            string row = writer.ToString().Substring(writer.ToString().LastIndexOf("<tr"));
            Assert.That(row.IndexOf("GridSelectionCell"), Is.GreaterThan(0).And.LessThan(row.IndexOf("Decision.pdf")), row);
        }

        // The evaluation sheet's task alerts dialog works on the evaluation sheet edit's model: without it, it closes; on the edit's
        // key it opens on the sheet's workflow tree, and Confirm, with the approval workflow tree's model among the sheet's and on the option of the
        // step that leads to the state asked for, saves the team through the marketplace procedure teams service and closes back to the
        // sheet edit's call-back with the state OK. Under a credits rule, without the credits, Confirm is refused.
        [Test]
        public void TheEvaluationSheetTaskAlertsDialogConfirmsToTheEvaluationSheetEdit()
        {
            HttpStatusCode status;
            StringAssert.Contains("window.close()", WebApplication.Post("Tendering/EvaluationSheetEditContinueWithTaskAlertsSupport/Index", "state=Evaluated", out status));
            string key = Regex.Match(WebApplication.Get("Tendering/EvaluationSheetEdit/Update?docUniqueIdentifier=ES-1", out status), "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
            StringAssert.Contains("id=\"incEvaluationSheetTreeView\"", WebApplication.Post("Tendering/EvaluationSheetEditContinueWithTaskAlertsSupport/Index", "state=Evaluated&__ModelKey=" + key, out status));
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK));

            var controller = InRequest(new EvaluationSheetEditContinueWithTaskAlertsSupportController(), new NameValueCollection());
            controller.Model = new EvaluationSheetEditModel(EvaluationSheetEditInitActionEnum.Update, EvaluationSheetEditPerspectiveEnum.UpdateEvaluationSheet);
            controller.Model.Team.Value = new AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel();
            controller.Model.CurrentStep.Value = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel();
            var option = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataOptionModel();
            option.NextDocStateName.Value = "Evaluated";
            controller.Model.CurrentStep.Value.Options.Value.AddChildNode(new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataOptionModelValueNode(option));
            controller.Model.CallbackAction.Value = "ChangeDoc";
            Assert.That(controller.Index("Evaluated"), Is.InstanceOf<ViewResult>());

            var tree = new ApprovalWorkflowInstanceTreeViewModel();
            tree.Team.Value = controller.Model.Team.Value;
            controller.Model.AddChildModel(tree);
            controller.Model.EvaluationSheetTreeViewModelKey.Value = tree.ModelKey.Value;
            controller.Model.ChangeDocStatePostbackArguments.Value = "Evaluated";
            var result = (ContentResult)controller.Confirm();
            StringAssert.Contains("/Tendering/EvaluationSheetEdit/ChangeDoc", result.Content);
            StringAssert.Contains("State=OK", result.Content);
            StringAssert.Contains("window.close()", result.Content);

            CreditManagementHelper.SetCreditsRule("BusinessLine.Tendering.EvaluationSheetEditContinueWithTaskAlerts.EvaluationSheetEditContinueWithTaskAlertsSupport.Confirm",
                CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);
            Assert.That(controller.Confirm(), Is.Not.InstanceOf<ContentResult>());
            Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
        }

        // The evaluation configuration edit of a request (EvaluationConfigEdit: Update?requestId=..), on the procedure profile engine's
        // stand-in: the service host's business-line Tendering stand-in answers a configuration with no item (and no access to the
        // evaluation module), so it opens with no step and the grid of its evaluation items empty.
        [Test]
        public void TheEvaluationConfigEditOpensOnARequestWithNoItems()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/EvaluationConfigEdit/Update?requestId=5", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("rdbgDefineEvaluation", body);
            StringAssert.DoesNotContain("grdGridEvaluationItems_", body);
        }

        // The evaluation system lookup's result rows: each row's span has its own id, with the row's index.
        [Test]
        public void TheEvaluationSystemLookupsRowsHaveTheirOwnIds()
        {
            var controller = InRequest(new EvaluationConfigEditController(), new NameValueCollection());
            controller.Model = new EvaluationConfigEditModel(EvaluationConfigEditInitActionEnum.Update, null);
            var ids = new[] { "Price only", "Price and quality" }.Select((name, row) =>
            {
                var system = new EvaluationSystemSearchQueryResultSetModel();
                system.TemplateName.Value = name;
                return controller.InitializeEvalSystemSelectAutocompleteEvalSystemSelectitemElement(null, new EvaluationSystemSearchQueryResultSetModelValueNode(system), row).Id;
            });
            Assert.That(ids, Is.EqualTo(new[] { "lkpEvalSystemSelect_acplAutocompleteEvalSystemSelect_spnitem_0", "lkpEvalSystemSelect_acplAutocompleteEvalSystemSelect_spnitem_1" }));
        }

        // The edit's check of an item's criteria weights (CheckSum): the weights of the criteria of one level must add up to 100%; a
        // level that does not is refused with the screen's own warning on the item's criteria, naming the level and the sum; with
        // them at 100% the screen says all sums are correct.
        [Test]
        public void TheEvaluationConfigEditRefusesCriteriaWeightsNotAddingUpTo100()
        {
            var controller = InRequest(new EvaluationConfigEditController(), new NameValueCollection());
            controller.Model = new EvaluationConfigEditModel(EvaluationConfigEditInitActionEnum.Update, null);
            var item = new EvaluationConfigItemModel();
            item.Criteria.Value = new NodeBase<EvaluationConfigCriterionModelValueNode>();
            var price = NewCriterion("1.1", 30M);
            var quality = NewCriterion("1.2", 50M);
            item.Criteria.Value.AddChildNode(new EvaluationConfigCriterionModelValueNode(price));
            item.Criteria.Value.AddChildNode(new EvaluationConfigCriterionModelValueNode(quality));
            controller.Model.CurrentEvalItem.Value = item;

            controller.CheckSum(new FormCollection());
            Assert.That(item.Criteria.IsValid, Is.False);
            Assert.That(item.Criteria.ValidationMessages.Select(m => m.Message), Has.Member("The sum of criteria '1','1' is 80% and should be 100%."));

            quality.WeightPercentage.Value = 70M;
            item.Criteria.ValidationMessages.Clear();
            controller.CheckSum(new FormCollection());
            Assert.That(item.Criteria.ValidationMessages, Is.Empty);
            Assert.That(controller.Messages, Has.Member("All weights sums are correct!"));
        }

        private static EvaluationConfigCriterionModel NewCriterion(string level, decimal weight)
        {
            var criterion = new EvaluationConfigCriterionModel();
            criterion.Level.Value = level;
            criterion.Depth.Value = 1;
            criterion.WeightPercentage.Value = weight;
            return criterion;
        }

        // The read-only evaluation configuration of a request (EvaluationConfigView: View?requestId=..): with nothing answered by the
        // business-line Tendering service's plain stand-in, it opens with no evaluation items.
        [Test]
        public void TheEvaluationConfigViewOpensOnARequestWithNoItems()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/EvaluationConfigView/View?requestId=5", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("fdsGeneralSettingsRegion", body);
            StringAssert.DoesNotContain("RepeaterEvaluationItems", body);
        }

        // A variables row's currency box of the evaluation configuration (view and edit) is built while the init answered no current
        // currency: it shows no currency instead of failing the screen.
        [Test]
        public void TheEvaluationConfigCurrencyBoxOfAVariableIsEmptyWithoutACurrency()
        {
            var view = InRequest(new EvaluationConfigViewController(), new NameValueCollection());
            view.Model = new EvaluationConfigViewModel(EvaluationConfigViewInitActionEnum.View, null);
            Assert.That(view.InitializeCurrencyDisplayP3GenElement(null, null, 0, null, 0).Value.Value, Is.Empty);

            var edit = InRequest(new EvaluationConfigEditController(), new NameValueCollection());
            edit.Model = new EvaluationConfigEditModel(EvaluationConfigEditInitActionEnum.Update, null);
            Assert.That(edit.InitializeCurrencyDisplayP3GenElement(null, null, 0).Value.Value, Is.Empty);
        }

        // The negotiation round notice view (NegotiationRoundNoticeView: Index?notice=..): on a notice's id, its view action's credits
        // check passes for the signed-in user and its init loads the notice asked for through the business-line Tendering service (whose
        // stand-in answers the notice with no field filled and no participant): it opens with its tool bar's back link and its details
        // and rules summary showing the notice's unique identifier, and no participant of the round listed.
        [Test]
        public void TheNegotiationRoundNoticeViewOpensOnANoticeWithNoParticipants()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/NegotiationRoundNoticeView/Index?notice=N1", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("frmMainForm_tblContainer_trRow1_tdCell1_tbToolBar_lnkBack", body);
            StringAssert.Contains("sumDetailsAndRules", body);
            StringAssert.IsMatch("id=\"frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAndRules_tblTableDetailsAndRules_trRow5_tdCell2_spnRoundUniqueIdentifier\"[^>]*>N1<", body);
            StringAssert.DoesNotContain("grdParticipantsP2Gen_row_0", body);
        }

        // The tie-breaking rule dialog works on the evaluation configuration edit's model: without it,
        // it closes; on it, Create opens a new rule, Confirm is refused while the rule has no type, while a criterion rule names no
        // criterion and while it has no description; with both, the rule takes the criterion's text, the first level and the
        // configuration item, and the dialog closes calling the configuration edit back.
        [Test]
        public void TheTieBreakingRuleDialogRefusesARuleWithoutTypeOrCriterion()
        {
            HttpStatusCode status;
            StringAssert.Contains("window.close()", WebApplication.Get("Tendering/EditConfigTieBreakingRuleSupport/Create", out status));

            var controller = InRequest(new EditConfigTieBreakingRuleSupportController(), new NameValueCollection());
            controller.Model = new EvaluationConfigEditModel(EvaluationConfigEditInitActionEnum.Update, null);
            var item = new EvaluationConfigItemModel();
            item.Id.Value = 40;
            var criterion = new EvaluationConfigCriterionModel();
            criterion.Id.Value = 7;
            criterion.Descriptor.Value = "Price";
            item.Criteria.Value = new NodeBase<EvaluationConfigCriterionModelValueNode>();
            item.Criteria.Value.AddChildNode(new EvaluationConfigCriterionModelValueNode(criterion));
            controller.Model.CurrentEvalItem.Value = item;

            Assert.That(controller.Create(), Is.InstanceOf<ViewResult>());
            var rule = controller.Model.TieBreakingRuleInEdition.Value;
            Assert.That(controller.Confirm(new FormCollection()), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Has.Count.EqualTo(1));

            rule.RuleType.Value = AlneDex.Services.Marketplace.Contracts.TenderingSupport.TieBreakRuleTypeDataContract.Criterion;
            controller.Messages.Clear();
            Assert.That(controller.Confirm(new FormCollection()), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Has.Count.EqualTo(1));

            rule.CriterionId.Value = 7;
            controller.Messages.Clear();
            Assert.That(controller.Confirm(new FormCollection()), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Has.Count.EqualTo(1));

            rule.Description.Value = "Lowest price first";
            controller.Messages.Clear();
            var result = (ContentResult)controller.Confirm(new FormCollection());
            StringAssert.Contains("/Tendering/EvaluationConfigEdit/OnRuleAdded", result.Content);
            Assert.That(rule.CriteriaDescription.Value, Is.EqualTo("Price"));
            Assert.That(rule.RuleLevel.Value, Is.EqualTo(1));
            Assert.That(rule.EvaluationConfigItemTieBreakingRulesId.Value, Is.EqualTo(40));
        }

        // The item dialog works on the evaluation configuration edit's model: without it, it closes; on
        // it (as the configuration edit holds it after a tie-breaking rule was added: the dialog's validation takes in the rule in
        // edition), Create opens a new item whose name is required: an item without a name is refused and stays in the dialog; with one, it
        // goes to the business-line Tendering service's AddEvaluationConfigItem, whose plain stand-in reports no success, and the dialog
        // stays open with the configuration as it was.
        [Test]
        public void TheEvaluationConfigItemDialogRefusesAnItemWithoutName()
        {
            HttpStatusCode status;
            StringAssert.Contains("window.close()", WebApplication.Get("Tendering/EditEvaluationConfigItemSupport/Create", out status));

            var controller = InRequest(new EditEvaluationConfigItemSupportController(), new NameValueCollection());
            controller.Model = new EvaluationConfigEditModel(EvaluationConfigEditInitActionEnum.Update, null);
            controller.Model.CurrentEval.Value = new EvaluationConfigModel();
            controller.Model.CurrentEval.Value.DefinitionType.Value = AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigDefinitionTypeDataContract.CHARACTERISTIC;
            var rule = new TieBreakingRuleModel();
            rule.RuleType.Value = AlneDex.Services.Marketplace.Contracts.TenderingSupport.TieBreakRuleTypeDataContract.Criterion;
            rule.CriterionId.Value = 7;
            rule.Description.Value = "Lowest price first";
            controller.Model.TieBreakingRuleInEdition.Value = rule;
            Assert.That(controller.Create(), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.EvalItemInEdition.HasValue, Is.True);

            Assert.That(controller.CreateEvaluationItem(new FormCollection()), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.IsValid, Is.False);
            Assert.That(NodeValidation.Messages(controller.Model).Select(m => m.NodeName), Is.EqualTo(new[] { "txtEvalItemInEditionName" }));

            controller.Model.EvalItemInEdition.Value.Name.Value = "Quality";
            controller.Model.IsValid = true;
            Assert.That(controller.CreateEvaluationItem(new FormCollection()), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Model.IsEditingItem.Value, Is.Not.True);
        }

        // The existing phases dialog of an opportunity works on the opportunity work area's model (its screen is out of the build):
        // without it, it closes; on it, it opens on the contract notices of the opportunity's phases, each phase's name translated by
        // its code in the phases catalog (its stored name the default), and choosing one keeps its unique identifier on the model and
        // closes back to the work area's RefreshContractNotice.
        [Test]
        public void TheExistingPhasesDialogHandsTheChosenPhaseToTheWorkArea()
        {
            HttpStatusCode status;
            StringAssert.Contains("window.close()", WebApplication.Get("Tendering/DisplayExistingPhasesSupport/View", out status));

            var controller = InRequest(new DisplayExistingPhasesSupportController(), new NameValueCollection());
            controller.Model = new OpportunityWorkAreaModel(null, null);
            var notice = new AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel();
            notice.PhaseCode.Value = "P2";
            notice.PhaseName.Value = "Second phase";
            var row = new AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModelValueNode(notice);
            controller.Model.ContractNoticesFull.Value.AddChildNode(row);
            controller.Model.CurrentContractNoticeByUniqueIdentifier.Value = "CN-1";
            Assert.That(controller.View(), Is.InstanceOf<ViewResult>());

            var name = controller.InitializeDisplayPhasesPhaseNameElement(null, row, 0).Text as Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper;
            Assert.That(name, Is.Not.Null);
            Assert.That(name.ScreenCode, Is.EqualTo("P2"));
            Assert.That(name.ScopeCode, Is.EqualTo(Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.PhasesCatalog));
            Assert.That(name.Value, Is.EqualTo("Second phase"));

            var result = (ContentResult)controller.RefreshContractNoticeModal("CN-2");
            Assert.That(controller.Model.CurrentContractNoticeByUniqueIdentifier.Value, Is.EqualTo("CN-2"));
            StringAssert.Contains("/Tendering/OpportunityWorkArea/RefreshContractNotice", result.Content);
            StringAssert.Contains("window.close()", result.Content);
        }

        // The existing phases dialog: under a credits rule on choosing a phase, a company without the credits is refused with the
        // insufficient-credits message, the dialog shown again and the work area's contract notice left as it was.
        [Test]
        public void ChoosingAnExistingPhaseUnderACreditsRuleIsRefusedWithoutCredits()
        {
            var controller = InRequest(new DisplayExistingPhasesSupportController(), new NameValueCollection());
            controller.Model = new OpportunityWorkAreaModel(null, null);
            controller.Model.CurrentContractNoticeByUniqueIdentifier.Value = "CN-1";
            const string action = "BusinessLine.Tendering.DisplayExistingPhases.DisplayExistingPhasesSupport.RefreshContractNoticeModal";
            CreditManagementHelper.SetCreditsRule(action, CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);
            try
            {
                Assert.That(controller.RefreshContractNoticeModal("CN-2"), Is.InstanceOf<ViewResult>());
                Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
                Assert.That(controller.Model.CurrentContractNoticeByUniqueIdentifier.Value, Is.EqualTo("CN-1"));
            }
            finally
            {
                CreditManagementHelper.SetCreditsRule(action, 0);
            }
        }

        // The opportunity work area's no-access block, as the work area asks it for an opportunity that costs credits: it opens with
        // the buy button and the credits message naming the credits the opportunity needs, without the upgrade link.
        [Test]
        public void TheOpportunityNoAccessBlockOffersToBuyTheOpportunityForItsCredits()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/OpportunityWorkAreaSpecificAreaGrids/OpportunityDossierNoAccessBlock?opportunityPointPerUse=5", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"divWidgetOpportunityDossierNoAccess\"", body);
            StringAssert.Contains("id=\"btnWidgetNoResultsCreateReplyWidgetOpportunityDossierNoAccess_BuyOpportunity\"", body);
            StringAssert.Contains("To access to this opportunity you will need 5 credits.", body);
            StringAssert.DoesNotContain("id=\"lnkUpgradeServiceButton\"", body);
        }

        // The no-access block of an opportunity that costs no credits per use: no credits message, but the upgrade link and the text
        // asking for access.
        [Test]
        public void TheOpportunityNoAccessBlockWithoutACostOffersTheUpgrade()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/OpportunityWorkAreaSpecificAreaGrids/OpportunityDossierNoAccessBlock?opportunityPointPerUse=0", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"lnkUpgradeServiceButton\"", body);
            StringAssert.Contains("id=\"spnNoAccessContactAdmin2\"", body);
            StringAssert.DoesNotContain("id=\"divWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsMessage\"", body);
        }

        // The no-access block as the work area asks it for an opportunity whose point-per-use the service left unset: it opens with
        // the upgrade route hidden and no credits message, rather than failing on the unset value.
        [Test]
        public void TheOpportunityNoAccessBlockOpensWithoutAPointPerUse()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/OpportunityWorkAreaSpecificAreaGrids/OpportunityDossierNoAccessBlock", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"divWidgetOpportunityDossierNoAccess\"", body);
            StringAssert.DoesNotContain("id=\"divWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsMessage\"", body);
        }

        // The supplier's opportunity dossier workspace's specific area grids: each block's reload link carries a search keyword and
        // name holding '&' and spaces whole, as the block's action reads them back.
        [Test]
        public void TheOpportunityWorkspaceGridsReloadLinksKeepAKeywordWithAnAmpersand()
        {
            // As for the other screens' links: an encoder set keeps Mono from reading the web configuration as this process's.
            System.Web.Util.HttpEncoder.Current = System.Web.Util.HttpEncoder.Default;
            foreach (OpportunityDossierWorkspaceSpecificAreaGridsInitActionEnum block in System.Enum.GetValues(typeof(OpportunityDossierWorkspaceSpecificAreaGridsInitActionEnum)))
            {
                var grids = new OpportunityWorkspaceGrids { Model = new OpportunityDossierWorkspaceSpecificAreaGridsModel(block, OpportunityDossierWorkspaceSpecificAreaGridsPerspectiveEnum.Default) };
                grids.Model.GlobalKeyword.Value = "roads & bridges";
                grids.Model.NameToSearch.Value = "A=B #1";
                var query = HttpUtility.ParseQueryString(grids.Link().Substring(grids.Link().IndexOf('?')));
                Assert.That(query["GlobalKeyword"], Is.EqualTo("roads & bridges"), grids.Link());
                Assert.That(query["NameToSearch"], Is.EqualTo("A=B #1"), grids.Link());
            }
        }

        // The supplier's opportunity dossier workspace's specific area grids, each block as the workspace asks it for a request of a
        // dossier: the host's plain stand-in knows no replies, contracts or e-auction invitations, so each block shows its empty grid
        // (the replies block with its create button and its no-results panel, the contracts and e-auctions blocks with their counts
        // at 0).
        [Test]
        public void TheOpportunityWorkspaceGridsShowTheirEmptyBlocks()
        {
            HttpStatusCode status;
            const string screen = "Tendering/OpportunityDossierWorkspaceSpecificAreaGrids/";
            string replies = WebApplication.Get(screen + "RepliesBlock?selectedRequestUniqueIdentifier=R-1&opportunityDossierUniqueIdentifier=OD-1&pPI=P-1&isCreateReplyActionAvailable=true", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), replies);
            StringAssert.Contains("id=\"btnCreateProcedureReply\"", replies);
            StringAssert.Contains("id=\"divRepliesNoResultsDiv\"", replies);
            StringAssert.IsMatch("id=\"grdReplies\"[^>]*>\\s*<table[^>]*>\\s*</table>", replies);

            string contracts = WebApplication.Get(screen + "SalesContractsBlock?opportunityDossierUniqueIdentifier=OD-1&selectedRequestUniqueIdentifier=R-1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), contracts);
            StringAssert.Contains("Contracts (0)", contracts);

            string auctions = WebApplication.Get(screen + "EAuctionInvitationsBlock?opportunityDossierUniqueIdentifier=OD-1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), auctions);
            StringAssert.Contains("EAuctions (0)", auctions);
        }

        // Creating a reply from the workspace's replies block needs the procedure profile instance of the dossier's request: without
        // one (no stored block model) it is refused with the screen's own message, and no reply is asked of the service.
        [Test]
        public void CreatingAReplyWithoutTheProcedureInstanceIsRefused()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/OpportunityDossierWorkspaceSpecificAreaGrids/CreateReply", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("OpportunityDossierWorkAreaCreateReplyTeamValidation", body);
            StringAssert.DoesNotContain("window.location", body);
        }

        // The cancelation popup of a supplier's opportunity dossier (opened from the dossier management on the contract notice's unique
        // identifier): the business-line Tendering service's init tells whether the supplier may see the contract notice; the host's
        // plain stand-in says not, and the popup closes itself rather than show the cancelation.
        [Test]
        public void TheOpportunityCancelationPopupClosesWithoutAccessToTheNotice()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/OpportunityDossierRequestCancelationPopup/Index?contractNoticeUniqueIdentifier=CN-2026-7", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
            StringAssert.DoesNotContain("id=\"frmMainForm\"", body);
        }

        // On a cancelation the supplier may see, the popup tells by which company the tender was canceled, with the buyer's
        // comments, and its receipt link closes it and sends its opener to the contract notice's view, going back to the opportunity
        // dossier management.
        [Test]
        public void TheOpportunityCancelationPopupShowsTheCancelationAndLeadsToTheNotice()
        {
            var controller = InRequest(new OpportunityDossierRequestCancelationPopupController(), new NameValueCollection());
            controller.Model = new OpportunityDossierRequestCancelationPopupModel(null, null);
            controller.Model.HasAccessToContractNotice.Value = true;
            var reason = controller.Model.CancelationReason.Value = new AlneDex.Mvc.Community.Tendering.Models.GetContractNoticeCancelDataSupplierSideQueryResultSetModel();
            reason.ContractNoticeUniqueIdentifier.Value = "CN-2026-7";
            reason.CancelCompanyName.Value = "City of Porto";
            reason.ExternalComments.Value = "Budget withdrawn";

            controller.InitializeElements();
            var writer = new System.IO.StringWriter();
            System.Web.Util.HttpEncoder.Current = System.Web.Util.HttpEncoder.Default;
            using (var html = new System.Web.UI.HtmlTextWriter(writer))
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)controller.ViewData["frmMainForm"]).Render(html);
            string form = writer.ToString();
            StringAssert.Contains("City of Porto", form);
            StringAssert.Contains("Budget withdrawn", form);
            StringAssert.Contains("id=\"lnkCancelReceiptGen\"", form);

            string script = ((ContentResult)controller.AccessCancelReceipt()).Content;
            StringAssert.Contains("/Tendering/ContractNoticeView/Index?notice=CN-2026-7", script);
            StringAssert.Contains("OpportunityDossierManagement", script);
        }

        // The amortization plan entry dialog of the procedure edit (on its own model, opened with the edit's model key; the edit, which
        // stores its model, is out of the build, and without it the dialog's Create cannot draw its percentage rows): Cancel closes it.
        [Test]
        public void TheAmortizationPlanEditClosesWithoutTheProcedureEditModel()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/AmortizationPlanEdit/Cancel", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
        }

        // The plan's percentages rule, on the procedure edit's model whose request defines a payment plan and advance payments: a new
        // entry (Create, the plan holding none) is its first payment; confirming it at 110% amortization is refused with the screen's
        // amortization total message, and at 0% payment with its payment-above-zero message, the dialog staying each time; at 30%
        // and 40% it is stored and the dialog closes back to its opener. Under a credits rule on Confirm, without the credits, it is
        // refused with the insufficient-credits message.
        [Test]
        public void TheAmortizationPlanEntryIsRefusedOverAHundredPercentOrWithoutPaymentAndNotWithoutCredits()
        {
            var overAHundred = OnAmortizationPlanOfAProcedure(110, 40);
            Assert.That(overAHundred.Model.CurrentAmortizationPlan.Value.PaymentId.Value, Is.EqualTo(1));
            Assert.That(overAHundred.Confirm(new FormCollection()), Is.InstanceOf<EmptyResult>());
            Assert.That(overAHundred.Messages, Has.Member(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.AmortizationPlanTotalValue.Value));
            Assert.That(overAHundred.Model.CurrentAmortizationPlan.Value.AmortizationValue.Value, Is.Null);

            var noPayment = OnAmortizationPlanOfAProcedure(30, 0);
            Assert.That(noPayment.Confirm(new FormCollection()), Is.InstanceOf<EmptyResult>());
            Assert.That(noPayment.Messages, Has.Member(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.PaymentPlanMoreThanZero.Value));
            Assert.That(noPayment.Model.CurrentAmortizationPlan.Value.AmortizationValue.Value, Is.Null);

            var stored = OnAmortizationPlanOfAProcedure(30, 40);
            Assert.That(stored.Confirm(new FormCollection()), Is.InstanceOf<ContentResult>());
            Assert.That(stored.Messages, Is.Empty);
            Assert.That(stored.Model.CurrentAmortizationPlan.Value.AmortizationValue.Value, Is.EqualTo(30));
            Assert.That(stored.Model.CurrentAmortizationPlan.Value.PaymentPlanValue.Value, Is.EqualTo(40));

            var noCredits = OnAmortizationPlanOfAProcedure(30, 40);
            const string Rule = "BusinessLine.Tendering.AmortizationPlanEdit.AmortizationPlanEdit.Confirm";
            CreditManagementHelper.SetCreditsRule(Rule, CreditManagementHelper.CompanyCredits(noCredits.CurrentUserContext.CurrentCompanyCode) + 1);
            try
            {
                Assert.That(noCredits.Confirm(new FormCollection()), Is.InstanceOf<ViewResult>());
                Assert.That(noCredits.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
                Assert.That(noCredits.Model.CurrentAmortizationPlan.Value.AmortizationValue.Value, Is.Null);
            }
            finally
            {
                CreditManagementHelper.SetCreditsRule(Rule, 0);
            }
        }

        // Confirm checks an entry against the plan of its own procedure: a dialog opened meanwhile on another procedure (its plan empty)
        // changes nothing, and a payment kept without an amortization percentage counts as none. On a plan holding a first payment at
        // 80% amortization and a second one without, a third at 30% is refused with the screen's amortization total message.
        [Test]
        public void TheAmortizationPlanEntryIsCheckedAgainstItsOwnProceduresPlan()
        {
            var third = OnAmortizationPlanOfAProcedure(30, 10);
            var settings = third.Model.ChildModels.OfType<ProcedureEditModel>().Single().CurrentRequest.Value.FinancialSettings.Value;
            settings.AmortizationPlan.Value = new NodeBase<AmortizationPlanModelValueNode>();
            foreach (decimal? amortization in new decimal?[] { 80, null })
            {
                var payment = new AmortizationPlanModel();
                payment.PaymentId.Value = settings.AmortizationPlan.Value.ChildNodesCount + 1;
                payment.AmortizationValue.Value = amortization;
                payment.PaymentPlanValue.Value = 40;
                settings.AmortizationPlan.Value.AddChildNode(new AmortizationPlanModelValueNode(payment));
            }
            third.Model.CurrentAmortizationPlan.Value.PaymentId.Value = 3;
            OnAmortizationPlanOfAProcedure(30, 10);

            Assert.That(third.Confirm(new FormCollection()), Is.InstanceOf<EmptyResult>());
            Assert.That(third.Messages, Has.Member(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.AmortizationPlanTotalValue.Value));
            Assert.That(third.Model.CurrentAmortizationPlan.Value.AmortizationValue.Value, Is.Null);
        }

        // The amortization plan dialog in a request, opened (Create) on a new entry, with as a child of its model the procedure edit's
        // model (an update of a procedure) whose request defines a payment plan and advance payments, and the entry's percentages typed.
        // (Its own init transaction, the service's plain stand-in, is skipped; the edit's model is not kept in the application's cache:
        // a model put there keeps Mono from reading the tests' client endpoints after it.)
        private static AmortizationPlanEditController OnAmortizationPlanOfAProcedure(decimal? amortization, decimal? payment)
        {
            // An encoder set keeps Mono from reading the web configuration as this process's (Create builds the dialog's URL).
            System.Web.Util.HttpEncoder.Current = System.Web.Util.HttpEncoder.Default;
            var request = new Mock<HttpRequestBase>();
            request.Setup(r => r.Headers).Returns(new NameValueCollection());
            request.Setup(r => r.Form).Returns(new NameValueCollection());
            request.Setup(r => r.QueryString).Returns(new NameValueCollection());
            var context = new Mock<HttpContextBase>();
            context.Setup(c => c.Request).Returns(request.Object);
            context.Setup(c => c.Cache).Returns(new System.Web.Caching.Cache());
            var controller = new AmortizationPlanEditController();
            controller.ControllerContext = new ControllerContext(context.Object, new RouteData(), controller);

            var procedure = new ProcedureEditModel(ProcedureEditInitActionEnum.Update, ProcedureEditPerspectiveEnum.UpdateProcedure);
            procedure.CurrentRequest.Value = new ProcedureRequestModel();
            var settings = new FinancialSettingsModel();
            settings.DefinePaymentPlan.Value = true;
            settings.AdvancePayments.Value = true;
            procedure.CurrentRequest.Value.FinancialSettings.Value = settings;
            controller.AvoidCallingInitTransaction = true;
            controller.Create("REQ-AP2", procedure.ModelKey.Value);
            controller.Model.AddChildModel(procedure);
            controller.Model.CurrentAmortizationPlan.Value.AmortizationUpdateValue.Value = amortization;
            controller.Model.CurrentAmortizationPlan.Value.PaymentPlanUpdateValue.Value = payment;
            return controller;
        }

        // The invite more suppliers dialog of the procedure edit (on its own model, opened with the edit's model key; the edit, which
        // stores its model, is out of the build): through the web application CancelModal closes it (Index without the edit's model
        // fails: its create-a-company button reads the request's PPI unchecked, as the edit always opens it on its model).
        [Test]
        public void TheInviteMoreSuppliersDialogClosesWithoutTheProcedureEditModel()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/InviteMoreSuppliers/CancelModal", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
        }

        // Its invitation rule, on a request of the procedure edit: once the request's reply date has passed, inviting is refused with
        // the screen's date message; before it, inviting with no company selected is refused with its select-a-supplier message; under
        // a credits rule on AddModal, a company without the credits is refused with the insufficient-credits message. No invitation
        // is counted on the request's invitation in any of them.
        [Test]
        public void InvitingMoreSuppliersIsRefusedPastTheReplyDateOrWithNoSupplierOrWithoutCredits()
        {
            var late = OnInvitationOfARequest(System.DateTime.UtcNow.AddDays(-1));
            Assert.That(late.AddModal(null), Is.InstanceOf<EmptyResult>());
            Assert.That(late.Messages, Has.Member(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.InviteSupplierSupportReceivingRepliesDateIsExceeded.Value));
            Assert.That(late.Model.CurrentInvitation.Value.NumberInvitedCompanies.Value, Is.Null);

            var noneSelected = OnInvitationOfARequest(System.DateTime.UtcNow.AddDays(10));
            Assert.That(noneSelected.AddModal(null), Is.InstanceOf<EmptyResult>());
            Assert.That(noneSelected.Messages, Has.Member(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.InviteSupplierSupportSelectSupplierToInvite.Value));
            Assert.That(noneSelected.Messages, Has.No.Member(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.InviteSupplierSupportReceivingRepliesDateIsExceeded.Value));

            var noCredits = OnInvitationOfARequest(System.DateTime.UtcNow.AddDays(10));
            const string Rule = "BusinessLine.Tendering.InviteMoreSuppliers.InviteMoreSuppliers.AddModal";
            CreditManagementHelper.SetCreditsRule(Rule, CreditManagementHelper.CompanyCredits(noCredits.CurrentUserContext.CurrentCompanyCode) + 1);
            try
            {
                noCredits.AddModal(null);
                Assert.That(noCredits.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
                Assert.That(noCredits.Messages, Has.No.Member(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.InviteSupplierSupportSelectSupplierToInvite.Value));
            }
            finally
            {
                CreditManagementHelper.SetCreditsRule(Rule, 0);
            }
        }

        // An invitation that the service refuses (the business-line Tendering service's plain stand-in reports no success)
        // leaves the invitation's counters as they were, so inviting again does not count the company twice.
        [Test]
        public void ARefusedInvitationLeavesTheInvitedCountersAsTheyWere()
        {
            var controller = OnInvitationOfARequest(System.DateTime.UtcNow.AddDays(10));
            controller.Model.CurrentInvitation.Value.InvitationScope.Value = AlneDex.Services.Marketplace.Contracts.Tendering.InvitationScopeTypeDataContract.DirectSelfOnly;
            // Each invitation is logged (the business log of this test process, hosted here as the events helper's tests do).
            var loggingHost = new System.ServiceModel.ServiceHost(typeof(global::ServiceHost.LoggingServiceStandIn), new System.Uri("http://127.0.0.1:18702/Logging"));
            loggingHost.AddServiceEndpoint(typeof(Fenlalio.CommonLibrary.Services.Contracts.Logging.ILoggingService), new System.ServiceModel.BasicHttpBinding(), string.Empty);
            System.Threading.Tasks.Task.Run(() => loggingHost.Open()).Wait();
            try
            {
                Assert.That(controller.AddModal("C1"), Is.InstanceOf<EmptyResult>());
                Assert.That(controller.AddModal("C1"), Is.InstanceOf<EmptyResult>());
            }
            finally
            {
                loggingHost.Close();
            }

            Assert.That(controller.Model.CurrentInvitation.Value.NumberInvitedCompanies.Value, Is.EqualTo(0));
            Assert.That(controller.Model.CurrentInvitation.Value.NumberDirectInvitedCompanies.Value, Is.EqualTo(0));
        }

        // The dialog in a request, on its model holding a request of the procedure edit whose replies are due at the given date, with
        // its invitation, an empty search form and no result, and no company selected.
        private static InviteMoreSuppliersController OnInvitationOfARequest(System.DateTime repliesDue)
        {
            var controller = InRequest(new InviteMoreSuppliersController(), new NameValueCollection(), new System.IO.StringWriter());
            controller.Model = new InviteMoreSuppliersModel(InviteMoreSuppliersInitActionEnum.Index, null);
            controller.Model.CurrentRequest.Value = new ProcedureRequestModel();
            controller.Model.CurrentRequest.Value.DueDateForReceivingReplies.Value = repliesDue;
            controller.Model.CurrentInvitation.Value = new InvitationConfigModel();
            // As the dialog opens (its Index): an empty search form and no result.
            controller.Model.CompaniesToInviteSearchCriteria.Value = new AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsAfterPublishQueryParametersModel();
            controller.Model.CompaniesToInviteSearchResult.Value = new NodeBase<AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsAfterPublishQueryResultSetModelValueNode>();
            return controller;
        }

        // The active framework agreements dialog works on the procedure edit's stored model (its screen is out of the build): opened in
        // the web application without it, it closes; on it, Index searches the marketplace Tendering service for the online catalogues
        // mapped to the dossier's categories from the first page (the service host keeps no buyer catalogue: none found), and
        // CloseAndContinue closes back to the edit's ChangeBuyerDossierState; under a credits rule on Index, a company without the
        // credits is refused with the insufficient-credits message and no search is made.
        [Test]
        public void TheActiveFrameworkAgreementsDialogSearchesTheDossiersCategoriesCatalogues()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/ActiveFrameworkAgreementsSupport/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);

            var controller = OnFrameworkAgreementsOfAProcedure(new System.IO.StringWriter());
            Assert.That(controller.Index(), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Messages, Is.Empty);
            Assert.That(controller.Model.FoundFrameworkAgreements.Value, Is.Not.Null);
            Assert.That(controller.Model.FoundFrameworkAgreements.Value.ChildNodesCount, Is.EqualTo(0));
            Assert.That(controller.Model.FoundFrameworkAgreementStartIndex.Value, Is.EqualTo(1));
            Assert.That(controller.Model.FoundFrameworkAgreementEndIndex.Value, Is.EqualTo(100));
            StringAssert.Contains("ChangeBuyerDossierState", ((ContentResult)controller.CloseAndContinue()).Content);

            var noCredits = OnFrameworkAgreementsOfAProcedure(new System.IO.StringWriter());
            const string Rule = "BusinessLine.Tendering.ActiveFrameworkAgreements.ActiveFrameworkAgreementsSupport.Index";
            CreditManagementHelper.SetCreditsRule(Rule, CreditManagementHelper.CompanyCredits(noCredits.CurrentUserContext.CurrentCompanyCode) + 1);
            try
            {
                noCredits.Index();
                Assert.That(noCredits.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
                Assert.That(noCredits.Model.FoundFrameworkAgreementStartIndex.HasValue, Is.False);
            }
            finally
            {
                CreditManagementHelper.SetCreditsRule(Rule, 0);
            }
        }

        // Its paging redraws the grid from the catalogues found (a page past them searches for more): each row shows the catalogue's reference and title
        // as the marketplace search answered them.
        [Test]
        public void TheActiveFrameworkAgreementsPagingShowsTheCataloguesFound()
        {
            var output = new System.IO.StringWriter();
            var controller = OnFrameworkAgreementsOfAProcedure(output);
            controller.Model.FoundFrameworkAgreements.Value = TenderingModelsAdapter.Transform(null, new CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogCategoryMappingQueryResultSetDataContract>
            {
                new AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogCategoryMappingQueryResultSetDataContract { CatalogReference = "FA-2026-1", CatalogTitle = "Office supplies" },
                new AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogCategoryMappingQueryResultSetDataContract { CatalogReference = "FA-2026-2", CatalogTitle = "Cleaning services" },
            });

            Assert.That(controller.FoundFrameworkAgreementsGoToPage(1, 100, 1, null), Is.InstanceOf<EmptyResult>());
            string grid = output.ToString();
            StringAssert.Contains("FA-2026-1", grid);
            StringAssert.Contains("Office supplies", grid);
            StringAssert.Contains("Cleaning services", grid);
        }

        // The dialog in a request, on the procedure edit's model (an update of a procedure) with its buyer dossier, no category chosen.
        private static ActiveFrameworkAgreementsSupportController OnFrameworkAgreementsOfAProcedure(System.IO.TextWriter output)
        {
            System.Web.Util.HttpEncoder.Current = System.Web.Util.HttpEncoder.Default;
            var controller = InRequest(new ActiveFrameworkAgreementsSupportController(), new NameValueCollection(), output);
            controller.Model = new ProcedureEditModel(ProcedureEditInitActionEnum.Update, ProcedureEditPerspectiveEnum.UpdateProcedure);
            controller.Model.CurrentDossier.Value = new BuyerDossierModel();
            return controller;
        }

        // The procedure edit's buyer dossier edit dialog works on the edit's stored model (its screen is out of the build): in the web
        // application without it, Cancel closes it. On the model, it opens read-only unless the dossier's step has its Submit action
        // enabled, and either way it marks the post-it in edition and keeps the business operation and its name as they opened.
        [Test]
        public void TheProcedureBuyerDossierEditDialogIsReadOnlyWithoutAnEnabledSubmit()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/EditBuyerDossierForProcedureEditSupport/Cancel", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);

            var noSubmit = OnBuyerDossierOfAProcedure(null);
            noSubmit.OnBeforeInitializeElements();
            Assert.That(noSubmit.Model.IsEnabled, Is.False);

            var submitDisabled = OnBuyerDossierOfAProcedure(false);
            submitDisabled.OnBeforeInitializeElements();
            Assert.That(submitDisabled.Model.IsEnabled, Is.False);

            var editable = OnBuyerDossierOfAProcedure(true);
            editable.OnBeforeInitializeElements();
            Assert.That(editable.Model.IsEnabled, Is.True);
            Assert.That(editable.Model.OnPostItEdition.Value, Is.True);
            Assert.That(editable.Model.BusinessOperationOriginal.Value, Is.EqualTo(3));
            Assert.That(editable.Model.BusinessOperationNameOriginal.Value, Is.EqualTo("Road works"));
        }

        // Closed without saving, the dialog puts back the business operation and its name as they opened (an operation picked in it
        // is dropped), asks the operations service for the operation's team and the marketplace Tendering service for the dossier's
        // requests to move to it (the service host keeps none) and for the dossier's stored name and reference (it keeps no dossier:
        // the names typed stay), ends the post-it edition and closes.
        [Test]
        public void TheProcedureBuyerDossierEditDialogClosedPutsBackTheOperation()
        {
            var controller = OnBuyerDossierOfAProcedure(true);
            controller.OnBeforeInitializeElements();
            controller.Model.CurrentDossier.Value.OperationId.Value = 9;
            controller.Model.BusinessOperationName.Value = "Bridge repair";
            controller.Model.CurrentDossier.Value.Name.Value = "Road works 2027";

            var closed = controller.CloseEdit(new FormCollection()) as ContentResult;
            Assert.That(closed, Is.Not.Null);
            StringAssert.Contains("window.close()", closed.Content);
            Assert.That(controller.Model.CurrentDossier.Value.OperationId.Value, Is.EqualTo(3));
            Assert.That(controller.Model.BusinessOperationName.Value, Is.EqualTo("Road works"));
            Assert.That(controller.Model.CurrentDossier.Value.Name.Value, Is.EqualTo("Road works 2027"));
            Assert.That(controller.Model.OnPostItEdition.Value, Is.False);
        }

        // The dialog in a request, on the procedure edit's model with its buyer dossier (id 5, under business operation 3, "Road
        // works") and the dossier's step, whose Submit action is enabled, disabled or missing (null), no team used.
        private static EditBuyerDossierForProcedureEditSupportController OnBuyerDossierOfAProcedure(bool? submitEnabled)
        {
            System.Web.Util.HttpEncoder.Current = System.Web.Util.HttpEncoder.Default;
            var controller = InRequest(new EditBuyerDossierForProcedureEditSupportController(), new NameValueCollection(), new System.IO.StringWriter());
            controller.Model = new ProcedureEditModel(ProcedureEditInitActionEnum.Update, ProcedureEditPerspectiveEnum.UpdateProcedure);
            controller.Model.CurrentDossier.Value = new BuyerDossierModel();
            controller.Model.CurrentDossier.Value.Id.Value = 5;
            controller.Model.CurrentDossier.Value.UniqueIdentifier.Value = "BD-5";
            controller.Model.CurrentDossier.Value.OperationId.Value = 3;
            controller.Model.BusinessOperationName.Value = "Road works";
            controller.Model.CurrentDossierStep.Value = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel();
            if (submitEnabled.HasValue)
            {
                var submit = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataActionModel();
                submit.Name.Value = "Submit";
                submit.Enabled.Value = submitEnabled;
                controller.Model.CurrentDossierStep.Value.Actions.Value.AddChildNode(new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataActionModelValueNode(submit));
            }
            return controller;
        }

        // The controller in an ajax request, on a question evaluation configuration's model whose matrix holds scales of the given ids.
        private static EditAssociatedQuestionScaleSupportController OnScaleOfAConfiguration(EditAssociatedQuestionScaleSupportController controller, System.IO.TextWriter output, params long[] scaleIds)
        {
            InRequest(controller, new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } }, output);
            controller.Model = new QuestionEvaluationConfigModel(QuestionEvaluationConfigInitActionEnum.Update, null);
            controller.Model.EvalMatrix.Value = new EvaluationMatrixModel();
            foreach (long id in scaleIds)
            {
                var scale = new RelativeEvaluationScaleModel();
                scale.Id.Value = id;
                controller.Model.EvalMatrix.Value.Scales.Value.AddChildNode(new RelativeEvaluationScaleModelValueNode(scale));
            }
            return controller;
        }

        // The controller in a request, on an inbox's model.
        private static T OnInbox<T>(T controller) where T : Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase<ProcedureInboxEditModel>
        {
            InRequest(controller, new NameValueCollection());
            controller.Model = new ProcedureInboxEditModel(null, null);
            return controller;
        }

        // The announcements dialog works on the procedure edit's model (its screen is out of the build): opened in the web application
        // without it, it closes; on it, SelectSingle picks the announcement chosen among the ones found and copies into the request its
        // id, its national official notice number and year (split from its journal number "number/year") and its publication date, and
        // its description as the announcement's name shown; an id not among those found copies nothing but the id; under a credits
        // rule on SelectSingle, a company without the credits is refused with the insufficient-credits message and nothing changes.
        [Test]
        public void TheAnnouncementsDialogCopiesTheChosenAnnouncementIntoTheRequest()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/AnnoucementsSupportViewSupport/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);

            var controller = InRequest(new AnnoucementsSupportViewSupportController(), new NameValueCollection(), new System.IO.StringWriter());
            var model = new ProcedureEditModel(ProcedureEditInitActionEnum.Update, ProcedureEditPerspectiveEnum.UpdateProcedure);
            model.CurrentRequest.Value = new ProcedureRequestModel();
            model.AnnouncementsSearch.Value = TenderingSupportModelsAdapter.Transform(null, new CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.AnnouncementDataContract>
            {
                new AlneDex.Services.Marketplace.Contracts.TenderingSupport.AnnouncementDataContract { Id = 7, Description = "Works", DRcode = "DR7", DRnumber = "123/2019", PublicationDate = new System.DateTime(2019, 3, 4) },
                new AlneDex.Services.Marketplace.Contracts.TenderingSupport.AnnouncementDataContract { Id = 8, Description = "Goods", DRcode = "DR8", DRnumber = "45/2020", PublicationDate = new System.DateTime(2020, 1, 2) },
            });
            controller.Model = model;

            controller.SelectSingle("7");
            Assert.That(model.CurrentRequest.Value.AnnouncementId.Value, Is.EqualTo(7));
            Assert.That(model.SelectedAnnouncementName.Value, Is.EqualTo("Works"));
            Assert.That(model.CurrentRequest.Value.NationalOfficialNoticeNumber.Value, Is.EqualTo("123"));
            Assert.That(model.CurrentRequest.Value.NationalOfficialNoticeYear.Value, Is.EqualTo(2019));
            Assert.That(model.CurrentRequest.Value.NationalOfficialPublishingDate.Value, Is.EqualTo(new System.DateTime(2019, 3, 4)));

            controller.SelectSingle("9");
            Assert.That(model.CurrentRequest.Value.AnnouncementId.Value, Is.EqualTo(9));
            Assert.That(model.SelectedAnnouncementName.Value, Is.EqualTo("Works"));
            Assert.That(model.CurrentRequest.Value.NationalOfficialNoticeYear.Value, Is.EqualTo(2019));

            const string action = "BusinessLine.Tendering.AnnoucementsSupportView.AnnoucementsSupportViewSupport.SelectSingle";
            CreditManagementHelper.SetCreditsRule(action, CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);
            try
            {
                controller.SelectSingle("8");
                Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
                Assert.That(model.CurrentRequest.Value.AnnouncementId.Value, Is.EqualTo(9));
                Assert.That(model.SelectedAnnouncementName.Value, Is.EqualTo("Works"));
            }
            finally
            {
                CreditManagementHelper.SetCreditsRule(action, 0);
            }
        }

        // A dossier whose commercial-agreement flag is still unset (a new one) on the procedure edit and the buyer dossier create and
        // edit: their required rules leave its commercial agreements optional, so the field validates with none chosen.
        [Test]
        public void TheCommercialAgreementsOfADossierWithTheFlagUnsetAreOptional()
        {
            var procedure = new ProcedureEditModel(ProcedureEditInitActionEnum.Update, ProcedureEditPerspectiveEnum.UpdateProcedure);
            var create = new BuyerDossierCreateModel(null, null);
            var edit = new BuyerDossierEditModel(null, null);
            foreach (var dossier in new[] { procedure.CurrentDossier, create.CurrentDossier, edit.CurrentDossier })
                dossier.Value = new BuyerDossierModel();
            procedure.FillRequiredModelAttributes();
            create.FillRequiredModelAttributes();
            edit.FillRequiredModelAttributes();

            foreach (var dossier in new[] { procedure.CurrentDossier, create.CurrentDossier, edit.CurrentDossier })
            {
                Assert.That(dossier.Value.CommercialAgreements.Validate(), Is.True);
                dossier.Value.CommercialAgreement.Value = true;
                Assert.That(dossier.Value.CommercialAgreements.IsRequiredAttribute.Value, Is.True);
            }
        }

        // The opportunity dossier management: it opens on its folders, its quick search asks the business-line Tendering service (the
        // host's plain stand-in finds no dossier: the grid shows its columns and no row), and a folder opens selected.
        [Test]
        public void TheOpportunityDossierManagementSearchesAndOpensItsFolders()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/OpportunityDossierManagement/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("/Tendering/OpportunityDossierManagement/Folder?folderName=ActiveOpportunityDossiers", body);

            body = WebApplication.Get("Tendering/OpportunityDossierManagement/QuickSearchAjax?perspective=Default&allWords2Search=roads&displayAdvancedParams=false", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("grdResultList_thRequestNameCol", body);
            StringAssert.DoesNotContain("grdResultList_tdRequestCanceled_divwarningSpan_0", body);

            body = WebApplication.Get("Tendering/OpportunityDossierManagement/Folder?folderName=DeclinedOpportunityDossiers&folderCode=Folder", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("class=\"Selected\"><a href=\"/Tendering/OpportunityDossierManagement/Folder?folderName=DeclinedOpportunityDossiers", body);
        }

        // The dossier search asks for the texts typed, trimmed, as contained (%..%) only while the advanced criteria are shown, and for
        // the folder's state whatever state the criteria name (the active folder's dossiers are active).
        [Test]
        public void TheOpportunityDossierSearchAsksTheFoldersStateAndTheTextsContainedOnlyWithTheAdvancedCriteria()
        {
            var advanced = DossierQuery(OpportunityDossierManagementPerspectiveEnum.ActiveOpportunityDossiers, true);
            var quick = DossierQuery(OpportunityDossierManagementPerspectiveEnum.ActiveOpportunityDossiers, false);

            Assert.That(advanced.Name, Is.EqualTo("%gravel roads%"));
            Assert.That(advanced.BaseState, Is.EqualTo(AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierStateDataContract.Active));
            Assert.That(quick.Name, Is.Null);
            Assert.That(quick.AllWords2Search, Is.EqualTo("roads"));
        }

        // Under a credits rule the dossiers' quick search is refused with the insufficient-credits message while the company holds fewer
        // credits than it costs.
        [Test]
        public void TheOpportunityDossierQuickSearchUnderACreditsRuleIsRefusedWithoutCredits()
        {
            var controller = InRequest(new OpportunityDossierManagementController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } });
            controller.Model = new OpportunityDossierManagementModel(OpportunityDossierManagementInitActionEnum.Index, OpportunityDossierManagementPerspectiveEnum.Default);
            controller.Model.SearchCriteria.Value = new OpportunityDossierSearchQueryParametersModel();
            string action = controller.ScreenCode + ".OpportunityDossierManagement.QuickSearchAjax";
            CreditManagementHelper.SetCreditsRule(action, CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);
            try
            {
                controller.QuickSearchAjax(OpportunityDossierManagementPerspectiveEnum.Default, "roads", false);
                Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
            }
            finally
            {
                CreditManagementHelper.SetCreditsRule(action, 0);
            }
        }

        // The opportunity dossier management's bulk action: the declining of dossiers opens on its grid, a box to select each dossier
        // (the host's plain stand-in finds none), and declining two selected dossiers answers with the bulk action's own warning (its
        // first commit's code only warns that the decline is not implemented yet).
        [Test]
        public void TheOpportunityDossierBulkDeclineOpensOnItsGridAndTakesTwoSelectedDossiers()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/OpportunityDossierManagementBulkAction/Decline?perspective=Decline", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
            body = WebApplication.Post("Tendering/OpportunityDossierManagementBulkAction/DeclineOpportunityDossiers",
                "__ModelKey=" + key + "&perspective=Decline&tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=11,12", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<li>Decline is not yet implemented.</li>", body);
        }

        private static AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierSearchQueryParametersDataContract DossierQuery(OpportunityDossierManagementPerspectiveEnum folder, bool advanced)
        {
            var model = new OpportunityDossierManagementModel(OpportunityDossierManagementInitActionEnum.Index, folder);
            model.CurrentPerspective = folder;
            model.DisplayAdvancedParams.Value = advanced;
            model.EndIndex.Value = 10;
            model.SearchCriteria.Value = new OpportunityDossierSearchQueryParametersModel();
            model.SearchCriteria.Value.AllWords2Search.Value = " roads ";
            model.SearchCriteria.Value.Name.Value = " gravel roads ";
            model.SearchCriteria.Value.BaseState.Value = AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierStateDataContract.Declined;
            var query = new AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierSearchQueryParametersDataContract();
            new DossierManagement { Model = model }.Fill(query);
            return query;
        }

        // The main form edit of a reply's division (its questionnaire, opened from the reply's inbox): the service host answers the division
        // asked for with a reply whose questionnaire is empty, so the page shows its header, the data sheet manager's questionnaire include
        // (its main form's data sheet, which holds no question: the engine is not rebuilt) and the comments box; Save with no answer posted
        // stores nothing and shows the screen's success message.
        [Test]
        public void TheMainFormEditOpensForUpdateAndSaves()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/MainFormEdit/Update?divisionId=5&parentModelKey=P1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.IsMatch("<div id=\"incQuestionnaire\">\\s*<div id=\"MainFormDataSheet\">\\s*</div>\\s*</div>", body);
            StringAssert.Contains("id=\"txaComments\"", body);
            StringAssert.Contains("id=\"frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnEdit\"", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Post("Tendering/MainFormEdit/Save", "__ModelKey=" + key, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Form: the operation was successful.", body);
        }

        // Under a credits rule on Save, a user whose company holds fewer credits than the save costs is refused with the insufficient-credits
        // message, and nothing is saved (no success message).
        [Test]
        public void TheMainFormEditSaveUnderACreditsRuleIsRefusedWithoutCredits()
        {
            var controller = InRequest(new MainFormEditController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } });
            controller.Model = new MainFormEditModel(MainFormEditInitActionEnum.Update, MainFormEditPerspectiveEnum.Default);
            const string Rule = "BusinessLine.Tendering.MainFormEdit.MainFormEdit.Save";
            CreditManagementHelper.SetCreditsRule(Rule, CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);
            try
            {
                controller.Save(null, null);

                Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
                Assert.That(controller.Messages, Has.None.Contains("successful"));
            }
            finally
            {
                CreditManagementHelper.SetCreditsRule(Rule, 0);
            }
        }

        // The objection reply dialog with its attachments grid built.
        private class ObjectionReplyDialog : AwardObjectionReplySupportController
        {
            public Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid Attachments()
            {
                InitializeAttachmentsGridElement();
                return _grdAttachmentsGrid;
            }
        }

        // The evaluation sheet edit with its change of state run on the request's postback arguments (as ChangeDocState runs it once the
        // sheet is valid).
        private class SheetEdit : EvaluationSheetEditController
        {
            public ActionResult AskForState() => ChangeDocStateInternal(new FormCollection());
        }

        private class DossierManagement : OpportunityDossierManagementController
        {
            public void Fill(AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierSearchQueryParametersDataContract query) => FillQueryParameters(query);
        }

        // The controller in a request with the given headers (and the response's output, when given).
        private static T InRequest<T>(T controller, NameValueCollection headers, System.IO.TextWriter output = null) where T : ControllerBase
        {
            var request = new Mock<HttpRequestBase>();
            request.Setup(r => r.Headers).Returns(headers);
            request.Setup(r => r.Form).Returns(new NameValueCollection());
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

        // The qualified entity dialog of the buyer catalogue edit works on the edit's stored model (its screen is out of the build, so
        // the dialog is driven on the controller: its actions set the model's perspective before their check for a model): it opens on
        // the supplier perspective; adding suppliers is refused without a company chosen, then without a lot, and with both the
        // companies and lots go to the Tendering service and the dialog closes back to the edit's RefreshSuppliersList.
        [Test]
        public void TheQualifiedEntityDialogAddsTheChosenSuppliersToTheCatalog()
        {
            System.Web.Util.HttpEncoder.Current = System.Web.Util.HttpEncoder.Default;
            var output = new System.IO.StringWriter();
            var controller = InRequest(new AddQualifiedEntitySupportController(), new NameValueCollection(), output);
            controller.Model = new BuyerCatalogEditModel(BuyerCatalogEditInitActionEnum.Update, null);
            controller.Model.CurrentCatalog.Value = new BuyerCatalogModel();
            controller.Model.CurrentCatalog.Value.Id.Value = 5;
            controller.Model.CurrentCatalog.Value.Lots.Value = new NodeBase<LotModelValueNode>();
            controller.Model.CompaniesToInviteSearchCriteria.Value = new AlneDex.Mvc.Marketplace.References.Models.CompanyRefSearchQueryQueryParametersModel();
            Assert.That(controller.IndexSupplier(), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.CurrentPerspective_AddQualifiedEntity, Is.EqualTo(BuyerCatalogEditAddQualifiedEntityPerspectiveEnum.QualifiedSupplier));

            Assert.That(controller.AddSuppliers(""), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Has.Member(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.AddQualifiedEntitySupportAtLeastOneCompany.Value));
            StringAssert.Contains("btnAddSupplierConfirmButton", output.ToString());

            Assert.That(controller.AddSuppliers("11,12"), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Has.Member(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.AddQualifiedEntitySupportCreateAtLeastOneLot.Value));

            controller.Model.LotsSelected.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            controller.Model.LotsSelected.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(3));
            var result = (ContentResult)controller.AddSuppliers("11,12");
            StringAssert.Contains("/Tendering/BuyerCatalogEdit/RefreshSuppliersList", result.Content);
            Assert.That(controller.Model.SelectedCompaniesToInvite.Value, Is.Null);
        }

        // The receipt display's digital signature dialog works on the receipt display's model (the receipt display sends a receipt the
        // stand-in holds to the error page, so no stored model): without it, Index closes it; on it, Index opens its form (the main
        // table of the document, signature and certificate field sets) in its view, and Close redisplays it; under a credits rule on
        // downloading the signature, an ajax call from a company without the credits is refused with the insufficient-credits message.
        [Test]
        public void TheDigitalSignatureDialogOpensOnTheReceiptAndDownloadsUnderItsCreditsRule()
        {
            HttpStatusCode status;
            StringAssert.Contains("window.close()", WebApplication.Get("Tendering/DigitalSignatureSupport/Index", out status));

            var controller = InRequest(new DigitalSignatureSupportController(), new NameValueCollection());
            controller.Model = new ReceiptDisplayModel(ReceiptDisplayInitActionEnum.Index, ReceiptDisplayPerspectiveEnum.ReceiptDisplay);
            var opened = (ViewResult)controller.Index();
            var form = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)opened.ViewData["frmDigitalSignatureDetailForm"];
            Assert.That(form.ChildElements.Single().Id, Is.EqualTo("frmDigitalSignatureDetailForm_tblMainTable"));
            Assert.That(new Fenlalio.CommonLibrary.MvcLib.ViewEngine.ClassViewEngine().FindView(controller.ControllerContext, opened.ViewName, null, false).View, Is.Not.Null);

            var closed = InRequest(new DigitalSignatureSupportController(), new NameValueCollection());
            closed.Model = controller.Model;
            Assert.That(closed.DigitalSignatureDetailClose(new FormCollection()), Is.InstanceOf<ViewResult>());

            var refused = InRequest(new DigitalSignatureSupportController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } });
            refused.Model = controller.Model;
            string rule = "BusinessLine.Tendering.DigitalSignature.DigitalSignatureSupport.DownloadSignature";
            CreditManagementHelper.SetCreditsRule(rule, CreditManagementHelper.CompanyCredits(refused.CurrentUserContext.CurrentCompanyCode) + 1);
            try
            {
                Assert.That(refused.DownloadSignature(new FormCollection()), Is.InstanceOf<EmptyResult>());
                Assert.That(refused.Messages, Is.EqualTo(new[] { MVCControllerBase.InsufficientCreditsMessage }));
            }
            finally
            {
                CreditManagementHelper.SetCreditsRule(rule, 0);
            }
        }

        // The request contract documents' template dialog, opened as the screen's template button builds its URL: it offers the
        // templates the office service lists for the company (the plain stand-in lists none) with Confirm and Cancel; confirming with no
        // template keeps it open, Cancel closes it. On a request with its id (the host's stand-in gives the request its identifier only),
        // the chosen template's print fails (the stand-in answers no success and no message) and the dialog stays open.
        [Test]
        public void TheContractDocumentTemplateDialogOffersTheTemplatesAndPrintsTheChosenOne()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/RequestContractDocuments/Index?procedureRequestUID=R1", out status);
            StringAssert.Contains("/Tendering/GenerateContractDocFromTemplateSupport/Create", body);
            string key = Regex.Match(body, "__ModelKey\" value=\"(\\w+)").Groups[1].Value;
            body = WebApplication.Get("Tendering/GenerateContractDocFromTemplateSupport/Create?__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<select name=\"selSelectedPrintTemplateId\"", body);
            StringAssert.Contains("id=\"btnConfirmGen\"", body);
            body = WebApplication.Post("Tendering/GenerateContractDocFromTemplateSupport/Create", "__ModelKey=" + key + "&selSelectedPrintTemplateId=", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK));
            Assert.That(body, Is.Empty);
            StringAssert.Contains("window.close()", WebApplication.Get("Tendering/GenerateContractDocFromTemplateSupport/Cancel?__ModelKey=" + key, out status));

            var controller = InRequest(new GenerateContractDocFromTemplateSupportController(), new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } });
            controller.Model = new RequestContractDocumentsModel(RequestContractDocumentsInitActionEnum.Index, RequestContractDocumentsPerspectiveEnum.Update);
            controller.Model.CurrentRequest.Value = new ProcedureRequestModel();
            controller.Model.CurrentRequest.Value.Id.Value = 7;
            controller.Model.CurrentRequest.Value.UniqueIdentifier.Value = "R1";
            controller.Model.SelectedPrintTemplateId.Value = 5;
            Assert.That(controller.Create(new FormCollection()), Is.InstanceOf<EmptyResult>());
        }

        // The lot requirements dialog of the buyer catalogue edit: without the edit's stored model it closes; on it, it opens, and
        // cancelling closes it.
        [Test]
        public void TheLotRequirementsDialogOpensOnTheCatalogAndCancelCloses()
        {
            HttpStatusCode status;
            StringAssert.Contains("window.close()", WebApplication.Get("Tendering/LotRequirementsQuestionSupport/Index", out status));

            var controller = InRequest(new LotRequirementsQuestionSupportController(), new NameValueCollection());
            controller.Model = new BuyerCatalogEditModel(BuyerCatalogEditInitActionEnum.Update, null);
            Assert.That(controller.Index("pim-1"), Is.InstanceOf<ViewResult>());
            StringAssert.Contains("window.close()", ((ContentResult)controller.CancelRequirement()).Content);
        }

        // The opportunity work area, opened on a dossier as its links build the URL: the service's init answers the dossier (its
        // identifier only), so the work area shows its main information and its timeline, with no widget.
        [Test]
        public void TheOpportunityWorkAreaOpensOnADossier()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/OpportunityWorkArea/Index?DocUniqueIdentifier=od-1", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"tmlHorizontalTimeline\"", body);
            StringAssert.Contains("id=\"divDossierMainInformationParentContainer\"", body);
        }

        // The opportunity dossier work area, opened on a dossier as its Index takes it: the service's init answers the dossier (its
        // identifier only) with no access to its contract notice, so the work area shows its main information and asks to buy the
        // access; on the stored model, showing interest opens the interest popup calling the work area back, and creating a reply is
        // refused by its authorization rule.
        [Test]
        public void TheOpportunityDossierWorkAreaOpensOnADossierAndOpensTheInterestPopup()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/OpportunityDossierWorkArea/Index?docUniqueIdentifier=OD-1", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"trMainInfoArea_tdCellMainInfo_sumMainInfo\"", body);
            StringAssert.IsMatch("id=\"trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow1_tdCell2_spnUniqueIdentifier\"[^>]*>OD-1<", body);
            StringAssert.Contains("id=\"btnBuyAccessToContractNoticeGen\"", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Get("Tendering/OpportunityDossierWorkArea/OpenShowRequestInterestPopUp?__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("/Tendering/ShowRequestInterest/ShowInterest", body);
            StringAssert.Contains("HandleShowInterestCallback", body);

            WebApplication.Get("Tendering/OpportunityDossierWorkArea/CreateReply?__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.Forbidden));
        }

        // The opportunity dossier work area's request status and option buttons, built on a model holding no contract notice and no
        // step: the status span is keyed on its screen alone and the buttons get no rows, instead of the build failing.
        [Test]
        public void TheOpportunityDossierWorkAreaBuildsItsStatusAndButtonsWithoutANoticeOrAStep()
        {
            var controller = InRequest(new OpportunityDossierWorkAreaController(), new NameValueCollection());
            controller.Model = new OpportunityDossierWorkAreaModel(OpportunityDossierWorkAreaInitActionEnum.Index, OpportunityDossierWorkAreaPerspectiveEnum.Default);

            Assert.DoesNotThrow(() => controller.InitializeMainInfoAreaCellMainInfoMainInfoDetailRow81Row81Cell2RequestStatusElement());
            Assert.DoesNotThrow(() => controller.InitializeButtonsOptionsElement());
        }

        // The supplier's opportunity dossier workspace: it opens on its search (simple and advanced), its filters and orderings and
        // the dossiers the marketplace Tendering service's search finds (the plain stand-in finds none), with no dossier selected.
        [Test]
        public void TheOpportunityDossierWorkspaceOpensWithNoDossierSelected()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/OpportunityDossierWorkspace/Index", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"txtSimpleSearchInput\"", body);
            StringAssert.Contains("id=\"fltOpportunityDossierListFT\"", body);
            StringAssert.Contains("id=\"divOpportunityDossierNothingSelected\"", body);
        }

        // The workspace's detail of a dossier on a contract notice: the business-line Tendering service's init answers the dossier
        // (active) without access to the notice, so the detail shows the dossier's state and hides the buyer's name ("N/A": the
        // company's access list, asked of the same service, holds no notice).
        [Test]
        public void TheOpportunityDossierWorkspaceDetailHidesTheBuyerWithoutAccessToTheNotice()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/OpportunityDossierWorkspaceDetail/Index?opportunityDossierUniqueIdentifier=OD-1&contractNoticeUniqueIdentifier=CN-1", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"divCommonAreaTop\"", body);
            StringAssert.Contains("OpportunityDossierState_Active", body);
            StringAssert.IsMatch("id=\"spnBuyerCompanyNameValue\"[^>]*>N/A<", body);
        }

        // The buyer work area's dossier edit dialog works on the work area's stored model (the work area is out of the build): in the
        // web application without it, Save closes it. On the model, it opens read-only unless the dossier's step has its Save action
        // enabled.
        [Test]
        public void TheWorkAreaBuyerDossierEditDialogIsReadOnlyWithoutAnEnabledSave()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/EditBuyerDossierForWorkAreaSupport/Save", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);

            var noSave = OnBuyerDossierOfAWorkArea(null);
            noSave.OnBeforeInitializeElements();
            Assert.That(noSave.Model.IsEnabled, Is.False);

            var saveDisabled = OnBuyerDossierOfAWorkArea(false);
            saveDisabled.OnBeforeInitializeElements();
            Assert.That(saveDisabled.Model.IsEnabled, Is.False);

            var editable = OnBuyerDossierOfAWorkArea(true);
            editable.OnBeforeInitializeElements();
            Assert.That(editable.Model.IsEnabled, Is.True);
        }

        // The dialog in a request, on the buyer work area's model with its buyer dossier and the dossier's step, whose Save action is
        // enabled, disabled or missing (null).
        private static EditBuyerDossierForWorkAreaSupportController OnBuyerDossierOfAWorkArea(bool? saveEnabled)
        {
            System.Web.Util.HttpEncoder.Current = System.Web.Util.HttpEncoder.Default;
            var controller = InRequest(new EditBuyerDossierForWorkAreaSupportController(), new NameValueCollection(), new System.IO.StringWriter());
            controller.Model = new BuyerWorkAreaModel(BuyerWorkAreaInitActionEnum.Index, BuyerWorkAreaPerspectiveEnum.Buyer);
            controller.Model.CurrentDossier.Value = new BuyerDossierModel();
            controller.Model.CurrentDossier.Value.UniqueIdentifier.Value = "BD-5";
            controller.Model.CurrentStep.Value = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel();
            if (saveEnabled.HasValue)
            {
                var save = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataActionModel();
                save.Name.Value = "Save";
                save.Enabled.Value = saveEnabled;
                controller.Model.CurrentStep.Value.Actions.Value.AddChildNode(new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataActionModelValueNode(save));
            }
            return controller;
        }

        // The buyer dossier work area's dossier edit dialog opens on the work area's stored model, as the work area's "View/Edit
        // Dossier" link builds its URL (the work area's model key): the work area is out of the build, so no model is stored under
        // that key and the dialog closes itself.
        [Test]
        public void TheBuyerDossierWorkAreaDossierEditDialogClosesWithoutTheWorkAreaModel()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/EditBuyerDossierSupport/View?__ModelKey=0123456789abcdef", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
        }

        // The identifiers summary widget opens on a document's unique identifier and the contract notice view flag, as the screens
        // that include it call its View: a supplier evaluation questionnaire saved through its edit is a document the business-line
        // Tendering service's stand-in keeps, so the widget shows its identifier and its serial number; for an identifier the stand-in
        // does not keep the identifier is empty and the serial number not shown.
        [Test]
        public void TheIdentifiersSummaryWidgetShowsTheSerialNumberAndIdentifierOfAKeptDocument()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/SupplierEvaluationQuestEdit/Create", out status);
            string key = Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
            string saved = WebApplication.Post("Tendering/SupplierEvaluationQuestEdit/Save", "__ModelKey=" + key + "&txtReferenceGen=Q-ISW&rdbgSupplierEvaluationQuestLocation=Marketplace", out status);
            var document = Regex.Match(saved, "docUniqueIdentifier=SEQ-([0-9]+)");
            Assert.That(document.Success, saved);

            string body = WebApplication.Get("Tendering/IdentifiersSummaryWidget/View?documentUniqueIdentifier=SEQ-" + document.Groups[1].Value + "&contractNoticeView=false", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains(">SEQ-" + document.Groups[1].Value + "<", body);
            StringAssert.IsMatch("spnSerialNumberField\"[^>]*>" + document.Groups[1].Value + "<", body);

            string unknown = WebApplication.Get("Tendering/IdentifiersSummaryWidget/View?documentUniqueIdentifier=SEQ-UNKNOWN&contractNoticeView=false", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), unknown);
            StringAssert.Contains("spnUniqueIdentifierField\" class=\"Field\"></span>", unknown);
            StringAssert.DoesNotContain("SummaryInfo_divSerialNumber", unknown);
        }

        // The full timeline popup opens as the work areas' "see complete" link opens it, on the dossier's unique identifier and the
        // side, and shows the timeline's container; its model is the dossier of the side asked for, as the business-line Tendering
        // service's init answers it (the host's stand-in: the dossier asked for, its identifier only).
        [Test]
        public void TheFullTimelineOpensOnTheDossierOfTheSideAskedFor()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/FullTimeline/Index?docUniqueIdentifier=OD-2026-5&isBuyerSide=false", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"divFullTimelineContainer\"", body);

            var controller = InRequest(new FullTimelineController(), new NameValueCollection());
            controller.Index("BD-2026-9", true);
            Assert.That(controller.Model.CurrentBuyerDossier.Value.UniqueIdentifier.Value, Is.EqualTo("BD-2026-9"));
            Assert.That(controller.Model.CurrentOpportunityDossier.Value, Is.Null);
            Assert.That(controller.Model.IsBuyerSide.Value, Is.True);
            Assert.That(controller.Model.DocumentUniqueIdentifier.Value, Is.EqualTo("BD-2026-9"));
        }

        // The award's map view dialog works on the award edit's model (its screen is out of the build): without it, it closes; on it,
        // opened as the award's lot row opens it (Index with the lot's identifier), it takes the analysis that the business-line
        // Tendering service keeps for the award's lot (no supplier's items from its stand-in), CalculateAnalysisInformation answers the
        // page again, and Save Map View closes it and has the award edit import the analysis and lot chosen.
        [Test]
        public void TheAwardMapViewDialogHandsTheLotsAnalysisToTheAwardEdit()
        {
            HttpStatusCode status;
            StringAssert.Contains("window.close()", WebApplication.Get("Tendering/MapViewSupport/Index?lotIdentifier=LOT-1", out status));

            var controller = InRequest(new MapViewSupportController(), new NameValueCollection());
            controller.Model = new AwardEditModel(AwardEditInitActionEnum.Update, AwardEditPerspectiveEnum.UpdateAward);
            controller.Model.CurrentAward.Value = new AwardModel();
            controller.Model.CurrentAward.Value.Id.Value = 11;
            Assert.That(controller.Index("LOT-1", null), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.CurrentAnalysis.Value.LotIdentifier.Value, Is.EqualTo("LOT-1"));
            Assert.That(controller.Model.AvailableSupplierItemsBySupplier.Value.ChildNodesCount, Is.EqualTo(0));

            Assert.That(controller.CalculateAnalysisInformation("[]", "[]"), Is.InstanceOf<ViewResult>());
            var result = (ContentResult)controller.SaveMapView();
            StringAssert.Contains("/Tendering/AwardEdit/ImportSelectionFromMapView", result.Content);
            StringAssert.Contains("ComparativeAnalysisId", result.Content);
            StringAssert.Contains("LOT-1", result.Content);
            StringAssert.Contains("window.close()", result.Content);
        }

        // The award's comparative evaluation dialog works on the award edit's model (its screen is out of the build): without it, it
        // closes; on it, opened as the award's lot row opens it (Index with the lot's identifier), it selects the lot and drops the grid
        // kept for an earlier lot, and its include builds the comparative evaluation grid anew on the lot and the award's evaluation
        // sheet (the grid's init through the business-line Tendering service, whose plain stand-in answers no evaluation), keeps the
        // grid's model key on the award edit's model and shows the grid's evaluation tree area with the evaluation's flat tree.
        [Test]
        public void TheComparativeEvaluationDialogShowsTheGridOfTheLotChosen()
        {
            HttpStatusCode status;
            StringAssert.Contains("window.close()", WebApplication.Get("Tendering/EvaluationResumeSupport/Index?lotIdentifier=LOT-1", out status));

            var controller = InRequest(new EvaluationResumeSupportController(), new NameValueCollection());
            controller.Model = new AwardEditModel(AwardEditInitActionEnum.Update, AwardEditPerspectiveEnum.UpdateAward);
            controller.Model.CurrentAward.Value = new AwardModel();
            controller.Model.CurrentAward.Value.EvaluationSheetUniqueIdentifier.Value = "ES-1";
            controller.Model.ComparativeEvaluationTreeSVModelKey.Value = "earlier-lot-grid";
            var result = (ViewResult)controller.Index("LOT-1");
            Assert.That(controller.Model.SelectedLotUniqueIdentifier.Value, Is.EqualTo("LOT-1"));
            Assert.That(controller.Model.ComparativeEvaluationTreeSVModelKey.Value, Is.Null);

            var include = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<ComparativeEvaluationGridController, ComparativeEvaluationGridModel, AwardEditModel>)
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)result.ViewData["frmMainForm"]).ChildElements[0];
            include.ModelCreator.LoadModel(include);
            var grid = include.IncludedController;
            Assert.That(grid.Model.LotUniqueIdentifier.Value, Is.EqualTo("LOT-1"));
            Assert.That(grid.Model.EvaluationSheetUniqueIdentifier.Value, Is.EqualTo("ES-1"));
            Assert.That(grid.Model.Evaluations.Value.ChildNodesCount, Is.EqualTo(0));
            Assert.That(controller.Model.ComparativeEvaluationTreeSVModelKey.Value, Is.EqualTo(grid.Model.ModelKey.Value));
            Assert.That(grid.ViewElementInstances.ContainsKey("EvaluationTreeArea"));
            System.Web.Util.HttpEncoder.Current = System.Web.Util.HttpEncoder.Default;
            var output = new System.IO.StringWriter();
            include.Render(new System.Web.UI.HtmlTextWriter(output));
            StringAssert.Contains("<div id=\"divEvaluationTreeArea\">", output.ToString());
            StringAssert.Contains("<div id=\"fltEvaluationTree\">", output.ToString());
        }

        // The negotiation reply edit, opened on a reply as its links build the URL: the business-line Tendering service's init answers
        // the reply asked for (its identifier only) and a step of no region, so the edit shows the reply's identifier in its general
        // information, with its three steps; its save and submit are refused by their authorization rules, the step offering neither.
        [Test]
        public void TheNegotiationReplyEditOpensOnTheReplyAndRefusesSaveAndSubmitWithoutTheStepsActions()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/NegotiationReplyEdit/Update?docUniqueIdentifier=NR-1", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.IsMatch("id=\"fdsNegotiationInfoP2Gen_tblNegotiationInfo_trRow1_tdCell2_spnReplyUniqueIdentifier\"[^>]*>NR-1<", body);
            StringAssert.Contains("id=\"stpmStepManager_stpQuestionnaireStep\"", body);
            StringAssert.Contains("id=\"stpmStepManager_stpEnvelopes\"", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            WebApplication.Post("Tendering/NegotiationReplyEdit/Save", "__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.Forbidden));
            WebApplication.Get("Tendering/NegotiationReplyEdit/SubmitReply?__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.Forbidden));
        }

        // The negotiation reply edit's tool bars on a locked questionnaire before the envelopes' encryption has answered: its encrypt &
        // submit buttons and its edit button stay hidden instead of failing the tool bars.
        [Test]
        public void TheNegotiationReplyEditHidesEncryptAndEditUntilTheEncryptionAnswers()
        {
            var controller = InRequest(new NegotiationReplyEditController(), new NameValueCollection());
            controller.Model = new NegotiationReplyEditModel(NegotiationReplyEditInitActionEnum.Update, NegotiationReplyEditPerspectiveEnum.UpdateReply);
            controller.Model.CurrentNegotiationReply.Value = new NegotiationReplyModel();
            controller.Model.CurrentNegotiationReply.Value.NegotiationData.Value.QuestionnaireLocked.Value = true;

            controller.InitializeToolBarPlaceHolderEncryptSubmitElement();
            controller.InitializeEncryptSubmitElement();
            controller.InitializeEditReplyElement();
            Assert.That(controller.ViewElementInstances["ToolBarPlaceHolderEncryptSubmit"].IsVisible.Value, Is.False);
            Assert.That(controller.ViewElementInstances["EncryptSubmit"].IsVisible.Value, Is.False);
            Assert.That(controller.ViewElementInstances["EditReply"].IsVisible.Value, Is.False);
        }

        [Test]
        public void TheNegotiationRequestEditOpensOnTheRequestAndRefusesSaveWithoutTheStepsActions()
        {
            HttpStatusCode status;
            string body = WebApplication.Post("Tendering/NegotiationRequestEdit/Update", "docUniqueIdentifier=NQ-1", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.IsMatch("id=\"tblTableRequestSummary_trRow1_tdCell2_spnNegotiationRequestUniqueIdentifier\"[^>]*>NQ-1<", body);
            StringAssert.Contains("id=\"stpmStepManager_stpParticipants\"", body);
            StringAssert.Contains("id=\"stpmStepManager_stpQuestionnaireStep\"", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            WebApplication.Post("Tendering/NegotiationRequestEdit/Save", "__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.Forbidden));
        }

        // The invitation configuration edit: it opens on the request in edition's configuration (no company invited: the empty
        // suppliers grid), a notification sender chosen shows the sender's address row, and removing with no company selected is
        // refused with the screen's message.
        [Test]
        public void TheInvitationConfigurationEditOpensOnTheConfigurationAndRefusesRemovingNoCompany()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/InvitationConfigurationEdit/Index", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"frmInvitationConfiguration\"", body);
            StringAssert.Contains("id=\"grdInvitations_thCompanyBusinessCardColumn\">Supplier (0)<", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Get("Tendering/InvitationConfigurationEdit/NotificationSenderTypeSelected?__ModelKey=" + key + "&notificationSenderType=OtherNotification", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"selNotificationSenderEmail\"", body);

            body = WebApplication.Post("Tendering/InvitationConfigurationEdit/RemoveInvitedParties", "__ModelKey=" + key + "&grdInvitationsSelection=", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("InvitationConfigurationSelectSupplierToRemove", body);
        }

        // The evaluation sheet edit, opened as its openers' links build the URL: the business-line Tendering service's init answers the
        // sheet asked for (its identifier only, no item) and a step of no region, so the edit shows the sheet's identifier with no tab;
        // its view hides the update, and its save is refused by its authorization rule, the step offering no save. A change of state
        // needs the sheet's reference (required by the edit's model): without it, the edit answers the required field's message.
        [Test]
        public void TheEvaluationSheetEditOpensOnTheSheetAndRefusesSaveWithoutTheStepsAction()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/EvaluationSheetEdit/Update?docUniqueIdentifier=ES-1", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("ES-1", body);
            StringAssert.Contains("id=\"txtCurrentSheetName\"", body);
            StringAssert.DoesNotContain("SheetItemTabLabel", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            WebApplication.Post("Tendering/EvaluationSheetEdit/Save", "__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.Forbidden));
            body = WebApplication.Post("Tendering/EvaluationSheetEdit/ChangeDocState", "__ModelKey=" + key + "&Post_Back_Arguments_Hidden=Approved", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("The field txtReference is required.", body);

            body = WebApplication.Get("Tendering/EvaluationSheetEdit/View?docUniqueIdentifier=ES-1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.DoesNotContain("id=\"tbToolBarPlaceHolder_btnUpdateButton\"", body);

            body = WebApplication.Get("Tendering/EvaluationSheetEdit/Create?pPI=PPI-1&docUniqueName=EvaluationSheet&requestUniqueName=RQ-1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"txtCurrentSheetName\"", body);
        }

        // The evaluation sheet edit's approval (its change of state to Approved) needs a comparative evaluation selected for the award in
        // each phase of each of the sheet's items: with one phase whose one comparative evaluation is not selected, it is refused with
        // the screen's message and the sheet keeps its state; once it is selected, the approval goes on to the step's option, whose
        // redefined workflow opens the task alerts dialog.
        [Test]
        public void TheEvaluationSheetApprovalNeedsAComparativeEvaluationSelectedInEachPhase()
        {
            System.Web.Util.HttpEncoder.Current = System.Web.Util.HttpEncoder.Default;
            var output = new System.IO.StringWriter();
            var controller = InRequest(new SheetEdit(), new NameValueCollection(), output);
            Mock.Get(controller.HttpContext.Request).Setup(r => r["Post_Back_Arguments_Hidden"]).Returns("Approved");
            controller.Model = new EvaluationSheetEditModel(EvaluationSheetEditInitActionEnum.Update, EvaluationSheetEditPerspectiveEnum.UpdateEvaluationSheet);
            controller.Model.CurrentSheet.Value = new EvaluationSheetModel();
            controller.Model.CurrentSheet.Value.State.Value = "Evaluated";
            var evaluation = new ComparativeEvaluationSimpleDataModel();
            evaluation.SelectedToAward.Value = false;
            var phase = new EvaluationSheetPhaseModel();
            phase.SimpleData.Value.AddChildNode(new ComparativeEvaluationSimpleDataModelValueNode(evaluation));
            var item = new EvaluationSheetItemModel();
            item.Phases.Value.AddChildNode(new EvaluationSheetPhaseModelValueNode(phase));
            controller.Model.CurrentSheet.Value.Items.Value.AddChildNode(new EvaluationSheetItemModelValueNode(item));

            Assert.That(controller.AskForState(), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Has.Member(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.EvaluationSheetAtLeastOneComparativeEvaluationIsRequiredToBeSelectedForAward.Value));
            Assert.That(controller.Model.CurrentSheet.Value.State.Value, Is.EqualTo("Evaluated"));

            evaluation.SelectedToAward.Value = true;
            controller.Messages.Clear();
            var hook = new AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModel();
            hook.WorkflowName.Value = "SheetApproval";
            var option = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataOptionModel();
            option.NextDocStateName.Value = "Approved";
            option.WorkflowHook.Value = hook;
            controller.Model.CurrentStep.Value = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel();
            controller.Model.CurrentStep.Value.Options.Value.AddChildNode(new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataOptionModelValueNode(option));
            var teamHook = new AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModel();
            teamHook.ProcedureHookName.Value = "SheetApproval";
            teamHook.RedefinedWorkflow.Value = new AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowModel();
            teamHook.RedefinedWorkflow.Value.UniqueIdentifier.Value = "AW-7";
            controller.Model.Team.Value = new AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel();
            controller.Model.Team.Value.ApprovalWorkflowHooks.Value.AddChildNode(new AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModelValueNode(teamHook));

            Assert.That(controller.AskForState(), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Is.Empty);
            Assert.That(controller.Model.ApprovalWorkflowUniqueIdentifier.Value, Is.EqualTo("AW-7"));
            StringAssert.Contains("EvaluationSheetEditContinueWithTaskAlertsSupport", output.ToString());
        }

        // The evaluation sheet edit's award selection on a sheet of two items: each item's phase has its own radio group, so selecting
        // an evaluation of one item leaves the other item's selection as it is.
        [Test]
        public void TheEvaluationSheetEditGroupsTheAwardSelectionByItemAndPhase()
        {
            var controller = InRequest(new EvaluationSheetEditController(), new NameValueCollection());
            controller.Model = new EvaluationSheetEditModel(EvaluationSheetEditInitActionEnum.Update, EvaluationSheetEditPerspectiveEnum.UpdateEvaluationSheet);
            controller.Model.CurrentSheet.Value = new EvaluationSheetModel();
            var evaluation = new ComparativeEvaluationSimpleDataModelValueNode(new ComparativeEvaluationSimpleDataModel());
            var phase = new EvaluationSheetPhaseModelValueNode(new EvaluationSheetPhaseModel());

            var first = controller.InitializeEvaluationsGridColumnSelectSelectElement(null, evaluation, 0, phase, 0, new EvaluationSheetItemModelValueNode(new EvaluationSheetItemModel()), 0);
            var second = controller.InitializeEvaluationsGridColumnSelectSelectElement(null, evaluation, 0, phase, 0, new EvaluationSheetItemModelValueNode(new EvaluationSheetItemModel()), 1);
            Assert.That(second.Name, Is.Not.EqualTo(first.Name));
        }

        [Test]
        public void TheOpportunityDossierFromScratchOpensOnANewDossierAndRefusesSaveWithoutItsCompanyAndOperation()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/OpportunityDossierFromScratch/Create", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"stpmStepManager_stpStepGeneralInformation\"", body);
            StringAssert.Contains("id=\"txtDossierTitle\"", body);
            StringAssert.Contains("id=\"lkpRelatedLead\"", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Post("Tendering/OpportunityDossierFromScratch/SaveAndReturn",
                "__ModelKey=" + key + "&txtDossierTitle=Bridge+works&txtDossierReference=REF-1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("The field txtCompanyText is required.", body);
            StringAssert.Contains("The field txtBusinessOperationText is required.", body);
        }

        // The creation's search dialog, opened on the creation's model as its business operation lookup opens it: it shows its search
        // box and result grid, and a search (the marketplace stand-in finds nothing) draws the grid again; alone, it closes.
        [Test]
        public void TheOpportunityDossierSearchDialogOpensOnTheCreationAndSearches()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/OpportunityDossierFromScratch/Create", out status);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Post("Tendering/OpportunityDossierFromScratchSupportViewSupport/BusinessOperation", "__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"txtBusinessOperationSearchBox\"", body);
            key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Post("Tendering/OpportunityDossierFromScratchSupportViewSupport/SearchBusinessOperation", "__ModelKey=" + key + "&inputString=road", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"grdBusinessOperation\"", body);

            StringAssert.Contains("window.close()", WebApplication.Post("Tendering/OpportunityDossierFromScratchSupportViewSupport/BusinessOperation", "", out status));
        }

        // A choice of the creation's search dialog (SelectLead) posted with no creation's model closes the dialog, as its entry does.
        [Test]
        public void TheOpportunityDossierSearchDialogsChoiceClosesWithoutTheCreationsModel()
        {
            HttpStatusCode status;
            StringAssert.Contains("window.close()", WebApplication.Post("Tendering/OpportunityDossierFromScratchSupportViewSupport/SelectLead", "title=Bridge+works&id=7", out status));
        }

        // The award edit, opened as the award management's link builds it (View on an award's document): the host's init answers an
        // award with none of its members and a step with no action, so its Save is refused by its authorization rule, the step holding
        // no enabled save action of the award.
        [Test]
        public void TheAwardEditOpensOnAnAwardButItsSaveNeedsTheStepsSaveAction()
        {
            HttpStatusCode status;
            var cookies = new CookieContainer();
            string body = WebApplication.Get("Tendering/AwardEdit/View?docUniqueIdentifier=AW-1&pPI=PPI-1", cookies, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
            Assert.That(key, Is.Not.Empty, body);
            string token = Regex.Match(body, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;

            body = WebApplication.Post("Tendering/AwardEdit/Save", "__ModelKey=" + key + "&__RequestVerificationToken=" + WebUtility.UrlEncode(token), cookies, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.Forbidden), body);
        }

        // The award edit's upload button opens the document upload of several files (Documents/DocumentAlternateUpload/MultiInclude):
        // the file posted to its Upload is added to the award by the call-back the upload's page calls, which saves the award (the
        // business-line Tendering stand-in keeps it) and draws the award's attachments grid with it; the award opened again lists it.
        [Test]
        public void TheAwardEditKeepsAnAttachmentAddedThroughTheUploadOfSeveralFiles()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/AwardEdit/Update?docUniqueIdentifier=AW-ATTACHED-1", out status);
            string upload = WebApplication.Get(Regex.Match(WebUtility.HtmlDecode(page).Replace("'+'", ""), "/(Documents/DocumentAlternateUpload/MultiInclude[^']*)").Groups[1].Value, out status);
            byte[] pdf = System.Text.Encoding.ASCII.GetBytes("%PDF-1.4 " + System.Guid.NewGuid());
            string uploaded = WebApplication.PostFile("Documents/DocumentAlternateUpload/Upload", "__ModelKey=" + Regex.Match(upload, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value, "award.pdf", pdf, out status);
            string grid = WebApplication.Get(Regex.Match(uploaded, "'/(Tendering/AwardEdit/OnAwardAttachmentUploaded[^']*)'").Groups[1].Value, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), grid);
            StringAssert.IsMatch("id=\"lnkDownloadAwardAttachmentLnk_0\"[^>]*>award.pdf<", grid);
            StringAssert.IsMatch("id=\"lnkDownloadAwardAttachmentLnk_0\"[^>]*>award.pdf<", WebApplication.Get("Tendering/AwardEdit/Update?docUniqueIdentifier=AW-ATTACHED-1", out status));
        }

        // The data sheet test page, opened by its own actions (no screen links to it): the business-line Tendering service's init
        // answers no sheet, so its form holds the data sheet manager's include with its empty data sheet element; a post of its data
        // and the questionnaire's lock answer the same page on the stored model.
        [Test]
        public void TheDataSheetTestOpensWithTheDataSheetIncludeAndKeepsItsModelOnPost()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/DataSheetTest/Edit?dataKey=DS-1", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.IsMatch("id=\"frmMainForm_divDataSheet\">\\s*<div id=\"incDataSheet\">\\s*<div id=\"MainFormDataSheet\">", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
            Assert.That(key, Is.Not.Empty, body);

            body = WebApplication.Post("Tendering/DataSheetTest/PostData", "__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("name=\"__ModelKey\" value=\"" + key + "\"", body);
            StringAssert.Contains("id=\"MainFormDataSheet\"", body);
            body = WebApplication.Post("Tendering/DataSheetTest/LockQuestionnaire", "__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"incDataSheet\"", body);

            body = WebApplication.Get("Tendering/DataSheetTest/View?dataKey=DS-1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"MainFormDataSheet\"", body);
        }

        private class OpportunityWorkspaceGrids : OpportunityDossierWorkspaceSpecificAreaGridsController
        {
            public string Link() => GetHyperLink();
        }
    }
}
