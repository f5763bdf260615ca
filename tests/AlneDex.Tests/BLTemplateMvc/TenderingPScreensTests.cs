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
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Moq;
    using NUnit.Framework;

    // Part 024's Tendering screens P in the web application (stubs/WebHost), the business-line services in stubs/ServiceHost.
    [TestFixture]
    public class TenderingPScreensTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        // The signed-in company's reference, whose defaults the procedure edit reads.
        internal static void LoadTheCompanyReference()
        {
            using (var connection = new Npgsql.NpgsqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["Marketplace"].ConnectionString))
            {
                connection.Open();
                using (var command = new Npgsql.NpgsqlCommand(System.IO.File.ReadAllText(System.IO.Path.Combine(WebApplication.Root, "006_AlneDexGuarantingEntitiesContrac/Database/Guaranting.sql")), connection))
                    command.ExecuteNonQuery();
                // And the company the tests' process signs in with (App.config), for the procedure edit run in it.
                using (var command = new Npgsql.NpgsqlCommand("INSERT INTO dbo.companyref (code, name) VALUES (@code, @name) ON CONFLICT (code) DO NOTHING", connection))
                {
                    command.Parameters.AddWithValue("code", System.Configuration.ConfigurationManager.AppSettings["SignedInCompanyCode"]);
                    command.Parameters.AddWithValue("name", "Tests' company");
                    command.ExecuteNonQuery();
                }
            }
        }

        // The procedure edit of a dossier (the business-line Tendering service's stand-in answers the dossier and its request with no
        // document filled and no action of their steps enabled): its view and its update open on the request settings, the third of
        // its twelve steps, as its entry step puts it, shown in the steps' place; its step manager goes back to the first step (the
        // step posted in the form's post-back field); its save is refused by its authorization (no save action on the step). The
        // view's suppliers step (the view's only) becomes the current one, and its bidders filter redraws the bidders grid (none) with
        // the filter's menu, whose links post to the filter's actions.
        [Test]
        public void TheProcedureEditOpensOnTheRequestSettingsAndRefusesSavingWithoutTheStepsSaveAction()
        {
            LoadTheCompanyReference();
            HttpStatusCode status;
            var cookies = new CookieContainer();
            string body = WebApplication.Get("Tendering/ProcedureEdit/View?docUniqueIdentifier=DOS-1", cookies, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("3 / 12", body);
            StringAssert.Contains("id=\"stphStepPlace_stpRequestSettings\" class=\"PlaceHolderDisplay\"", body);
            string viewKey = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Get("Tendering/ProcedureEdit/Update?docUniqueIdentifier=DOS-1", cookies, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
            Assert.That(key, Is.Not.Empty, body);
            string token = Regex.Match(body, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;

            body = WebApplication.Post("Tendering/ProcedureEdit/StepManagerGoToStep", "__ModelKey=" + key + "&__RequestVerificationToken=" + WebUtility.UrlEncode(token) + "&Post_Back_Arguments_Hidden=stpBuyerDossierInfo", cookies, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("getElementById('stphStepPlace_stpBuyerDossierInfo');if(e){e.className='PlaceHolderDisplay';}", body);

            body = WebApplication.Post("Tendering/ProcedureEdit/Save", "__ModelKey=" + key + "&__RequestVerificationToken=" + WebUtility.UrlEncode(token), cookies, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.Forbidden), body);
            StringAssert.Contains("class=\"CurrentStep\"><a href=\"#\" id=\"stpmStepManager_stpSuppliersStep\"", WebApplication.Post("Tendering/ProcedureEdit/StepManagerGoToStep", "Post_Back_Arguments_Hidden=stpSuppliersStep&__ModelKey=" + viewKey + "&__RequestVerificationToken=" + WebUtility.UrlEncode(token), cookies, out status));
            StringAssert.IsMatch("id=\"grdBiddersInterestedInvitedGrid\"[\\s\\S]*id=\"cmBiddersFilterContextMenu\"[\\s\\S]*id=\"allLink\"[^>]*f.action=&#39;/Tendering/ProcedureEdit/BiddersFilterAll&#39;", WebApplication.Post("Tendering/ProcedureEdit/BiddersFilterAll", "__ModelKey=" + viewKey + "&__RequestVerificationToken=" + WebUtility.UrlEncode(token), cookies, out status));
        }

        // The procedure edit's invitations include (the invitation configuration edit): its geographical area choice posts the edit's
        // form to the include's own controller, which works on the include's model and answers the area's selection row.
        [Test]
        public void TheProcedureEditInvitationsAreaChoiceShowsTheAreaSelection()
        {
            LoadTheCompanyReference();
            HttpStatusCode status;
            var cookies = new CookieContainer();
            string body = WebApplication.Get("Tendering/ProcedureEdit/Update?docUniqueIdentifier=DOS-1", cookies, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("f.action=&#39;/Tendering/InvitationConfigurationEdit/SelectRegionSuppliersChanged&#39;", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Post("Tendering/InvitationConfigurationEdit/SelectRegionSuppliersChanged", "__ModelKey=" + key + "&rdbgRegionInvitationRadioButton=true", cookies, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.IsMatch("id=\"trRegionInvitationTableRow\"[\\s\\S]*id=\"lnkAddRegion\"", body);
        }

        // The procedure edit's additional locations: the location popups' call-backs, posted once the popup's stored model
        // is gone, answer empty; the list's refresh is reached (no second action of its name to choose from) and the add reads no model.
        [Test]
        public void TheProcedureEditAdditionalLocationCallBacksAnswerEmptyWithoutThePopupModel()
        {
            LoadTheCompanyReference();
            HttpStatusCode status;
            var cookies = new CookieContainer();
            string body = WebApplication.Get("Tendering/ProcedureEdit/Update?docUniqueIdentifier=DOS-1", cookies, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
            string token = Regex.Match(body, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;
            string form = "__ModelKey=" + key + "&__RequestVerificationToken=" + WebUtility.UrlEncode(token) + "&popupModelKey=0123456789abcdef";

            body = WebApplication.Post("Tendering/ProcedureEdit/RefreshAdditionalLocationsList", form, cookies, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            body = WebApplication.Post("Tendering/ProcedureEdit/AddAdditionalLocation", form, cookies, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
        }

        // The procedure edit's internal documents of a dossier with none (DOS-1): their refresh shows the list's "No items found." note.
        [Test]
        public void TheProcedureEditInternalDocumentsRefreshSaysNoItemsFoundWithoutDocuments()
        {
            LoadTheCompanyReference();
            HttpStatusCode status;
            var cookies = new CookieContainer();
            string body = WebApplication.Get("Tendering/ProcedureEdit/Update?docUniqueIdentifier=DOS-1", cookies, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
            string token = Regex.Match(body, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;

            body = WebApplication.Post("Tendering/ProcedureEdit/RefreshInternalDocuments", "__ModelKey=" + key + "&__RequestVerificationToken=" + WebUtility.UrlEncode(token), cookies, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.IsMatch("id=\"spnNoInternalDocsList\"[^>]*>No items found.", body);
        }

        // The procedure edit's Save, past its authorization rule, in the tests' process: the edit of DOS-1 opened as its Update opens it
        // (through the business-line Tendering service's stand-in; the company's defaults through the service host's Community companies
        // stand-in, served here at the address the tests' configuration gives that service), the step's save action enabled by the test
        // (the engine that enables it is not shipped). With the dossier's name left empty Save is refused with the name's required
        // message; with it given, the procedure is saved through the business-line SaveProcedure (the stand-in keeps nothing and answers
        // the dossier sent) and the screen says so.
        [Test]
        public void TheProcedureEditSaveRefusesADossierWithoutANameAndSavesItWithOne()
        {
            LoadTheCompanyReference();
            var companies = new System.ServiceModel.ServiceHost(global::ServiceHost.Services.Proxy(typeof(AlneDex.Services.Community.Contracts.Companies.ICompaniesService), new global::ServiceHost.CompaniesService()));
            companies.Description.Behaviors.Find<System.ServiceModel.ServiceBehaviorAttribute>().InstanceContextMode = System.ServiceModel.InstanceContextMode.Single;
            Fenlalio.CommonLibrary.SOA.OperationKnownTypesSerializerBehavior.ApplyTo(companies.AddServiceEndpoint(typeof(AlneDex.Services.Community.Contracts.Companies.ICompaniesService), new System.ServiceModel.BasicHttpBinding(), "http://127.0.0.1:18093/Companies").Contract);
            // Mono's WCF leaves an ambient transaction on the thread that opens a host: open it on another.
            System.Threading.Tasks.Task.Run(() => companies.Open()).Wait();
            var controller = InRequest(new ProcedureEditController(), (ProcedureEditModel)null, new System.IO.StringWriter());
            try
            {
                controller.Update(null, null, "DOS-1");
            }
            finally
            {
                companies.Close();
            }
            var save = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataActionModel();
            save.Name.Value = "ProcedureRequest_SaveProcedure";
            save.Enabled.Value = true;
            controller.CurrentStep.Actions.Value.AddChildNode(new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataActionModelValueNode(save));
            Assert.That(new ProcedureEditSaveAuthorizationAttribute().ValidateAuthorizationRulesInternal(new AuthorizationContext { Controller = controller }), Is.True);
            // The team and the business operation are chosen in their dialogs; the other required fields of the dossier and the request
            // are posted.
            controller.Model.CurrentDossier.Value.Team.Value = new AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel();
            controller.Model.CurrentDossier.Value.OperationId.Value = 1;
            var form = new FormCollection
            {
                { "selSubProcedureTypeSelected", "1" }, { "txtDossierReference", "REF-1" },
                { "selLegalFrameworkP2Gen", "1" }, { "selJustificationTypeOfContractSelected", "1" }, { "rdbgOnlyPublicityOptions", "false" },
                { "txtRequestName", "Request A" }, { "selListTimeZones", "UTC" }, { "txtDossierName", "" }
            };

            Assert.That(controller.Save(form), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.IsValid, Is.False);
            Assert.That(controller.Model.AllValidationMessages.Select(m => m.Message), Is.EqualTo(new[] { string.Format(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidation.RequiredFieldMessage, "txtDossierName") }));

            // Its save keeps the questionnaire's model in the cache, whose section of the web configuration Mono reads, making the web
            // configuration this process's: the process's own is put back after it.
            var configSystem = typeof(System.Configuration.ConfigurationManager).GetField("configSystem", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            object own = configSystem.GetValue(null);
            try
            {
                form["txtDossierName"] = "Procedure A";
                Assert.That(controller.Save(form), Is.InstanceOf<EmptyResult>());
                Assert.That(controller.Model.IsValid, Is.True);
                Assert.That(controller.Messages, Has.Member(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.ProcedureSaveSuccess.Value));
                Assert.That(controller.Model.CurrentDossier.Value.Name.Value, Is.EqualTo("Procedure A"));
            }
            finally
            {
                configSystem.SetValue(null, own);
            }
        }

        // The procedure edit's documents type class of a request in editable draft whose request settings' editability the init
        // left unknown: the class's selector is hidden and its value shown read-only, neither failing on the unknown flag.
        [Test]
        public void TheDocumentsTypeClassOfAnEditableDraftWithUnknownSettingsEditabilityIsShownReadOnly()
        {
            var controller = InRequest(new ProcedureEditController(), new ProcedureEditModel(null, null), new System.IO.StringWriter());
            controller.Model.CurrentPerspective = ProcedureEditPerspectiveEnum.UpdateProcedure;
            controller.Model.CurrentRequest.Value = new ProcedureRequestModel();
            controller.Model.CurrentRequest.Value.BaseState.Value = ProcedureRequestStateDataContract.EditableDraft;
            controller.InitializeDocumentsTypeClassSelDivElement();
            controller.InitializeDocumentsTypeClassSpanElement();

            Assert.That(controller.ViewElementInstances["DocumentsTypeClassSelDiv"].IsVisible.Value, Is.False);
            Assert.That(controller.ViewElementInstances["DocumentsTypeClassSpan"].IsVisible.Value, Is.True);
        }

        // The procedure edit's lot dialog, on the procedure edit's stored model: Create opens the lot's form (the lot edit's lot
        // information) and Save refuses a lot without a name with the name's required message, else closes back to the procedure
        // edit's OnLotUpdated, which adds the lot to the request and shows it in the edit's lots (chosen to be defined); Edit opens on a lot the request holds (added through the business-line Tendering service, as the
        // procedure edit's AddLot adds one) and Cancel closes.
        [Test]
        public void TheProcedureEditLotDialogRefusesALotWithoutANameAndEditsALotOfTheRequest()
        {
            LoadTheCompanyReference();
            HttpStatusCode status;
            var cookies = new CookieContainer();
            string body = WebApplication.Get("Tendering/ProcedureEdit/Update?docUniqueIdentifier=DOS-1", cookies, out status);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
            string token = WebUtility.UrlEncode(Regex.Match(body, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value);

            WebApplication.Get("Tendering/ProcedureEdit/OnDefineLotsChanged?defineLots=true&mkey=" + key, cookies, out status);
            body = WebApplication.Get("Tendering/ProcedureAddEditLotSupport/Create?__ModelKey=" + key, cookies, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Create Lot", body);
            StringAssert.Contains("name=\"txtLotNameTextBoxGen\"", body);

            const string Lot = "&txaLotDescriptionTextAreaGen=first&rdbgLotCategorizationRBGroupP2Gen=true&txtLotNameTextBoxGen=";
            body = WebApplication.Post("Tendering/ProcedureAddEditLotSupport/Confirm", "__ModelKey=" + key + "&__RequestVerificationToken=" + token + Lot, cookies, out status);
            StringAssert.Contains("The field txtLotNameTextBoxGen is required.", body);
            body = WebApplication.Post("Tendering/ProcedureAddEditLotSupport/Confirm", "__ModelKey=" + key + "&__RequestVerificationToken=" + token + Lot + "Lot+A", cookies, out status);
            StringAssert.Contains("/Tendering/ProcedureEdit/OnLotUpdated", body);
            StringAssert.Contains("window.close()", body);
            body = WebApplication.Post("Tendering/ProcedureEdit/OnLotUpdated", "__ModelKey=" + key + "&__RequestVerificationToken=" + token, cookies, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("value=\"Lot A\"", body);

            long lotId;
            using (var client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                var info = new Fenlalio.CommonLibrary.SOA.RequestMessageInfo { UserCode = "user1", CompanyCode = "company1", LanguageCode = "en" };
                lotId = client.AddLotToProcedureRequest(new AlneDex.BLTemplate.Services.Contracts.Tendering.AddLotToProcedureRequestRequestMessage(info) { ProcedureRequestId = 1, LotToAdd = new LotDataContract { Name = "Lot B" } }).CreatedLot.Id.Value;
            }
            body = WebApplication.Get("Tendering/ProcedureAddEditLotSupport/Edit?LotId=" + lotId + "&__ModelKey=" + key, cookies, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Edit Lot", body);
            StringAssert.Contains("value=\"Lot B\"", body);
            StringAssert.Contains("window.close()", WebApplication.Get("Tendering/ProcedureAddEditLotSupport/Cancel?mkey=" + key, cookies, out status));
        }

        // The cancelation reason dialog of a procedure request canceled after its publication (through the business-line Tendering
        // service, as the procedure edit cancels one): it tells by which user the request was canceled and shows the buyer's comments;
        // its receipt link, as the dialog renders it, closes it, no receipt being made.
        [Test]
        public void TheProcedureRequestCancelationReasonDialogShowsWhoCanceledTheRequestAndClosesWithoutAReceipt()
        {
            using (var client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                var info = new Fenlalio.CommonLibrary.SOA.RequestMessageInfo { UserCode = "buyer7", CompanyCode = "company1", LanguageCode = "en" };
                client.CancelProcedureRequestAfterPublish(new AlneDex.BLTemplate.Services.Contracts.Tendering.CancelProcedureRequestAfterPublishRequestMessage(info) { RequestUniqueIdentifier = "REQ-CANCELED-1", InternalComments = "Budget withdrawn" });
            }
            HttpStatusCode status;
            var cookies = new CookieContainer();
            string body = WebApplication.Get("Tendering/ProcedureRequestCancelationReasonPopup/Index?uniqueIdentifier=REQ-CANCELED-1", cookies, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("by the user &#39;buyer7&#39;", body);
            StringAssert.Contains("Budget withdrawn", body);
            string link = Regex.Match(body, "id=\"lnkCancelReceiptP3Gen\"[^>]*window.location.href=&#39;/(.+?)&#39;\\+&#39;\\?__ModelKey=([0-9a-f]+)&#39;").Result("$1?__ModelKey=$2");

            body = WebApplication.Get(link, cookies, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
        }

        // The procedure inbox of a document, on its phase (the business-line Tendering service's stand-in keeps the inbox with the phase
        // asked for, no envelope received): the phase's tab with its label and state, its areas under the page's phase filter on that
        // phase; selecting the phase redraws the toolbar with the opening of its envelopes.
        [Test]
        public void TheProcedureInboxOpensOnItsPhaseAndSelectsIt()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/ProcedureInboxEdit/View?perspective=PhasesView&docUniqueIdentifier=InboxP1&phaseId=7", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"spnPhaseLabel_0\" class=\"PhaseLabel\">Phase 7<", body);
            StringAssert.Contains(">Configuration<", body);
            StringAssert.Contains("window.AlneDexFilterPlugin.change(\"Phase\",\"7\")", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Get("Tendering/ProcedureInboxEdit/SelectPhase?mkey=" + key + "&phaseId=7&phaseIndex=0", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"btnOpen\"", body);
        }

        // The redirect to the comparative analysis of an inbox whose buyer dossier the Tendering service does not find (its plain
        // stand-in answers no dossier): nothing is committed and no redirect is written.
        [Test]
        public void TheProcedureInboxDoesNotRedirectToComparativeAnalysisWithoutItsDossier()
        {
            var output = new System.IO.StringWriter();
            var response = new Mock<HttpResponseBase>();
            response.Setup(r => r.Output).Returns(output);
            var context = new Mock<HttpContextBase>();
            context.Setup(c => c.Request).Returns(new Mock<HttpRequestBase>().Object);
            context.Setup(c => c.Response).Returns(response.Object);
            var controller = new InboxEdit();
            controller.ControllerContext = new ControllerContext(context.Object, new RouteData(), controller);
            controller.Model = new ProcedureInboxEditModel(ProcedureInboxEditInitActionEnum.View, ProcedureInboxEditPerspectiveEnum.PhasesView);
            controller.Model.CurrentInbox.Value = new ProcedureInboxModel();
            controller.Model.CurrentInbox.Value.BuyerDossierUniqueIdentifier.Value = "BD-404";
            controller.Model.CurrentInbox.Value.PPI.Value = "PPI-404";
            controller.Model.BuyerDossierCurrentStep.Value = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel();

            Assert.That(controller.RedirectToComparativeAnalysisOf(), Is.InstanceOf<EmptyResult>());
            Assert.That(output.ToString(), Is.Empty);
        }

        private class InboxEdit : ProcedureInboxEditController
        {
            public ActionResult RedirectToComparativeAnalysisOf() => RedirectToComparativeAnalysisInternal();
        }

        // A late envelope of an inbox whose init says nothing of the user's override of the envelopes' state: its arrival situation's
        // label stays hidden, the envelope's row is drawn.
        [Test]
        public void AnEnvelopesArrivalSituationStaysHiddenWithoutTheOverrideState()
        {
            var controller = new ProcedureInboxEditController();
            controller.Model = new ProcedureInboxEditModel(ProcedureInboxEditInitActionEnum.View, ProcedureInboxEditPerspectiveEnum.PhasesView);
            var envelope = new InboxEnvelopeModelValueNode(new InboxEnvelopeModel());
            envelope.Value.ArrivalSituation.Value = InboxEnvelopeArrivalSituationDataContract.Late;
            var label = controller.InitializeArrivalSituationLabelElement(null, envelope, 0, new OpeningPhaseModelValueNode(new OpeningPhaseModel()), 0);

            Assert.That(label.IsVisible.Value, Is.False);
        }

        // The procedure events subscription of a procedure profile instance: the business-line Tendering service's stand-in answers
        // the instance asked for with no event saved for it yet and no alert group: the page shows the instance and its subscription
        // table with its header alone; saving it answers with its Save buttons redrawn.
        [Test]
        public void TheProcedureEventsSubscriptionOpensOnTheInstanceWithNoEventAndSaves()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/ProcedureEventsSubscription/Subscribe?pPI=PPI-EV1", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"fdsDetailsP2Gen_tblHeaderTable_trRow1_tdCell2_spnUniqueIdentifier\">PPI-EV1<", body);
            StringAssert.Contains("id=\"tblSubscriptionTable_trHeader\"", body);
            StringAssert.DoesNotContain("rptAvailableEventsRepeater", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Post("Tendering/ProcedureEventsSubscription/Save", "__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"btnTopUpdateButton\"", body);
            StringAssert.Contains("id=\"btnUpdateButton\"", body);
        }

        // Saving the subscription sends the instance's events with the user's choices: the service's stand-in keeps them, and the next
        // subscription page of that instance opens on them, the event still subscribed.
        [Test]
        public void TheSavedEventsOfAnInstanceComeBackSubscribed()
        {
            var controller = InRequest(new ProcedureEventsSubscriptionController(), EventsSubscription("PPI-EV2"), new System.IO.StringWriter());
            var ev = new AlneDex.CommonBusiness.Mvc.Events.Models.EventForSubscriptionModel();
            ev.InternalUID = System.Guid.NewGuid();
            ev.EventName.Value = "Published";
            ev.EventDescription.Value = "The request is published";
            ev.Subscribe.Value = true;
            controller.Model.AvailableEvents.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.CommonBusiness.Mvc.Events.Models.EventForSubscriptionModelValueNode>();
            controller.Model.AvailableEvents.Value.AddChildNode(new AlneDex.CommonBusiness.Mvc.Events.Models.EventForSubscriptionModelValueNode(ev));

            controller.Save(new FormCollection());
            Assert.That(controller.Messages, Has.Some.Contains("Events"));

            var next = InRequest(new ProcedureEventsSubscriptionController(), (ProcedureEventsSubscriptionModel)null, new System.IO.StringWriter());
            next.Subscribe("PPI-EV2");
            Assert.That(next.Model.AvailableEvents.Value.Select(e => e.Value.EventName.Value + "/" + e.Value.Subscribe.Value), Is.EqualTo(new[] { "Published/True" }));
        }

        // Two events offering the same alert group: each event's box of the group posts under its own name, the name of that event's
        // selected groups.
        [Test]
        public void EachEventsAlertGroupBoxPostsUnderItsOwnName()
        {
            var controller = InRequest(new ProcedureEventsSubscriptionController(), EventsSubscription("PPI-EV4"), new System.IO.StringWriter());
            var group = new Fenlalio.CommonLibrary.MvcBase.Alerts.Models.AlertGroupSearchQueryResultSetModelValueNode(new Fenlalio.CommonLibrary.MvcBase.Alerts.Models.AlertGroupSearchQueryResultSetModel());
            group.Value.UniqueIdentifier.Value = "AG-1";
            var events = new[] { 0, 1 }.Select(i => new AlneDex.CommonBusiness.Mvc.Events.Models.EventForSubscriptionModelValueNode(new AlneDex.CommonBusiness.Mvc.Events.Models.EventForSubscriptionModel())).ToArray();

            var names = events.Select((ev, i) => controller.InitializeGroupSelectedP3GenElement(null, group, 0, ev, i).Name).ToArray();
            Assert.That(names, Is.EqualTo(new[] { "chkGroupSelectedP3Gen_0_0", "chkGroupSelectedP3Gen_1_0" }));
        }

        // Under a credits rule on saving, a company without the credits is refused with the insufficient-credits message, and nothing
        // is saved for the instance.
        [Test]
        public void SavingTheEventsSubscriptionUnderACreditsRuleIsRefusedWithoutCredits()
        {
            const string Rule = "BusinessLine.Tendering.ProcedureEventsSubscription.ProcedureEventsSubscription.Save";
            var controller = InRequest(new ProcedureEventsSubscriptionController(), EventsSubscription("PPI-EV3"), new System.IO.StringWriter());
            CreditManagementHelper.SetCreditsRule(Rule, CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);
            try
            {
                var result = controller.Save(new FormCollection()) as ViewResult;

                Assert.That(result, Is.Not.Null);
                Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
                Assert.That(controller.Messages, Has.None.Contains("Events"));
            }
            finally
            {
                CreditManagementHelper.SetCreditsRule(Rule, 0);
            }
        }

        // The procedures helper page: its init operation (the business-line Tendering service's plain stand-in) gives nothing, and
        // the page shows its form with its one (empty) field.
        [Test]
        public void TheProceduresHelperPageOpensWithItsForm()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/ProceduresHelper/Index", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"frmMainForm\"", body);
            StringAssert.Contains("id=\"frmMainForm_spnDummy\"", body);
        }

        // The procedure profile page opens on the current step of the profile named (through the procedure profile engine's
        // document controller base): the init operation (the plain stand-in) gives no step, so it shows its empty approval area.
        [Test]
        public void TheProcedureProfilePageOpensOnItsApprovalArea()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/ProcedureProfile/Create?profileName=OpenProcedure&version=1", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"spnProcedureProfile\"", body);
            StringAssert.Contains("id=\"divApprovalArea\"", body);
        }

        // The reply submission dialog: confirming without accepting the disclaimer is refused with the screen's own message (the
        // sentence's code: its text is a resource of the product); cancelling closes the dialog.
        [Test]
        public void TheReplySubmissionIsRefusedWithoutTheDisclaimerAgreementAndCancelCloses()
        {
            HttpStatusCode status;
            string body = WebApplication.Post("Tendering/ProcedureReplySubmission/Confirm", "chkCheckBoxAgreeP3Gen=", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("ProcedureReplySubmissionConfirmTermsValidation", body);
            StringAssert.DoesNotContain("window.close()", body);

            body = WebApplication.Get("Tendering/ProcedureReplySubmission/Cancel", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
        }

        // The preliminary report dialog of an award: closing it, or resetting its document, closes the dialog and has its opener
        // (the award) reload.
        [TestCase("ClosePRE")]
        [TestCase("ResetDocument")]
        public void ThePreliminaryReportDialogClosesAndReloadsItsOpener(string action)
        {
            HttpStatusCode status;
            string body = WebApplication.Post("Tendering/PreliminaryReportEdit/" + action, "AwardId=1", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.opener.location.reload()", body);
            StringAssert.Contains("window.close()", body);
        }

        // The procedure request cancelation include: it opens with its reason box; confirming without a reason is refused as a
        // required field, confirming with one closes it and has its opener reload.
        [Test]
        public void TheRequestCancelationIsRefusedWithoutAReasonAndClosesWithOne()
        {
            const string Index = "Tendering/ProcedureRequestCancelationInclude/Index?callBackControllerName=ProcedureEdit&callBackModelKey=k1";
            HttpStatusCode status;
            string body = WebApplication.Get(Index, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"txaInputText\"", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Post("Tendering/ProcedureRequestCancelationInclude/Confirm", "__ModelKey=" + key + "&txaInputText=", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("txaInputText is required", body);
            StringAssert.DoesNotContain("window.close()", body);

            key = Regex.Match(WebApplication.Get(Index, out status), "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
            body = WebApplication.Post("Tendering/ProcedureRequestCancelationInclude/Confirm", "__ModelKey=" + key + "&txaInputText=Budget+withdrawn", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("f.action='/Tendering/ProcedureEdit/CancelRequest?mkey=k1'", body);
        }

        // Under a credits rule on confirming the cancelation, a company without the credits is refused with the insufficient-credits
        // message (the include opened before the rule was set).
        [Test]
        public void TheRequestCancelationUnderACreditsRuleIsRefusedWithoutCredits()
        {
            var request = new Mock<HttpRequestBase>();
            request.Setup(r => r.Headers).Returns(new NameValueCollection());
            var context = new Mock<HttpContextBase>();
            context.Setup(c => c.Request).Returns(request.Object);
            var controller = new ProcedureRequestCancelationIncludeController();
            controller.ControllerContext = new ControllerContext(context.Object, new RouteData(), controller);
            controller.Index("ProcedureEdit", "k1");
            CreditManagementHelper.SetCreditsRule("BusinessLine.Tendering.ProcedureRequestCancelationInclude.ProcedureRequestCancelationInclude.Confirm",
                CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);

            var result = controller.Confirm(new FormCollection { { "txaInputText", "Budget withdrawn" } }) as ViewResult;

            Assert.That(result, Is.Not.Null);
            Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
        }

        // The lot acceptance dialog of the procedure inbox works on the procedure assessment edit's model (its screen is out of the
        // build): without it, its Cancel closes it.
        [Test]
        public void TheLotAcceptanceDialogClosesWithoutTheAssessmentModel()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/ActOverLotSupport/Cancel", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
        }

        // The lot acceptance dialog's Act, asked for a lot without the assessment's stored model (an expired one), closes the dialog.
        [Test]
        public void TheLotAcceptanceDialogActClosesWithoutTheAssessmentModel()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/ActOverLotSupport/Act?lotId=5&lotIndex=0&envelopeId=11&envelopeIndex=0&phaseIndex=1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
        }

        // On the assessment's model, the dialog opens on the lot asked for with an empty justification; confirming registers the lot's
        // acceptance with the business-line Tendering service, whose plain stand-in answers no action made: the dialog closes without
        // calling the inbox back.
        [Test]
        public void TheLotAcceptanceDialogOpensOnTheLotAndRegistersItsAcceptance()
        {
            var controller = OnAssessment(new ActOverLotSupportController());
            controller.Model.AcceptanceJustification.Value = "left from an earlier lot";

            Assert.That(controller.Act(5, 0, 11, 0, 1, InboxEnvelopeAcceptanceStateDataContract.Refused), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.SelectedLotId.Value, Is.EqualTo(5));
            Assert.That(controller.Model.SelectedAcceptanceState.Value, Is.EqualTo(InboxEnvelopeAcceptanceStateDataContract.Refused));
            Assert.That(controller.Model.AcceptanceJustification.Value, Is.Null);

            controller.Model.AcceptanceJustification.Value = "Lot not signed";
            var result = (ContentResult)controller.Confirm(new FormCollection());
            StringAssert.Contains("window.close()", result.Content);
            StringAssert.DoesNotContain("OnLotChanged", result.Content);
        }

        // Under a credits rule on confirming, a company without the credits is refused with the insufficient-credits message and the
        // dialog stays open (the dialog opened before the rule was set).
        [Test]
        public void TheLotAcceptanceUnderACreditsRuleIsRefusedWithoutCredits()
        {
            var controller = OnAssessment(new ActOverLotSupportController());
            controller.Act(5, 0, 11, 0, 1, InboxEnvelopeAcceptanceStateDataContract.Accepted);
            CreditManagementHelper.SetCreditsRule("BusinessLine.Tendering.ActOverLot.ActOverLotSupport.Confirm",
                CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);

            var result = controller.Confirm(new FormCollection()) as ViewResult;

            Assert.That(result, Is.Not.Null);
            Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
        }

        // The procedure message display asks the business-line Tendering service for the message (its plain stand-in gives none):
        // the page opens with its title and its form, with no message in it.
        [Test]
        public void TheProcedureMessageDisplayOpensEmptyOnAMessageTheServiceDoesNotGive()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/ProcedureMessageDisplay/Index?id=5", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Does.Contain("Procedure Message Display").And.Contain("id=\"frmMainForm\"").And.Not.Contain("spnSubject"));
        }

        // The public one sends a message the service does not give to the error page with code 1002 and the page it came from; its
        // download goes to the archive's file of the community.
        [Test]
        public void TheProcedurePublicMessageDisplaySendsAnUnknownMessageToTheErrorPage()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/ProcedurePublicMessageDisplay/Index?id=5&contractNoticeUniqueIdentifier=CN-1&prevCtxUrl=/Tendering/ContractNoticeView/Index", out status);
            Assert.That(body, Does.Contain("/Common/ErrorPage/Index"), body);
            body = WebApplication.Get("Tendering/ProcedurePublicMessageDisplay/DownloadFile?documentId=7", out status);
            Assert.That(body, Does.Contain("window.location.replace('/Archive/Home/RetrieveFile/7?fromCommunity=True"));
        }

        // The procedure message edit, opened from a supplier's messages widget on a message the backend does not give (the plain
        // stand-in of the business-line Tendering service answers none), is refused: the browser goes to the error page with the
        // code of no data or access denied (1002) and the address it came from, to go back to.
        [Test]
        public void TheProcedureMessageEditSendsAMessageTheServiceDoesNotGiveToTheErrorPage()
        {
            HttpStatusCode status;
            string location = WebApplication.RedirectOf("Tendering/ProcedureMessage/Edit?Id=5&PrevCtxLbl=Messages&PrevCtxUrl=/Tendering/OpportunityDossierWorkArea/Index&OpportunityDossierUniqueIdentifier=OD-1", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.Found));
            Assert.That(location, Does.EndWith("/Common/ErrorPage/Index?ErrorCode=1002&prevCtxUrl=%2fTendering%2fOpportunityDossierWorkArea%2fIndex").IgnoreCase);
        }

        // The procedure assessment edit of a request's replies, as the inbox opens it (Update) and as a link to the document opens it
        // (View): the business-line Tendering service's stand-in answers the assessment of the document with no reply received nor
        // analysed: the page shows its toolbar (finish, open, publish) and its replies area with no reply in it.
        [Test]
        public void TheProcedureAssessmentEditOpensOnTheAssessmentWithNoReply()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/ProcedureAssessmentEdit/Update?requestUniqueIdentifier=R-1&docUniqueName=ProcedureAssessment&procedureInboxId=3&phaseId=7&docUniqueIdentifier=PA-1", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("class=\"BreadCrumbLabel\">Procedure Assessment<", body);
            StringAssert.Contains("id=\"btnFinishAssessment\"", body);
            Assert.That(Regex.Match(body, "<div[^>]*id=\"divSinglePhaseView_divTableSinglePhase_sumSinglePhaseRegion_tblBidsContent_trrow2_tdcell1_divDivAllEnvelopes\"[^>]*>\\s*</div>").Success, body);

            body = WebApplication.Get("Tendering/ProcedureAssessmentEdit/View?docUniqueIdentifier=PA-1&docUniqueName=ProcedureAssessment", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"btnFinishAssessment\"", body);
        }

        // Finishing the assessment is refused while a reply is not analysed yet, with the screen's own warning (nothing is committed).
        [Test]
        public void TheAssessmentIsNotFinishedWhileAReplyIsNotAnalysed()
        {
            var controller = OnAssessment(new ProcedureAssessmentEditController());
            controller.Model.ReplyAnalysis.Value.AddChildNode(new AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisModelValueNode(
                new AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisModel { BaseState = { Value = ReplyAnalysisStateDataContract.NotAnalized } }));

            controller.FinishAssessment(null);

            Assert.That(controller.Messages, Has.Member(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.ProcedureAssessmentEditFinishAssessmentRepliesWarning.Value));
        }

        // The reply assessment dialog of the procedure inbox works on the procedure assessment edit's model (its screen is out of the
        // build): without it, its Cancel closes it.
        [Test]
        public void TheReplyAssessmentDialogClosesWithoutTheAssessmentModel()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/ReplyAssessmentSupport/Cancel", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
        }

        // On the assessment's model, the dialog opens on the reply asked for: of the replies' analyses, the one of that identifier
        // becomes the current reply, which the included reply assessment edit works on.
        [Test]
        public void TheReplyAssessmentDialogOpensOnTheReplyAskedFor()
        {
            var controller = OnAssessment(new ReplyAssessmentSupportController());
            ReplyAnalysisModel first = Analysis("R-1"), second = Analysis("R-2");
            controller.Model.ReplyAnalysis.AddValueItem(new ReplyAnalysisModelValueNode(first));
            controller.Model.ReplyAnalysis.AddValueItem(new ReplyAnalysisModelValueNode(second));

            Assert.That(controller.Update("R-2", "Supplier B"), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.CurrentReply.Value, Is.SameAs(second));
            Assert.That(controller.Model.SupplierName.Value, Is.EqualTo("Supplier B"));
        }

        // Under a credits rule on opening, a company without the credits is refused with the insufficient-credits message: no reply
        // is taken.
        [Test]
        public void TheReplyAssessmentUnderACreditsRuleIsRefusedWithoutCredits()
        {
            var controller = OnAssessment(new ReplyAssessmentSupportController());
            controller.Model.ReplyAnalysis.AddValueItem(new ReplyAnalysisModelValueNode(Analysis("R-1")));
            CreditManagementHelper.SetCreditsRule("BusinessLine.Tendering.ReplyAssessment.ReplyAssessmentSupport.Update",
                CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);

            var result = controller.Update("R-1", "Supplier A") as ViewResult;

            Assert.That(result, Is.Not.Null);
            Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
            Assert.That(controller.Model.CurrentReply.Value, Is.Null);
        }

        // The reply assessment edit the dialog includes: a choice made on a phase moves the reply's analysis to the state the
        // choice leads to, and the assessment in course records it for that phase, with the state the analysis had before.
        [Test]
        public void AChoiceOnAnAssessmentPhaseMovesTheReplyAnalysisToItsState()
        {
            var phase = new AssessmentPhaseModel();
            phase.UniqueName.Value = "Qualification";
            phase.UniqueIdentifier.Value = "PH-1";
            var choice = new AssessmentPhaseChoiceModel();
            choice.UniqueName.Value = "Disqualify";
            choice.UniqueIdentifier.Value = "CH-2";
            choice.ReplyAnalysisMappingState.Value = "Disqualified";
            phase.AssessmentPhaseChoices.AddValueItem(new AssessmentPhaseChoiceModelValueNode(choice));
            var assessment = new ProcedureAssessmentModel();
            assessment.AssessmentPhases.AddValueItem(new AssessmentPhaseModelValueNode(phase));
            var analysis = Analysis("R-1");
            analysis.State.Value = "Qualified";

            // The redraw encodes its choices' URLs: Mono's encoder, when none is set, is read from the web configuration, which would
            // then stand for this process's configuration (and hide the tests' endpoints from the tests after this one).
            System.Web.Util.HttpEncoder.Current = System.Web.Util.HttpEncoder.Default;
            var answer = new System.IO.StringWriter();
            var controller = InRequest(new ReplyAssessmentEditController(), new ReplyAssessmentEditModel(ReplyAssessmentEditInitActionEnum.Update, ReplyAssessmentEditPerspectiveEnum.UpdateAssessment), answer);
            controller.Model.CurrentProcedureAssessment.Value = assessment;
            controller.Model.CurrentReplyAnalysis.Value = analysis;
            controller.OnAfterModelBinds();

            controller.ProcessChoice("Disqualify", "Qualification");

            Assert.That(analysis.State.Value, Is.EqualTo("Disqualified"));
            Assert.That(phase.ReplyAssessmentChoiceUniqueName.Value, Is.EqualTo("Disqualify"));
            var recorded = controller.Model.CurrentReplyAssessment.ReplyAssessmentChoices.Value.Single();
            Assert.That(recorded.PhaseUniqueIdentifier.Value, Is.EqualTo("PH-1"));
            Assert.That(recorded.ChoiceUniqueName.Value, Is.EqualTo("Disqualify"));
            Assert.That(recorded.ReplyPreviousAnalysisMappingState.Value, Is.EqualTo("Qualified"));
            StringAssert.Contains("id=\"rdbgChoice_0\"", answer.ToString());
        }

        // Confirming the reply assessment edit makes the assessment in course (bound anew as a copy of the stored draft) the analysis' one draft,
        // on the procedure assessment and at the analysis' state, the earlier draft restartable; it saves the analysis with the
        // business-line Tendering service (its plain stand-in reports no success) and tells it could not be saved.
        [Test]
        public void ConfirmingTheReplyAssessmentKeepsOneDraftAndMakesTheEarlierOneRestartable()
        {
            var assessment = new ProcedureAssessmentModel();
            assessment.UniqueIdentifier.Value = "PA-1";
            var analysis = Analysis("R-1");
            analysis.State.Value = "Qualified";
            var earlier = new ReplyAssessmentModel();
            earlier.BaseState.Value = ReplyAssessmentStateDataContract.Draft;
            analysis.ReplyAssessment.AddValueItem(new ReplyAssessmentModelValueNode(earlier));

            var controller = InRequest(new ReplyAssessmentEditController(), new ReplyAssessmentEditModel(ReplyAssessmentEditInitActionEnum.Update, ReplyAssessmentEditPerspectiveEnum.UpdateAssessment), new System.IO.StringWriter());
            controller.Model.CurrentProcedureAssessment.Value = assessment;
            controller.Model.CurrentReplyAnalysis.Value = analysis;

            controller.Confirm(new FormCollection());

            var current = controller.Model.CurrentReplyAssessment.Value;
            Assert.That(current, Is.Not.Null.And.Not.SameAs(earlier));
            Assert.That(earlier.BaseState.Value, Is.EqualTo(ReplyAssessmentStateDataContract.Restartable));
            var kept = analysis.ReplyAssessment.Value.Select(node => node.Value).ToList();
            Assert.That(kept, Has.Count.EqualTo(2));
            Assert.That(kept[0], Is.SameAs(earlier));
            Assert.That(kept[1], Is.SameAs(current));
            Assert.That(current.BaseState.Value, Is.EqualTo(ReplyAssessmentStateDataContract.Draft));
            Assert.That(current.ProcedureAssessmentUniqueIdentifier.Value, Is.EqualTo("PA-1"));
            Assert.That(current.ReplyAnalysisAssessmentState.Value, Is.EqualTo("Qualified"));
            Assert.That(controller.Messages.Select(m => m.ToString()), Has.Member("Assessment could not be saved."));
        }

        // The reply assessment edit on a model whose procedure assessment the service left out builds its page, with no phase.
        [Test]
        public void TheReplyAssessmentEditBuildsWithoutAProcedureAssessment()
        {
            var controller = InRequest(new ReplyAssessmentEditController(), new ReplyAssessmentEditModel(ReplyAssessmentEditInitActionEnum.Update, ReplyAssessmentEditPerspectiveEnum.UpdateAssessment), new System.IO.StringWriter());
            controller.Model.CurrentReplyAnalysis.Value = Analysis("R-1");
            controller.Model.CurrentReplyAssessment.Value = new ReplyAssessmentModel();

            controller.InitializeElements();

            string form = RenderedElement(controller, "frmMainForm");
            StringAssert.Contains("id=\"tblAssessmentContentTable_trPhasesContentRow_tdcell1\"", form);
            StringAssert.DoesNotContain("rptePhases_tblPhaseTable", form);
        }

        // The envelope configuration of a request, as the procedure edit's links open it (Update?requestId=..): the business-line
        // Tendering service's plain stand-in gives no envelope, and the page shows its form with no envelope table in it.
        [Test]
        public void TheEnvelopeConfigurationOpensOnARequestWithNoEnvelope()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/ProcedureRequestEnvelopeConfig/Update?requestId=5", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Envelopes List", body);
            StringAssert.Contains("id=\"btnAddEnvelopeGen\"", body);
            StringAssert.Contains("<td id=\"tdEnvelopesRepeaterContainer\" class=\"RequestEnvelopesTableContainer\"></td>", body);
        }

        // The page's Add Envelope button opens the envelope dialog of the Tendering area.
        [Test]
        public void TheEnvelopeConfigurationsAddEnvelopeButtonOpensTheTenderingEnvelopeDialog()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/ProcedureRequestEnvelopeConfig/Update?requestId=5", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("/Tendering/AddEnvelopeToRequestSupport/Create", body);
        }

        // An envelope added while the page already shows envelope tables (the last one numbered 3) is drawn as table 4, put after
        // table 3, and the request's envelope count goes to 4.
        [Test]
        public void AnEnvelopeAddedAfterOthersIsDrawnAfterTheLastTable()
        {
            var answer = new System.IO.StringWriter();
            var model = new ProcedureRequestEnvelopeConfigModel(null, null);
            var envelope = new ProcedureRequestEnvelopeModel();
            envelope.Id.Value = 21;
            envelope.Index.Value = 1;
            envelope.TranslatedLabel.Value = "Technical";
            envelope.IsEncrypted.Value = true;
            model.EnvelopeInEdition.Value = envelope;
            model.LastEnvelopeIndex.Value = 3;
            var controller = InRequest(new ProcedureRequestEnvelopeConfigController(), model, answer);

            controller.OnEnvelopeAdded();

            string written = answer.ToString();
            StringAssert.Contains("getElementById('tblEnvelopeItem_3')", written);
            StringAssert.Contains("insertAdjacentHTML('afterend'", written);
            StringAssert.Contains("tblEnvelopeItem_4", written);
            StringAssert.Contains("&#39;Technical&#39; (Encrypted: True)", written);
            Assert.That(model.LastEnvelopeIndex.Value, Is.EqualTo(4));
        }

        // Removing the selected contents of an envelope under a credits rule the company's credits do not cover is refused with the
        // screen's credits message, and nothing is written.
        [Test]
        public void RemovingEnvelopeContentUnderACreditsRuleIsRefusedWithoutCredits()
        {
            var answer = new System.IO.StringWriter();
            var controller = InRequest(new ProcedureRequestEnvelopeConfigController(), new ProcedureRequestEnvelopeConfigModel(null, null), answer);
            CreditManagementHelper.SetCreditsRule("BusinessLine.Tendering.ProcedureRequestEnvelopeConfig.ProcedureRequestEnvelopeConfig.RemoveSelectedContent",
                CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);

            controller.RemoveSelectedContent("true|5,false|6", 21, 1);

            Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
            Assert.That(answer.ToString(), Is.Empty);
        }

        // The opening phases configuration of a request, as its links open it (Update?requestId=..): the business-line Tendering
        // service's plain stand-in gives no phase and does not say phases may be added, and the page shows its phases region with no
        // phase in it and no Add Phase button.
        [Test]
        public void TheOpeningPhasesConfigurationOpensOnARequestWithNoPhase()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/ProcedureRequestOpeningPhasesConfig/Update?requestId=5", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"tblRenderElement_trRow1_tdCell1_sumMainRegion\"", body);
            StringAssert.Contains("<td id=\"tdPhasesRepeaterContainer\" class=\"RequestEnvelopesTableContainer\"></td>", body);
            StringAssert.DoesNotContain("btnAddPhaseGen", body);
        }

        // A phase added while the page already shows phases (the last one numbered 3) is drawn as phase 4, put after phase 3, its
        // name of the form prefix#sentence#default#suffix shown with the default where no sentence answers; the last index goes to 4.
        [Test]
        public void APhaseAddedAfterOthersIsDrawnAfterTheLastPhase()
        {
            var answer = new System.IO.StringWriter();
            var model = new ProcedureRequestOpeningPhasesConfigModel(null, null);
            model.CurrentRequest.Value = new ProcedureRequestModel();
            model.CurrentStep.Value = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel();
            var phase = new OpeningPhaseConfigModel();
            phase.Id.Value = 31;
            phase.Index.Value = 1;
            phase.Label.Value = "Phase: #NoSuchSentence#Technical opening#.";
            model.PhaseInEdition.Value = phase;
            model.LastPhaseIndex.Value = 3;
            var controller = InRequest(new ProcedureRequestOpeningPhasesConfigController(), model, answer);

            controller.OnPhaseAdded();

            string written = answer.ToString();
            StringAssert.Contains("getElementById('tblPhaseItem_3')", written);
            StringAssert.Contains("insertAdjacentHTML('afterend'", written);
            StringAssert.Contains("tblPhaseItem_4", written);
            StringAssert.Contains("Phase: Technical opening.", written);
            Assert.That(model.LastPhaseIndex.Value, Is.EqualTo(4));
        }

        // Removing a phase under a credits rule the company's credits do not cover is refused with the screen's credits message, and
        // nothing is written.
        [Test]
        public void RemovingAPhaseUnderACreditsRuleIsRefusedWithoutCredits()
        {
            var answer = new System.IO.StringWriter();
            var controller = InRequest(new ProcedureRequestOpeningPhasesConfigController(), new ProcedureRequestOpeningPhasesConfigModel(null, null), answer);
            controller.Request.Headers["X-Requested-With"] = "XMLHttpRequest";
            string rule = controller.ScreenCode + ".ProcedureRequestOpeningPhasesConfig.RemovePhase";
            CreditManagementHelper.SetCreditsRule(rule, CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);
            try
            {
                Assert.That(controller.RemovePhase(31, 1), Is.InstanceOf<EmptyResult>());
                Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
                Assert.That(answer.ToString(), Is.Empty);
            }
            finally
            {
                CreditManagementHelper.SetCreditsRule(rule, 0);
            }
        }

        // The interested list publication dialog works on the buyer dossier work area's model (its screen is out of the build): opened
        // in the web application without it, it closes; on it, Update asks the marketplace procedure profile service for the first
        // chunk of the list's rows (its plain stand-in gives none: the rows the model holds stay) and opens on the list's version,
        // state and rows; a row the buyer excludes, however often toggled, is queued once to be saved.
        [Test]
        public void TheInterestedListPublicationDialogOpensOnTheListAndQueuesTheBuyersExclusions()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/PublishInterestedListSupport/Update", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);

            var controller = OnInterestedList(ListToPublishStateDataContract.Draft);
            Assert.That(controller.Update(), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.CurrentPerspective_PublishInterestedList, Is.EqualTo(BuyerDossierWorkAreaPublishInterestedListPerspectiveEnum.Update));
            Assert.That(controller.Model.CurrentInterestedListToPublishItems.Value.ChildNodes.Select(r => r.Value.OwnerCompanyCode.Value), Is.EqualTo(new[] { "SUP1" }));
            string form = RenderedElement(controller, "frmMainForm");
            StringAssert.Contains("id=\"spnListVersion\"", form);
            StringAssert.Contains("id=\"grdInterestedList\"", form);

            controller.ExcludedByBuyerChanged(true, 31);
            controller.ExcludedByBuyerChanged(false, 31);
            controller.ExcludedByBuyerChanged(true, 31);
            Assert.That(controller.Model.InterestedListToPublishItems2Save.Value.ChildNodes.Select(r => r.Value.Id.Value), Is.EqualTo(new long?[] { 31 }));
            Assert.That(controller.Model.CurrentInterestedListToPublishItems.Value.ChildNodes.Single().Value.ExcludedByBuyer.Value, Is.True);
        }

        // A list already published opens read-only (the View perspective); publishing a list that the business-line Tendering service
        // does not confirm (its plain stand-in answers no success) keeps the dialog open, with the buyer's changes still queued.
        [Test]
        public void APublishedInterestedListOpensReadOnlyAndAnUnconfirmedPublicationKeepsTheDialogOpen()
        {
            var controller = OnInterestedList(ListToPublishStateDataContract.Published);
            controller.Update();
            Assert.That(controller.Model.CurrentPerspective_PublishInterestedList, Is.EqualTo(BuyerDossierWorkAreaPublishInterestedListPerspectiveEnum.View));
            Assert.That(controller.Model.CurrentInterestedListToPublish.IsEnabled, Is.False);

            controller = OnInterestedList(ListToPublishStateDataContract.Draft);
            controller.Update();
            controller.ExcludedByBuyerChanged(true, 31);
            var result = controller.Publish(new FormCollection());
            Assert.That(result, Is.Not.InstanceOf<ContentResult>());
            Assert.That(controller.Model.InterestedListToPublishItems2Save.Value.ChildNodesCount, Is.EqualTo(1));
        }

        // The interested-in-replying list's publication dialog works on the buyer work area's model (its screen is out of the build):
        // opened in the web application without it, it closes; on it, Update reads the list's rows (the marketplace procedure profile
        // service's plain stand-in gives none: the rows the model holds stay) and whether its lottery was held (the marketplace
        // Tendering service's GetProcedureInterestedListToPublish: its plain stand-in answers no list, taken as no lottery), and shows
        // each row's stored exclusion in the screen's sense (inverted: a supplier stored as excluded shows unticked).
        [Test]
        public void TheInterestedInReplyingListPublicationDialogOpensOnTheListWithItsExclusionsInTheScreensSense()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/PublishInterestedInReplyingListSupport/Update", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);

            var controller = OnInterestedInReplyingList(true);
            Assert.That(controller.Update(), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.CurrentPerspective_PublishInterestedInReplyingList, Is.EqualTo(BuyerWorkAreaPublishInterestedInReplyingListPerspectiveEnum.Update));
            Assert.That(controller.Model.CurrentInterestedListToPublish.Value.RealizedLottery.Value, Is.False);
            var row = controller.Model.CurrentInterestedListToPublishItems.Value.ChildNodes.Single().Value;
            Assert.That(row.OwnerCompanyCode.Value, Is.EqualTo("SUP1"));
            Assert.That(row.ExcludedByBuyer.Value, Is.False);
            StringAssert.Contains("id=\"grdInterestedList\"", RenderedElement(controller, "frmMainForm"));
        }

        // Publishing a list whose every supplier the buyer excluded is refused with the screen's own warning: the posted exclusions,
        // in the screen's sense, are turned back to the stored sense (excluded) and queued once, and the dialog stays (nothing sent,
        // the work area not called back).
        [Test]
        public void PublishingAnInterestedInReplyingListWithEverySupplierExcludedIsRefused()
        {
            var controller = OnInterestedInReplyingList(true);
            controller.Update();
            var result = controller.Publish(new FormCollection());

            Assert.That(result, Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Messages, Has.Member(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.PublishIterestedListWithoutSuppliersError.Value));
            Assert.That(controller.Model.InterestedListToPublishItems2Save.Value.ChildNodes.Select(r => r.Value.ExcludedByBuyer.Value), Is.EqualTo(new bool?[] { true }));
        }

        // The interested-in-replying publication dialog on a buyer work area's model holding a draft list of the procedure request 4
        // (procedure profile instance 9, its publication available) with one row (id 41, of the company SUP1, stored as excluded or
        // not), in a request.
        private static PublishInterestedInReplyingListSupportController OnInterestedInReplyingList(bool excluded)
        {
            var request = new Mock<HttpRequestBase>();
            request.Setup(r => r.Headers).Returns(new NameValueCollection());
            request.Setup(r => r.Form).Returns(new NameValueCollection());
            var response = new Mock<HttpResponseBase>();
            response.Setup(r => r.Output).Returns(new System.IO.StringWriter());
            var context = new Mock<HttpContextBase>();
            context.Setup(c => c.Request).Returns(request.Object);
            context.Setup(c => c.Response).Returns(response.Object);
            var controller = new PublishInterestedInReplyingListSupportController();
            controller.ControllerContext = new ControllerContext(context.Object, new RouteData(), controller);

            var model = new BuyerWorkAreaModel(BuyerWorkAreaInitActionEnum.Index, null);
            var ppi = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileInstanceModel();
            ppi.Id.Value = 9;
            model.CurrentPPI.Value = ppi;
            model.PublishInterestedListAvailable.Value = true;
            var list = new ProcedureInterestedListToPublishModel();
            list.ListVersion.Value = 1;
            list.State.Value = ListToPublishStateDataContract.Draft;
            list.RequestId.Value = 4;
            model.CurrentInterestedListToPublish.Value = list;
            var row = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModel();
            row.Id.Value = 41;
            row.Order.Value = 1;
            row.OwnerCompanyCode.Value = "SUP1";
            row.ExcludedByBuyer.Value = excluded;
            model.CurrentInterestedListToPublishItems.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode>();
            model.CurrentInterestedListToPublishItems.Value.AddChildNode(new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode(row));
            controller.Model = model;
            return controller;
        }

        // The publication dialog on a buyer dossier work area's model holding a list (version 2, in the state given) of the procedure
        // profile instance 9 with one row (id 31, of the company SUP1), in a request.
        private static PublishInterestedListSupportController OnInterestedList(ListToPublishStateDataContract state)
        {
            var request = new Mock<HttpRequestBase>();
            request.Setup(r => r.Headers).Returns(new NameValueCollection());
            request.Setup(r => r.Form).Returns(new NameValueCollection());
            var response = new Mock<HttpResponseBase>();
            response.Setup(r => r.Output).Returns(new System.IO.StringWriter());
            var context = new Mock<HttpContextBase>();
            context.Setup(c => c.Request).Returns(request.Object);
            context.Setup(c => c.Response).Returns(response.Object);
            var controller = new PublishInterestedListSupportController();
            controller.ControllerContext = new ControllerContext(context.Object, new RouteData(), controller);

            var model = new BuyerDossierWorkAreaModel(BuyerDossierWorkAreaInitActionEnum.Index, null);
            var ppi = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileInstanceModel();
            ppi.Id.Value = 9;
            model.CurrentPPI.Value = ppi;
            var list = new ProcedureInterestedListToPublishModel();
            list.ListVersion.Value = 2;
            list.State.Value = state;
            model.CurrentInterestedListToPublish.Value = list;
            var row = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModel();
            row.Id.Value = 31;
            row.Order.Value = 1;
            row.OwnerCompanyCode.Value = "SUP1";
            model.CurrentInterestedListToPublishItems.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode>();
            model.CurrentInterestedListToPublishItems.Value.AddChildNode(new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode(row));
            controller.Model = model;
            return controller;
        }

        private static string RenderedElement(MVCControllerBase controller, string element)
        {
            // An encoder set keeps Mono from reading the web configuration as this process's.
            System.Web.Util.HttpEncoder.Current = System.Web.Util.HttpEncoder.Default;
            var writer = new System.IO.StringWriter();
            using (var html = new System.Web.UI.HtmlTextWriter(writer))
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)controller.ViewData[element]).Render(html);
            return writer.ToString();
        }

        private static ReplyAnalysisModel Analysis(string uniqueIdentifier)
        {
            var analysis = new ReplyAnalysisModel();
            analysis.UniqueIdentifier.Value = uniqueIdentifier;
            return analysis;
        }

        // A screen's controller on the model given (none: its action makes it), in a request whose answer it writes to.
        private static TController InRequest<TController, TModel>(TController controller, TModel model, System.IO.TextWriter answer)
            where TController : MVCControllerBase<TModel>
            where TModel : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode
        {
            // An encoder set keeps Mono from reading the web configuration as this process's (the events subscription's Save writes
            // its buttons).
            System.Web.Util.HttpEncoder.Current = System.Web.Util.HttpEncoder.Default;
            var request = new Mock<HttpRequestBase>();
            request.Setup(r => r.Headers).Returns(new NameValueCollection());
            request.Setup(r => r.Form).Returns(new NameValueCollection());
            request.Setup(r => r.QueryString).Returns(new NameValueCollection());
            var response = new Mock<HttpResponseBase>();
            response.Setup(r => r.Output).Returns(answer);
            var context = new Mock<HttpContextBase>();
            context.Setup(c => c.Request).Returns(request.Object);
            context.Setup(c => c.Response).Returns(response.Object);
            context.Setup(c => c.Cache).Returns(new System.Web.Caching.Cache());
            controller.ControllerContext = new ControllerContext(context.Object, new RouteData(), controller);
            controller.Model = model;
            return controller;
        }



        // The events subscription of the instance given (its identifier), as its Subscribe opens it.
        private static ProcedureEventsSubscriptionModel EventsSubscription(string ppi)
        {
            var model = new ProcedureEventsSubscriptionModel(ProcedureEventsSubscriptionInitActionEnum.Subscribe, null);
            model.CurrentPPI.Value = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileInstanceModel();
            model.CurrentPPI.Value.UniqueIdentifier.Value = ppi;
            return model;
        }


        // The procedure edit's task alerts dialog works on the procedure edit's model (its screen is out of the build): without it, it
        // closes; on it (made against the support data service's plain stand-in, which gives the company no sub procedure type), it
        // opens, and Confirm, on a request whose step has the option of the state asked for and with the approval workflow tree's model
        // among the procedure edit's, closes back to the procedure edit's call-back with the state OK.
        [Test]
        public void TheProcedureEditTaskAlertsDialogConfirmsToTheProcedureEdit()
        {
            HttpStatusCode status;
            StringAssert.Contains("window.close()", WebApplication.Get("Tendering/ProcedureEditContinueWithTaskAlertsSupport/Index?state=OK", out status));

            var controller = OnTaskAlertsRequest();
            Assert.That(controller.Index("OK"), Is.InstanceOf<ViewResult>());
            controller.Model.ChangeDocStatePostbackArguments.Value = "Published";

            var result = (ContentResult)controller.Confirm();
            StringAssert.Contains("/Tendering/ProcedureEdit/OnTaskAlerts", result.Content);
            StringAssert.Contains("State=OK", result.Content);
            StringAssert.Contains("window.close()", result.Content);
            Assert.That(controller.Model.TaskOwnersValidation.Value, Is.False);
        }

        // Confirming the task alerts of a request with no state asked for is a configuration error of the request's step; under a
        // credits rule on Confirm, without the credits, Confirm is refused with the insufficient-credits message.
        [Test]
        public void TheProcedureEditTaskAlertsAreRefusedWithNoStateAndWithoutCredits()
        {
            var controller = OnTaskAlertsRequest();
            var error = Assert.Throws<System.Exception>(() => controller.Confirm());
            StringAssert.StartsWith("PPC Configuration Error", error.Message);

            controller.Model.ChangeDocStatePostbackArguments.Value = "Published";
            const string Rule = "BusinessLine.Tendering.ProcedureEditContinueWithTaskAlerts.ProcedureEditContinueWithTaskAlertsSupport.Confirm";
            CreditManagementHelper.SetCreditsRule(Rule, CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);
            try
            {
                Assert.That(controller.Confirm(), Is.Not.InstanceOf<ContentResult>());
                Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
            }
            finally
            {
                CreditManagementHelper.SetCreditsRule(Rule, 0);
            }
        }

        // The procedure edit's date rule on working hours, whose working days exclude the holidays, refuses a date on a holiday of the
        // procedure's country (one that the Community Tendering backend holds: the holiday cache finds it through the backend's holiday
        // search) and keeps the same hour on the working day before it.
        [Test]
        public void TheWorkingHoursDateRuleRefusesADateOnAHolidayOfTheCountry()
        {
            long stored;
            using (var client = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
                stored = client.UpdateHoliday(new AlneDex.Services.Community.Contracts.Tendering.UpdateHolidayRequestMessage { Holiday = new AlneDex.Services.Community.Contracts.Tendering.HolidayDataContract { InternalUID = System.Guid.NewGuid(), PublicHolidayId = "QP-AUTUMN", Name = "Autumn feast", Date = new System.DateTime(2095, 10, 11), CountryCode = "QP" } }).HolidayUpdated.Id;
            var rule = new DateRuleModelValueNode(new DateRuleModel());
            rule.Value.Type.Value = AlneDex.Services.Marketplace.Contracts.ProcedureProfile.DateSpecificRuleTypeDataContract.DateOutsideOfWorkingHours;
            rule.Value.UseDefaultWorkingHours.Value = false;
            rule.Value.SpecificWorkingHours.Value = new DateRuleSpecificWorkingHoursModel();
            rule.Value.SpecificWorkingHours.Value.DateRuleStartTime.Value = "08:00";
            rule.Value.SpecificWorkingHours.Value.DateRuleEndTime.Value = "17:00";
            rule.Value.SpecificWorkingHours.Value.DateRuleSpecificWorkingDays.Value = AlneDex.Services.Marketplace.Contracts.ProcedureProfile.WorkingDaysDataContract.WorkDaysHolidaysExcluded;
            System.Func<System.DateTime, RequestDateModelValueNode> dated = day =>
            {
                var date = new RequestDateModelValueNode(new RequestDateModel());
                date.Value.Label.Value = "Proposals deadline";
                date.Value.SelectedDateTime.Value = day;
                return date;
            };

            bool valid = true;
            RequestDateModelValueNode holiday = dated(new System.DateTime(2095, 10, 11, 10, 0, 0));
            try
            {
                ProcedureEditModelValidator.ExecuteSpecificDateRule(null, null, ref valid, holiday, rule, null, "QP", "UTC");
            }
            finally
            {
                // The holiday goes (the holiday lists of the web application cannot name its country).
                using (var client = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
                    client.CUDHoliday(new AlneDex.Services.Community.Contracts.Tendering.CUDHolidayRequestMessage { EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>(new[] { stored }) });
            }
            Assert.That(valid, Is.False);
            Assert.That(holiday.Value.SelectedDateTime.ValidationMessages.Select(m => m.Type), Is.EqualTo(new[] { ValidationMessagesTypeEnum.DateIsHoliday }));

            valid = true;
            RequestDateModelValueNode workingDay = dated(new System.DateTime(2095, 10, 10, 10, 0, 0));
            ProcedureEditModelValidator.ExecuteSpecificDateRule(null, null, ref valid, workingDay, rule, null, "QP", "UTC");
            Assert.That(valid, Is.True);
        }

        // The procedure edit's model of an amendment not yet loaded (a request, no amendment) lists the company's framework agreement
        // pillars, with no agreement point to narrow them, rather than failing on the missing amendment.
        [Test]
        public void TheAmendmentsPillarsAreListedBeforeItsAmendmentIsLoaded()
        {
            var model = new ProcedureEditModel(ProcedureEditInitActionEnum.Update, ProcedureEditPerspectiveEnum.AmendmentRequest);
            model.CurrentRequest.Value = new ProcedureRequestModel();

            Assert.That(model.FrameworkAgreementPillars.Value, Is.Not.Null);
        }

        // The task alerts dialog on a new procedure edit's model of a request (a dossier with its team and step, the request's step with
        // the option leading to Published, the call-back named) with the approval workflow tree's model of the dossier's team.
        private static ProcedureEditContinueWithTaskAlertsSupportController OnTaskAlertsRequest()
        {
            var controller = new ProcedureEditContinueWithTaskAlertsSupportController();
            var request = new Mock<HttpRequestBase>();
            request.Setup(r => r.Headers).Returns(new NameValueCollection());
            request.Setup(r => r.Form).Returns(new NameValueCollection());
            var context = new Mock<HttpContextBase>();
            context.Setup(c => c.Request).Returns(request.Object);
            controller.ControllerContext = new ControllerContext(context.Object, new RouteData(), controller);
            var model = new ProcedureEditModel(ProcedureEditInitActionEnum.Update, ProcedureEditPerspectiveEnum.UpdateProcedure);
            model.CurrentDossier.Value = new BuyerDossierModel();
            model.CurrentDossier.Value.Team.Value = new AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel();
            model.CurrentDossierStep.Value = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel();
            model.CurrentRequest.Value = new ProcedureRequestModel();
            model.CurrentRequestStep.Value = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel();
            var option = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataOptionModel();
            option.NextDocStateName.Value = "Published";
            model.CurrentRequestStep.Value.Options.Value.AddChildNode(new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataOptionModelValueNode(option));
            model.ProcedureTeamTaskAlertsCallbackAction.Value = "OnTaskAlerts";
            var tree = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.ApprovalWorkflowInstanceTreeViewModel();
            tree.Team.Value = model.CurrentDossier.Value.Team.Value;
            model.AddChildModel(tree);
            model.TreeViewModelKey.Value = tree.ModelKey.Value;
            controller.Model = model;
            return controller;
        }

        // The dialog on the procedure assessment edit's model, in a request.
        private static T OnAssessment<T>(T controller) where T : MVCControllerBase<ProcedureAssessmentEditModel>
        {
            var request = new Mock<HttpRequestBase>();
            request.Setup(r => r.Headers).Returns(new NameValueCollection());
            request.Setup(r => r.Form).Returns(new NameValueCollection());
            var context = new Mock<HttpContextBase>();
            context.Setup(c => c.Request).Returns(request.Object);
            controller.ControllerContext = new ControllerContext(context.Object, new RouteData(), controller);
            controller.Model = new ProcedureAssessmentEditModel(null, null);
            return controller;
        }

        // The procedure request management opens on its grid, in its last modified requests folder; its quick search runs the words
        // typed through the business-line Tendering service (the service host's plain stand-in finds no request): the results' title
        // names them, and the grid has no row.
        [Test]
        public void TheProcedureRequestQuickSearchKeepsTheWordsAndListsNoRequest()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/ProcedureRequestManagement/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("grdResultList_thDueDateForReceivingRepliesCol", body);
            StringAssert.Contains("class=\"Selected\"><a href=\"/Tendering/ProcedureRequestManagement/Folder?folderName=LastModifiedProcedureRequests", body);

            body = WebApplication.Post("Tendering/ProcedureRequestManagement/QuickSearchAjax", "perspective=Default&allWords2Search=tender&displayAdvancedParams=false", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("SEARCH RESULTS FOR &#39;tender&#39;", body);
            StringAssert.DoesNotContain("spnMatchingResultReference_0", body);
        }

        // The search criteria the procedure request management sends: from the quick search (advanced criteria hidden, no saved
        // folder) the words typed, trimmed, and none of the advanced criteria the form still holds; a state's folder searches that
        // state whatever state the criteria hold; with the advanced criteria shown, the texts are searched as parts ('%..%').
        [Test]
        public void TheProcedureRequestQuickSearchSendsTheWordsAndTheFolderItsState()
        {
            var quick = RequestQuery(ProcedureRequestManagementPerspectiveEnum.Published, false);
            Assert.That(quick.AllWords2Search, Is.EqualTo("roads"));
            Assert.That(quick.Reference, Is.Null);
            Assert.That(quick.Name, Is.Null);
            Assert.That(quick.BaseState, Is.EqualTo(ProcedureRequestStateDataContract.PUBLISHED));
            Assert.That(quick.StartIdx, Is.EqualTo(1));
            Assert.That(quick.EndIdx, Is.EqualTo(10));

            var advanced = RequestQuery(ProcedureRequestManagementPerspectiveEnum.AllProcedureRequests, true);
            Assert.That(advanced.Reference, Is.EqualTo("%PR-7%"));
            Assert.That(advanced.Name, Is.EqualTo("%gravel%"));
            Assert.That(advanced.BaseState, Is.EqualTo(ProcedureRequestStateDataContract.CANCELED));
        }

        // Under a credits rule on opening it, a company without the credits is refused with the insufficient-credits message: the page
        // is shown with it, and no search is run.
        [Test]
        public void TheProcedureRequestManagementUnderACreditsRuleIsRefusedWithoutCredits()
        {
            const string Rule = "BusinessLine.Tendering.ProcedureRequestManagement.ProcedureRequestManagement.Index";
            var request = new Mock<HttpRequestBase>();
            request.Setup(r => r.Headers).Returns(new NameValueCollection());
            request.Setup(r => r.Form).Returns(new NameValueCollection());
            request.Setup(r => r.QueryString).Returns(new NameValueCollection());
            var context = new Mock<HttpContextBase>();
            context.Setup(c => c.Request).Returns(request.Object);
            var controller = new ProcedureRequestManagementController();
            controller.ControllerContext = new ControllerContext(context.Object, new RouteData(), controller);
            CreditManagementHelper.SetCreditsRule(Rule, CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);
            try
            {
                var result = controller.Index() as ViewResult;

                Assert.That(result, Is.Not.Null);
                Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
                Assert.That(controller.Model.SearchExecuted.Value, Is.Not.True);
            }
            finally
            {
                CreditManagementHelper.SetCreditsRule(Rule, 0);
            }
        }

        // The public operations rides management opens on its grid, in its last modified rides folder, its folders' links on its own
        // address; its quick search runs the words typed through the business-line Tendering service (the service host's plain
        // stand-in finds no ride): the results' title names them, and the grid has no row.
        [Test]
        public void ThePublicOperationsRidesQuickSearchKeepsTheWordsAndListsNoRide()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/PublicOperationsRidesManagement/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("grdResultList_thRideNameCol", body);
            StringAssert.Contains("class=\"Selected\"><a href=\"/Tendering/PublicOperationsRidesManagement/Folder?folderName=LastModifiedPublicOperationRides", body);

            body = WebApplication.Post("Tendering/PublicOperationsRidesManagement/QuickSearchAjax", "perspective=Default&allWords2Search=bridge&displayAdvancedParams=false", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("SEARCH RESULTS FOR &#39;bridge&#39;", body);
            StringAssert.DoesNotContain("spnMatchingResultName_0", body);
        }

        // The search criteria the public operations rides management sends: always the words typed, trimmed, and the user's company;
        // the advanced criteria the form holds only while they are shown, the texts searched as parts ('%..%').
        [Test]
        public void ThePublicOperationsRidesQuickSearchSendsTheWordsAndTheCompanyAlone()
        {
            var quick = RidesQuery(false);
            Assert.That(quick.AllWords2Search, Is.EqualTo("bridge"));
            Assert.That(quick.CurrentCompanyCode, Is.Not.Null.And.Not.Empty);
            Assert.That(quick.Name, Is.Null);
            Assert.That(quick.Description, Is.Null);

            var advanced = RidesQuery(true);
            Assert.That(advanced.Name, Is.EqualTo("%Ride 7%"));
            Assert.That(advanced.Description, Is.EqualTo("%steel%"));
        }

        // The criteria of a rides search as the management builds them, with the advanced criteria shown or not: the words, name and
        // description typed.
        private static AlneDex.Services.Community.Contracts.Rides.PublicOperationRidesSearchQueryParametersDataContract RidesQuery(bool advanced)
        {
            var model = new PublicOperationsRidesManagementModel(PublicOperationsRidesManagementInitActionEnum.Index, PublicOperationsRidesManagementPerspectiveEnum.AllPublicOperationRides);
            model.DisplayAdvancedParams.Value = advanced;
            model.SearchCriteria.Value = new AlneDex.Mvc.Community.Rides.Models.PublicOperationRidesSearchQueryParametersModel();
            model.SearchCriteria.Value.AllWords2Search.Value = " bridge ";
            model.SearchCriteria.Value.Name.Value = " Ride 7 ";
            model.SearchCriteria.Value.Description.Value = "steel";
            var query = new AlneDex.Services.Community.Contracts.Rides.PublicOperationRidesSearchQueryParametersDataContract();
            new RidesManagement { Model = model }.Fill(query);
            return query;
        }

        // The procedure reply bulk action opens on its cancelation perspective with its result grid (the business-line Tendering
        // service's plain stand-in finds no reply); its quick search redraws the grid, still empty; cancelling with none selected sends
        // nothing: the screen's warning, no success.
        [Test]
        public void TheProcedureReplyBulkActionSearchesAndRefusesToCancelWithNoneSelected()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/ProcedureReplyManagementBulkAction/CancelProcedureReplies?perspective=CancelProcedureReplies", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("grdResultList_thVersionDateCol", page);
            StringAssert.DoesNotContain("grdResultList_chkCheck_0", page);

            string found = WebApplication.Get("Tendering/ProcedureReplyManagementBulkAction/QuickSearchAjax?perspective=CancelProcedureReplies&allWords2Search=reply&displayAdvancedParams=false", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), found);
            StringAssert.Contains("grdResultList_thStateCol", found);
            StringAssert.DoesNotContain("grdResultList_chkCheck_0", found);

            string none = WebApplication.Post("Tendering/ProcedureReplyManagementBulkAction/CancelProcedureRepliesProcedureReplys?perspective=CancelProcedureReplies&tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=", "", out status);
            StringAssert.Contains("ProcedureReplyManagementBulkActionCancelProcedureRepliesSelectionValidation", none);
            StringAssert.DoesNotContain("ProcedureReplyManagementBulkActionCancelProcedureRepliesSuccess", none);
        }

        // Under a credits rule on cancelling replies, a company without the credits is refused with the insufficient-credits message:
        // nothing is cancelled (no success message), the selection kept.
        [Test]
        public void TheProcedureReplyCancelationUnderACreditsRuleIsRefusedWithoutCredits()
        {
            var request = new Mock<HttpRequestBase>();
            request.Setup(r => r.Headers).Returns(new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } });
            var output = new System.IO.StringWriter();
            var response = new Mock<HttpResponseBase>();
            response.Setup(r => r.Output).Returns(output);
            var context = new Mock<HttpContextBase>();
            context.Setup(c => c.Request).Returns(request.Object);
            context.Setup(c => c.Response).Returns(response.Object);
            var controller = new ProcedureReplyManagementBulkActionController();
            controller.ControllerContext = new ControllerContext(context.Object, new RouteData(), controller);
            controller.Model = new ProcedureReplyManagementBulkActionModel(ProcedureReplyManagementBulkActionInitActionEnum.CancelProcedureReplies, ProcedureReplyManagementBulkActionPerspectiveEnum.CancelProcedureReplies);
            string rule = controller.ScreenCode + ".ProcedureReplyManagementBulkAction.CancelProcedureRepliesProcedureReplys";
            CreditManagementHelper.SetCreditsRule(rule, CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);
            try
            {
                controller.CancelProcedureRepliesProcedureReplys(ProcedureReplyManagementBulkActionPerspectiveEnum.CancelProcedureReplies, null, "21,22");

                Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
                Assert.That(controller.Model.ProcedureReplysSelected.Value.ChildNodesCount, Is.EqualTo(2));
                StringAssert.DoesNotContain("CancelProcedureRepliesSuccess", output.ToString());
            }
            finally
            {
                CreditManagementHelper.SetCreditsRule(rule, 0);
            }
        }

        // The procedure reply management opens on its default folder (the last modified replies) with its folders and its result
        // grid (the business-line Tendering service's plain stand-in finds no reply); its quick search redraws the grid, still empty,
        // under the title of the words searched.
        [Test]
        public void TheProcedureReplyManagementOpensOnItsFoldersAndQuickSearches()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/ProcedureReplyManagement/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("id=\"lnkWithdrawnProcedureRepliesPerspectiveBoxLink\"", page);
            StringAssert.Contains("grdResultList_thDueDateForReceivingRepliesCol", page);

            string found = WebApplication.Get("Tendering/ProcedureReplyManagement/QuickSearchAjax?perspective=AllProcedureReplies&initAction=Index&allWords2Search=reply&displayAdvancedParams=false", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), found);
            StringAssert.Contains("SEARCH RESULTS FOR &#39;reply&#39; (", found);
            StringAssert.Contains("grdResultList_thStateCol", found);
            StringAssert.DoesNotContain("grdResultList_tdReferenceCol_spnMatchingResultReference_0", found);
        }

        // A reply saved through its edit is listed by the management's All folder and quick search for its reference, and not by a
        // quick search for a word it does not hold.
        [Test]
        public void AReplySavedThroughItsEditIsFoundThroughItsManagement()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/ProcedureReplyEdit/Create?docUniqueName=RequestDoc&requestUniqueIdentifier=REQ92&pPI=PPI92", out status);
            body = WebApplication.Post("Tendering/ProcedureReplyEdit/Save", "__ModelKey=" + Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value + "&txtReplyRefGen=Quarry-92", out status);
            StringAssert.Contains("<li>Reply: the operation was successful.</li>", body);

            body = WebApplication.Get("Tendering/ProcedureReplyManagement/Folder?folderName=AllProcedureReplies&folderCode=Folder", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Quarry-92", body);
            body = WebApplication.Get("Tendering/ProcedureReplyManagement/QuickSearchAjax?perspective=AllProcedureReplies&initAction=Index&allWords2Search=quarry&displayAdvancedParams=false", out status);
            StringAssert.Contains("Quarry-92", body);
            body = WebApplication.Get("Tendering/ProcedureReplyManagement/QuickSearchAjax?perspective=AllProcedureReplies&initAction=Index&allWords2Search=marble&displayAdvancedParams=false", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.DoesNotContain("Quarry-92", body);
        }

        // Under a credits rule on opening the procedure reply management, a company without the credits is refused with the
        // insufficient-credits message, and no view credit is taken.
        [Test]
        public void TheProcedureReplyManagementUnderACreditsRuleIsRefusedWithoutCredits()
        {
            var request = new Mock<HttpRequestBase>();
            request.Setup(r => r.Headers).Returns(new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } });
            var response = new Mock<HttpResponseBase>();
            response.Setup(r => r.Output).Returns(new System.IO.StringWriter());
            var context = new Mock<HttpContextBase>();
            context.Setup(c => c.Request).Returns(request.Object);
            context.Setup(c => c.Response).Returns(response.Object);
            var controller = new ProcedureReplyManagementController();
            controller.ControllerContext = new ControllerContext(context.Object, new RouteData(), controller);
            string rule = controller.ScreenCode + ".ProcedureReplyManagement.Index";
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

        // The contract attachments and observations dialog, as the award edit opens it (its contract and its call-back): the contract
        // shown by its identifier with its comment box and empty attachments grid; saving a comment keeps it in the business-line
        // Tendering service's stand-in and closes the dialog calling the award edit back; opened again, the comment is there.
        [Test]
        public void TheContractAttachmentsDialogSavesTheCommentAndClosesToTheAwardEdit()
        {
            const string Index = "Tendering/ProcurementContractAttachmentsAndObservationsPopUp/Index?contractUniqueidentifier=PC-T1&CallBackUrl=%2FTendering%2FAwardEdit%2FOnPopupContractAttachmentsCommentsClose%3Fmkey%3Daward1";
            HttpStatusCode status;
            string body = WebApplication.Get(Index, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"lblUniqueidentifierlblGen\" class=\"FenlalioSpan\">PC-T1<", body);
            StringAssert.Contains("id=\"grdContractAttachments_thNameCol\"", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Post("Tendering/ProcurementContractAttachmentsAndObservationsPopUp/SaveAll", "__ModelKey=" + key + "&txaCommentValueTxtaGen=Signed+copy+received", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("/Tendering/AwardEdit/OnPopupContractAttachmentsCommentsClose?mkey=award1", body);
            StringAssert.Contains("window.close()", body);

            body = WebApplication.Get(Index, out status);
            StringAssert.Contains("id=\"txaCommentValueTxtaGen\">Signed copy received</textarea>", body);
        }

        // A comment of more than 5,000 characters is not sent: the contract keeps the comment saved before.
        [Test]
        public void AContractCommentOfMoreThan5000CharactersIsNotSaved()
        {
            const string Index = "Tendering/ProcurementContractAttachmentsAndObservationsPopUp/Index?contractUniqueidentifier=PC-T2";
            const string Save = "Tendering/ProcurementContractAttachmentsAndObservationsPopUp/SaveAll";
            HttpStatusCode status;
            string key = Regex.Match(WebApplication.Get(Index, out status), "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
            WebApplication.Post(Save, "__ModelKey=" + key + "&txaCommentValueTxtaGen=Kept", out status);
            key = Regex.Match(WebApplication.Get(Index, out status), "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
            WebApplication.Post(Save, "__ModelKey=" + key + "&txaCommentValueTxtaGen=" + new string('x', 5001), out status);

            string body = WebApplication.Get(Index, out status);
            StringAssert.Contains("id=\"txaCommentValueTxtaGen\">Kept</textarea>", body);
        }

        // Company documents picked in the documents dialog are added to the contract's attachments and to their ids; removing a
        // selected one takes it out of both, and a removal with none selected only warns.
        [Test]
        public void PickedCompanyDocumentsAreAttachedToTheContractAndASelectedOneIsRemoved()
        {
            var answer = new System.IO.StringWriter();
            var controller = InRequest(new ProcurementContractAttachmentsAndObservationsPopUpController(), ContractAttachments("PC-T3"), answer);
            var picked = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.SelectCompanyDocsModel();
            picked.CompanyDocuments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();
            picked.SelectedDocs.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            foreach (var name in new[] { "7:Signed contract.pdf", "8:Annex.pdf", "9:Other.pdf" })
            {
                var document = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel();
                document.Id.Value = long.Parse(name.Split(':')[0]);
                document.Name.Value = name.Split(':')[1];
                picked.CompanyDocuments.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode(document));
                if (document.Id.Value != 9)
                    picked.SelectedDocs.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(document.Id.Value));
            }
            // The documents dialog's model, handed to the dialog as a model its own holds (the model cache is the web host's).
            controller.Model.ChildModels.Add(picked);

            controller.OnContractAttachmentAdded(picked.ModelKey.Value);
            var contract = controller.Model.CurrentProcurementContract.Value;
            Assert.That(contract.AttachmentsIds.Value.Select(id => id.Value), Is.EqualTo(new long?[] { 7, 8 }));
            Assert.That(contract.ContractAttachments.Value.Select(d => d.Value.Name.Value), Is.EqualTo(new[] { "Signed contract.pdf", "Annex.pdf" }));
            StringAssert.Contains(">Annex.pdf<", answer.ToString());

            controller.RemoveContractAttachments("7");
            Assert.That(contract.AttachmentsIds.Value.Select(id => id.Value), Is.EqualTo(new long?[] { 8 }));
            Assert.That(contract.ContractAttachments.Value.Select(d => d.Value.Name.Value), Is.EqualTo(new[] { "Annex.pdf" }));

            controller.RemoveContractAttachments("");
            Assert.That(controller.Messages, Has.Member("ProcurementContractEditRemoveContractAttachmentsSelectionValidation"));
            Assert.That(contract.AttachmentsIds.Value.Select(id => id.Value), Is.EqualTo(new long?[] { 8 }));
        }

        // Under a credits rule on saving, a company without the credits is refused with the insufficient-credits message.
        [Test]
        public void SavingTheContractCommentUnderACreditsRuleIsRefusedWithoutCredits()
        {
            const string Rule = "BusinessLine.Tendering.ProcurementContractAttachmentsAndObservationsPopUp.ProcurementContractAttachmentsAndObservationsPopUp.SaveAll";
            var controller = InRequest(new ProcurementContractAttachmentsAndObservationsPopUpController(), ContractAttachments("PC-T4"), new System.IO.StringWriter());
            CreditManagementHelper.SetCreditsRule(Rule, CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);
            try
            {
                var result = controller.SaveAll(new FormCollection()) as ViewResult;

                Assert.That(result, Is.Not.Null);
                Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
            }
            finally
            {
                CreditManagementHelper.SetCreditsRule(Rule, 0);
            }
        }

        // The contract attachments dialog's model on the contract given, as its Index makes it.
        private static ProcurementContractAttachmentsAndObservationsPopUpModel ContractAttachments(string contractUniqueIdentifier)
        {
            var model = new ProcurementContractAttachmentsAndObservationsPopUpModel(ProcurementContractAttachmentsAndObservationsPopUpInitActionEnum.Index, null);
            model.CurrentProcurementContract.Value = new ProcurementContractModel();
            model.CurrentProcurementContract.Value.UniqueIdentifier.Value = contractUniqueIdentifier;
            model.ContractAttachmentsSelection.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            return model;
        }


        // The reply edit on the business-line Tendering init (the service host's stand-in: the reply asked for with its empty
        // questionnaire data, nothing locked): it opens on its general information, the steps of its wizard and no unlock button.
        [TestCase("View?docUniqueIdentifier=RP1&id=5")]
        [TestCase("Update?docUniqueIdentifier=RP1&id=5")]
        [TestCase("Create?docUniqueName=RequestDoc&requestUniqueIdentifier=REQ1&pPI=PPI1")]
        public void TheProcedureReplyEditOpensOnItsGeneralInformation(string action)
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/ProcedureReplyEdit/" + action, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"stpmStepManager_stpEnvelopes\"", body);
            StringAssert.Contains("id=\"txtReplyRefGen\"", body);
            StringAssert.DoesNotContain("btnUnlockQuestionnaire", body);
        }

        // A reply updated: its reference typed, on its documents step (none required), saving it answers its documents table and
        // the success message.
        [Test]
        public void TheProcedureReplyEditSavesAReplyOnItsDocumentsStep()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/ProcedureReplyEdit/Update?docUniqueIdentifier=RP2&id=6", out status);
            string form = "__ModelKey=" + Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value + "&txtReplyRefGen=RR-7";

            body = WebApplication.Post("Tendering/ProcedureReplyEdit/StepManagerGoToStep?Post_Back_Arguments_Hidden=stpEnvelopes", form, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<li class=\"CurrentStep\"><a href=\"#\" id=\"stpmStepManager_stpEnvelopes\"", body);

            body = WebApplication.Post("Tendering/ProcedureReplyEdit/Save", form, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"tblTblEnvelopesMain\"", body);
            StringAssert.Contains("<li>Reply: the operation was successful.</li>", body);
        }

        // A new reply saved: the service host keeps it under an id of its own, so Save answers the success message and its documents
        // step (which reads its questionnaire data's id) opens.
        [Test]
        public void TheProcedureReplyEditSavesANewReply()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/ProcedureReplyEdit/Create?docUniqueName=RequestDoc&requestUniqueIdentifier=REQ2&pPI=PPI2", out status);
            string form = "__ModelKey=" + Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value + "&txtReplyRefGen=RR-8";

            body = WebApplication.Post("Tendering/ProcedureReplyEdit/Save", form, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<li>Reply: the operation was successful.</li>", body);

            body = WebApplication.Post("Tendering/ProcedureReplyEdit/StepManagerGoToStep?Post_Back_Arguments_Hidden=stpEnvelopes", form, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<li class=\"CurrentStep\"><a href=\"#\" id=\"stpmStepManager_stpEnvelopes\"", body);
        }

        // The reply's model requires its ride's name, description and public operation once it fills its required fields.
        [Test]
        public void TheProcedureReplyEditRequiresItsRidesNameDescriptionAndPublicOperation()
        {
            var model = new ProcedureReplyEditModel(ProcedureReplyEditInitActionEnum.Update, null);
            model.Ride.Value = new AlneDex.Mvc.Community.Rides.Models.RideModel();
            model.FillRequiredModelAttributes();

            Assert.That(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidation.Validate(model.Ride.Value.Name), Is.False);
            Assert.That(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidation.Validate(model.Ride.Value.Description), Is.False);
            Assert.That(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidation.Validate(model.Ride.Value.PublicOperationName), Is.False);
            model.Ride.Value.Name.Value = "Joint bid";
            Assert.That(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidation.Validate(model.Ride.Value.Name), Is.True);
        }

        // The rides' category popup calling back with a key that finds no popup model (expired) selects nothing.
        [Test]
        public void TheRidesCategoryCallbackWithAnExpiredPopupKeySelectsNothing()
        {
            var controller = InRequest(new PublicOperationsRidesManagementController(), (PublicOperationsRidesManagementModel)null, new System.IO.StringWriter());
            Assert.That(controller.CategoryCodeAutoCompleteAction("expired"), Is.InstanceOf<EmptyResult>());
        }

        private class RidesManagement : PublicOperationsRidesManagementController
        {
            public void Fill(AlneDex.Services.Community.Contracts.Rides.PublicOperationRidesSearchQueryParametersDataContract query) => FillQueryParameters(query);
        }

        // The criteria of a procedure request search as the management builds them, on a folder, with the advanced criteria shown or
        // not: the words and texts typed, a canceled state chosen, ten rows a page.
        private static ProcedureRequestSearchQueryParametersDataContract RequestQuery(ProcedureRequestManagementPerspectiveEnum folder, bool advanced)
        {
            var model = new ProcedureRequestManagementModel(ProcedureRequestManagementInitActionEnum.Index, folder);
            model.CurrentPerspective = folder;
            model.DisplayAdvancedParams.Value = advanced;
            model.EndIndex.Value = 10;
            model.SearchCriteria.Value = new ProcedureRequestSearchQueryParametersModel();
            model.SearchCriteria.Value.AllWords2Search.Value = " roads ";
            model.SearchCriteria.Value.Reference.Value = "PR-7";
            model.SearchCriteria.Value.Name.Value = " gravel ";
            model.SearchCriteria.Value.BaseState.Value = ProcedureRequestStateDataContract.CANCELED;
            var query = new ProcedureRequestSearchQueryParametersDataContract();
            new RequestManagement { Model = model }.Fill(query);
            return query;
        }

        private class RequestManagement : ProcedureRequestManagementController
        {
            public void Fill(ProcedureRequestSearchQueryParametersDataContract query) => FillQueryParameters(query);
        }
    }
}
