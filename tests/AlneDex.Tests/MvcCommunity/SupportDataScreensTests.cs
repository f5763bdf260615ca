namespace AlneDex.Tests.MvcCommunity
{
    using System.Collections.Specialized;
    using System.Linq;
    using System.Net;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    using AlneDex.Mvc.Community.SupportData.Controllers;
    using AlneDex.Mvc.Community.SupportData.Models;
    using AlneDex.Services.Community.Contracts.SupportData;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Moq;
    using NUnit.Framework;

    // Part 004's SupportData area: its screens in the web application (the Community SupportData service behind them is the
    // service host's stand-in, keeping the lists and documents type classes saved), its models and models adapter.
    [TestFixture]
    public class SupportDataScreensTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        private static string ModelKeyOf(string page)
        {
            return Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
        }

        // The controller as the web application makes it, on a request of its own (no Ajax).
        private static T ControllerOnARequest<T>() where T : Controller, new()
        {
            var request = new Mock<HttpRequestBase>();
            request.Setup(r => r.Headers).Returns(new NameValueCollection());
            var context = new Mock<HttpContextBase>();
            context.Setup(c => c.Request).Returns(request.Object);
            var controller = new T();
            controller.ControllerContext = new ControllerContext(context.Object, new RouteData(), controller);
            return controller;
        }

        // The documents type class management searches the words typed and opens its folder of all classes.
        [Test]
        public void TheDocumentsTypeClassManagementSearchesTheWordsTypedAndOpensItsFolder()
        {
            HttpStatusCode status;
            string found = WebApplication.Get("SupportData/DocumentsTypeClassManagement/QuickSearchAjax?perspective=Default&allWords2Search=invoice", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), found);
            StringAssert.Contains("Search for Documents Type Class", found);
            StringAssert.Contains("value=\"invoice\" id=\"txtAllWords2Search\"", found);

            string folder = WebApplication.Get("SupportData/DocumentsTypeClassManagement/Folder?folderName=All&folderCode=Folder", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), folder);
            StringAssert.Contains("<li class=\"Selected\"><a href=\"/SupportData/DocumentsTypeClassManagement/Folder?folderName=All&amp;folderCode=Folder\">All Documents Type Class</a></li>", folder);
            StringAssert.Contains("_grdResultList_thName\">Name", folder);
        }

        // A folder opened under a credits rule, by a company with fewer credits than the rule asks, is refused with the insufficient
        // credits message (the page shown again, no folder opened).
        [Test]
        public void TheDocumentsTypeClassFolderUnderACreditsRuleIsRefusedWithoutCredits()
        {
            var controller = ControllerOnARequest<DocumentsTypeClassManagementController>();
            controller.Index();
            string company = controller.CurrentUserContext.CurrentCompanyCode;
            CreditManagementHelper.SetCreditsRule(controller.ScreenCode + ".DocumentsTypeClassManagement.Folder", CreditManagementHelper.CompanyCredits(company) + 1);

            var result = controller.Folder(DocumentsTypeClassManagementPerspectiveEnum.All, "All", "Folder") as ViewResult;

            Assert.That(result, Is.Not.Null);
            Assert.That(controller.Messages, Is.EqualTo(new[] { MVCControllerBase.InsufficientCreditsMessage }));
        }

        // The bulk action's Delete of two classes selected in its grid sends them to the service's CUD and says so.
        [Test]
        public void TheDocumentsTypeClassBulkActionDeletesTheTwoClassesSelected()
        {
            HttpStatusCode status;
            string page = WebApplication.Post("SupportData/DocumentsTypeClassManagementBulkAction/Delete?perspective=Delete", string.Empty, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            Assert.That(ModelKeyOf(page), Is.Not.Empty, page);

            string done = WebApplication.Post("SupportData/DocumentsTypeClassManagementBulkAction/DeleteDocumentsTypeClasss?perspective=Delete", "__ModelKey=" + ModelKeyOf(page) + "&tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=11%2C12", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), done);
            StringAssert.Contains("DocumentsTypeClass: the operation was successful.", done);
        }

        // With no class selected, the bulk Delete calls no service and warns instead.
        [Test]
        public void TheDocumentsTypeClassBulkDeleteWithNothingSelectedWarns()
        {
            HttpStatusCode status;
            string page = WebApplication.Post("SupportData/DocumentsTypeClassManagementBulkAction/Delete?perspective=Delete", string.Empty, out status);

            string done = WebApplication.Post("SupportData/DocumentsTypeClassManagementBulkAction/DeleteDocumentsTypeClasss?perspective=Delete", "__ModelKey=" + ModelKeyOf(page), out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), done);
            StringAssert.Contains("DocumentsTypeClass: select at least one to delete.", done);
            StringAssert.DoesNotContain("the operation was successful", done);
        }

        // A list of clarification question types saved through the edit (its item confirmed in the item dialog) is listed on the
        // management's first page and folder of all lists (its row opening it in its edit) and by a quick search for a word of its
        // description, and not by a quick search for a word it does not hold.
        [Test]
        public void TheSupportDataManagementListsAListSavedThroughItsEdit()
        {
            HttpStatusCode status;
            string list = WebApplication.Get("SupportData/SupportDataEdit/Create?supportDataType=ClarificationQuestionType", out status);
            string callBack = Regex.Match(list, "SupportDataItemEdit/Create.*?CallBackUrl=([%0-9A-Za-z]+)").Groups[1].Value;
            string form = WebApplication.Get("SupportData/SupportDataItemEdit/Create?pmkey=" + ModelKeyOf(list) + "&supportDataType=ClarificationQuestionType&selectedLanguage=en&CallBackUrl=" + callBack, out status);
            string taken = WebApplication.Post("SupportData/SupportDataItemEdit/Confirm", "__ModelKey=" + ModelKeyOf(form) + "&txaDescription=Scope", out status);
            WebApplication.Get(Regex.Unescape(Regex.Match(taken, "'/(SupportData/SupportDataEdit/OnSupportDataItemConfirm[^']*)'").Groups[1].Value), out status);
            string saved = WebApplication.Post("SupportData/SupportDataEdit/Save", "__ModelKey=" + ModelKeyOf(list) + "&txaDescription=Question+kinds&selOwnerPortalCode=PT", out status);
            StringAssert.Contains("The support data was successfully created.", saved);

            string page = WebApplication.Get("SupportData/SupportDataManagement/Index", out status);
            Assert.That(Regex.Matches(page, ">Question kinds<").Count, Is.EqualTo(1), page);
            string folder = WebApplication.Get("SupportData/SupportDataManagement/Folder?folderName=All&folderCode=Folder", out status);
            Assert.That(folder, Does.Contain(">Question kinds<").And.Match("/SupportData/SupportDataEdit/Update\\?[^\"]*uniqueIdentifier=SD\\d+"));
            StringAssert.Contains(">Question kinds<", WebApplication.Get("SupportData/SupportDataManagement/QuickSearchAjax?perspective=Default&allWords2Search=question", out status));
            StringAssert.DoesNotContain("Question kinds", WebApplication.Get("SupportData/SupportDataManagement/QuickSearchAjax?perspective=Default&allWords2Search=units", out status));
        }

        // Its folder opened under a credits rule, by a company with fewer credits than the rule asks, is refused with the
        // insufficient credits message.
        [Test]
        public void TheSupportDataFolderUnderACreditsRuleIsRefusedWithoutCredits()
        {
            var controller = ControllerOnARequest<SupportDataManagementController>();
            controller.Index();
            string company = controller.CurrentUserContext.CurrentCompanyCode;
            CreditManagementHelper.SetCreditsRule(controller.ScreenCode + ".SupportDataManagement.Folder", CreditManagementHelper.CompanyCredits(company) + 1);

            var result = controller.Folder(SupportDataManagementPerspectiveEnum.All, "All", "Folder") as ViewResult;

            Assert.That(result, Is.Not.Null);
            Assert.That(controller.Messages, Is.EqualTo(new[] { MVCControllerBase.InsufficientCreditsMessage }));
        }

        // The documents type class edit opens on Create; a class saved without its name is refused with the screen's own message on
        // the name, and nothing is saved.
        [Test]
        public void TheDocumentsTypeClassEditRefusesAClassWithoutName()
        {
            HttpStatusCode status;
            string form = WebApplication.Get("SupportData/DocumentsTypeClassEdit/Create", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), form);
            StringAssert.Contains("Create New Document Type Class", form);

            string body = WebApplication.Post("SupportData/DocumentsTypeClassEdit/Save", "__ModelKey=" + ModelKeyOf(form) + "&txtName1Gen=", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Fix this node.Name", body);
            StringAssert.DoesNotContain("Documents class type saved.", body);
        }

        // A documents type class saved with a procedure catalog chosen in the edit's Add dialog is listed by the management, its row
        // opening it again by its id with that catalog; a second class of the same name is refused with the edit's own message.
        [Test]
        public void TheDocumentsTypeClassEditSavesAClassListedByTheManagementAndRefusesItsNameAgain()
        {
            using (var client = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
                client.CUDPPCatalog(new AlneDex.Services.Community.Contracts.Tendering.CUDPPCatalogRequestMessage { EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.PPCatalogCreateDataContract>(new[] { new AlneDex.Services.Community.Contracts.Tendering.PPCatalogCreateDataContract { InternalUID = System.Guid.NewGuid(), Name = "Annex drawings", Label = "Annex drawings" } }) });
            StringAssert.Contains("Documents class type saved.", SaveDocumentsTypeClass("Technical annexes"));

            HttpStatusCode status;
            string page = WebApplication.Get("SupportData/DocumentsTypeClassManagement/Index", out status);
            string update = Regex.Match(page, ">Technical annexes</span></td><td[^>]*><a href=\"/(SupportData/DocumentsTypeClassEdit/Update\\?id=[0-9]+)").Groups[1].Value;
            Assert.That(update, Is.Not.Empty, page);
            Assert.That(WebApplication.Get(update, out status), Does.Contain("value=\"Technical annexes\"").And.Contain(">Annex drawings<"));

            string refused = SaveDocumentsTypeClass("Technical annexes");
            StringAssert.Contains("The name of the documents type class already exists.", refused);
            StringAssert.DoesNotContain("Documents class type saved.", refused);
        }

        // A class whose only catalog, chosen in the edit's Add dialog, is removed again is refused on Save with the edit's own message,
        // and nothing is saved.
        [Test]
        public void TheDocumentsTypeClassEditRefusesAClassWhoseCatalogsWereAllRemoved()
        {
            using (var client = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
                client.CUDPPCatalog(new AlneDex.Services.Community.Contracts.Tendering.CUDPPCatalogRequestMessage { EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.PPCatalogCreateDataContract>(new[] { new AlneDex.Services.Community.Contracts.Tendering.PPCatalogCreateDataContract { InternalUID = System.Guid.NewGuid(), Name = "Site plans", Label = "Site plans" } }) });

            HttpStatusCode status;
            string form = WebApplication.Get("SupportData/DocumentsTypeClassEdit/Create", out status);
            string callBack = Regex.Match(form, "PPCatalogsSearchView/MultipleFiltered.*?CallBackUrl=([%0-9A-Za-z]+)").Groups[1].Value;
            string dialog = WebApplication.Get("Tendering/PPCatalogsSearchView/MultipleFiltered?parentModelKey=" + ModelKeyOf(form) + "&CallBackUrl=" + callBack, out status);
            WebApplication.Get("Tendering/PPCatalogsSearchView/Search?searchInputText=site&__ModelKey=" + ModelKeyOf(dialog), out status);
            string chosen = WebApplication.Post("Tendering/PPCatalogsSearchView/SelectMultiple", "__ModelKey=" + ModelKeyOf(dialog) + "&grdMultipleSelectResultsSelection=Site+plans", out status);
            WebApplication.Get(Regex.Match(chosen, "'/(SupportData/DocumentsTypeClassEdit/AddPPCatalogs[^']*)'").Groups[1].Value, out status);
            string removed = WebApplication.Post("SupportData/DocumentsTypeClassEdit/RemoveSelectedPPC", "__ModelKey=" + ModelKeyOf(form) + "&grdConditionsListSelection=Site+plans", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), removed);

            string body = WebApplication.Post("SupportData/DocumentsTypeClassEdit/Save", "__ModelKey=" + ModelKeyOf(form) + "&txtName1Gen=Site+annexes", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("It is required to add at least one procedure", body);
            StringAssert.DoesNotContain("Documents class type saved.", body);
        }

        // A new class of the edit saved under the name given with the catalog "Annex drawings" chosen in its Add dialog (opened with the
        // edit's call-back URL, which the dialog's Select calls back).
        private static string SaveDocumentsTypeClass(string name)
        {
            HttpStatusCode status;
            string form = WebApplication.Get("SupportData/DocumentsTypeClassEdit/Create", out status);
            string callBack = Regex.Match(form, "PPCatalogsSearchView/MultipleFiltered.*?CallBackUrl=([%0-9A-Za-z]+)").Groups[1].Value;
            string dialog = WebApplication.Get("Tendering/PPCatalogsSearchView/MultipleFiltered?parentModelKey=" + ModelKeyOf(form) + "&CallBackUrl=" + callBack, out status);
            WebApplication.Get("Tendering/PPCatalogsSearchView/Search?searchInputText=annex&__ModelKey=" + ModelKeyOf(dialog), out status);
            string chosen = WebApplication.Post("Tendering/PPCatalogsSearchView/SelectMultiple", "__ModelKey=" + ModelKeyOf(dialog) + "&grdMultipleSelectResultsSelection=Annex+drawings", out status);
            WebApplication.Get(Regex.Match(chosen, "'/(SupportData/DocumentsTypeClassEdit/AddPPCatalogs[^']*)'").Groups[1].Value, out status);
            return WebApplication.Post("SupportData/DocumentsTypeClassEdit/Save", "__ModelKey=" + ModelKeyOf(form) + "&txtName1Gen=" + System.Uri.EscapeDataString(name), out status);
        }

        // The support data edit opens on Create of a kind of list (the stand-in backend answers a new, empty list of that kind); a
        // list saved without its description is refused with the screen's own message on the description, and nothing is saved.
        [Test]
        public void TheSupportDataEditRefusesAListWithoutDescription()
        {
            HttpStatusCode status;
            string form = WebApplication.Get("SupportData/SupportDataEdit/Create?supportDataType=TypeOfDocuments", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), form);
            StringAssert.Contains("Create Support Data", form);
            StringAssert.Contains("Support Data Details", form);

            string body = WebApplication.Post("SupportData/SupportDataEdit/Save", "__ModelKey=" + ModelKeyOf(form) + "&txaDescription=", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Fix this node.Description", body);
            StringAssert.DoesNotContain("The support data was successfully created.", body);
        }

        // The support data edit opened without a kind (the management's Create) opens on a new list of the first kind, its chooser
        // offering the other kinds.
        [Test]
        public void TheSupportDataEditOpensWithoutAKindOnItsKindChooser()
        {
            HttpStatusCode status;
            string form = WebApplication.Get("SupportData/SupportDataEdit/Create", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), form);
            StringAssert.Contains("Create Support Data", form);
            StringAssert.IsMatch("<option value=\"0\" selected=\"selected\">\\s*UnitOfMeasurement", form);
            StringAssert.IsMatch("<option value=\"[0-9]+\">\\s*TypeOfDocuments", form);
        }

        // A new list whose kind is cleared on its chooser still changes language: the description, grid and Add button come back.
        [Test]
        public void TheSupportDataEditChangesLanguageOnAListWhoseKindIsCleared()
        {
            HttpStatusCode status;
            string form = WebApplication.Get("SupportData/SupportDataEdit/Create?supportDataType=TypeOfDocuments", out status);
            WebApplication.Get("SupportData/SupportDataEdit/SupportDataTypeChanged?__ModelKey=" + ModelKeyOf(form) + "&value=", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK));

            string body = WebApplication.Post("SupportData/SupportDataEdit/MultiLanguageChange", "__ModelKey=" + ModelKeyOf(form), out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"txaDescription\"", body);
        }

        // The support data edit's item dialog opens from a new list of the edit (its pmkey) on Create of an item of that list; an item
        // confirmed without its description is refused with the screen's own message (one with a description: the test below).
        [Test]
        public void TheSupportDataItemDialogRefusesAnItemWithoutDescription()
        {
            HttpStatusCode status;
            string list = WebApplication.Get("SupportData/SupportDataEdit/Create?supportDataType=TypeOfDocuments", out status);
            string form = WebApplication.Get("SupportData/SupportDataItemEdit/Create?pmkey=" + ModelKeyOf(list) + "&supportDataType=TypeOfDocuments&selectedLanguage=en", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), form);
            StringAssert.Contains("List Element Edition", form);

            string refused = WebApplication.Post("SupportData/SupportDataItemEdit/Confirm", "__ModelKey=" + ModelKeyOf(form) + "&txaDescription=", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), refused);
            StringAssert.Contains("Fix this node.Description", refused);
            StringAssert.DoesNotContain("window.close()", refused);
        }

        // An item confirmed in the edit's item dialog (opened by the edit's Add Element, with its call-back URL) is called back to
        // the edit with the dialog's model key and joins the edit's list of items; the list saved with its description (and the portal
        // that owns it, which its default access type asks for) is created, with the screen's own message, and its Update shows it with
        // its item.
        [Test]
        public void TheSupportDataEditSavesTheItemConfirmedInItsDialog()
        {
            HttpStatusCode status;
            string list = WebApplication.Get("SupportData/SupportDataEdit/Create?supportDataType=TypeOfDocuments", out status);
            string callBack = Regex.Match(list, "SupportDataItemEdit/Create.*?CallBackUrl=([%0-9A-Za-z]+)").Groups[1].Value;
            Assert.That(callBack, Is.Not.Empty, list);
            string form = WebApplication.Get("SupportData/SupportDataItemEdit/Create?pmkey=" + ModelKeyOf(list) + "&supportDataType=TypeOfDocuments&selectedLanguage=en&CallBackUrl=" + callBack, out status);

            string taken = WebApplication.Post("SupportData/SupportDataItemEdit/Confirm", "__ModelKey=" + ModelKeyOf(form) + "&txaDescription=Invoice", out status);
            string calledBack = Regex.Unescape(Regex.Match(taken, "'(/SupportData/SupportDataEdit/OnSupportDataItemConfirm[^']*)'").Groups[1].Value);
            StringAssert.Contains("popupModelKey=" + ModelKeyOf(form), calledBack, taken);
            string grid = WebApplication.Get(calledBack.Substring(1), out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), grid);
            StringAssert.Contains("Invoice", grid);

            string saved = WebApplication.Post("SupportData/SupportDataEdit/Save", "__ModelKey=" + ModelKeyOf(list) + "&txaDescription=Document+types&selOwnerPortalCode=PT", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), saved);
            StringAssert.Contains("The support data was successfully created.", saved);
            string uniqueIdentifier = Regex.Match(saved, ">(SD[0-9]+)<").Groups[1].Value;
            Assert.That(uniqueIdentifier, Is.Not.Empty, saved);

            string update = WebApplication.Get("SupportData/SupportDataEdit/Update?uniqueIdentifier=" + uniqueIdentifier, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), update);
            StringAssert.Contains("Document types", update);
            StringAssert.Contains("Invoice", update);
        }

        // The active doc classification list's filter goes to the service with only the fields that hold a value: the others stay unset.
        [Test]
        public void TheDocClassificationListFilterSendsOnlyTheFieldsThatHoldAValue()
        {
            var model = new GetActiveDocClassificationListQueryParametersModel();
            model.OwnerCompanyCode.Value = "C1";
            model.AccessType.Value = SupportDataAccessTypeDataContract.Company;

            GetActiveDocClassificationListQueryParametersDataContract dc = SupportDataModelsAdapter.Transform(model);

            Assert.That(dc.OwnerCompanyCode, Is.EqualTo("C1"));
            Assert.That(dc.AccessType, Is.EqualTo(SupportDataAccessTypeDataContract.Company));
            Assert.That(dc.OwnerPortalCode, Is.Null);
            Assert.That(dc.GetAuditFields, Is.Null);
            Assert.That(SupportDataModelsAdapter.Transform((GetActiveDocClassificationListQueryParametersModel)null), Is.Null);
        }

        // A commercial agreement list of access type Company without its owner company is refused by its validator, with the message on
        // the owner company code; with one it passes.
        [Test]
        public void ACommercialAgreementListOfACompanyNeedsItsOwnerCompany()
        {
            var list = new CommercialAgreementListModel();
            list.Description.SetValueFromCulture("en", "Agreements");
            list.AccessType.Value = SupportDataAccessTypeDataContract.Company;
            list.Type.Value = SupportDataTypeDataContract.CommercialAgreement;
            Assert.That(new CommercialAgreementListModelValidator().Validate(list), Is.False);
            Assert.That(list.OwnerCompanyCode.ValidationMessages.Select(m => m.Message), Is.EqualTo(new[] { "Fix this node.OwnerCompanyCode" }));

            list.OwnerCompanyCode.Value = "C1";
            Assert.That(new CommercialAgreementListModelValidator().Validate(list), Is.True);
        }

        // A base company type item without its description is refused by its validator, with the message on the description; with one it passes.
        [Test]
        public void ABaseCompanyTypeItemNeedsItsDescription()
        {
            var item = new BaseCompanyTypeItemModel();
            Assert.That(new BaseCompanyTypeItemModelValidator().Validate(item), Is.False);
            Assert.That(item.Description.ValidationMessages.Select(m => m.Message), Is.EqualTo(new[] { "Fix this node.Description" }));

            item.Description.SetValueFromCulture("en", "Public company");
            Assert.That(new BaseCompanyTypeItemModelValidator().Validate(item), Is.True);
        }

        // A page of documents type class search results refreshes the row it already holds (same InternalUID) in place, appends the
        // others and keeps whether the service holds more.
        [Test]
        public void ASearchResultsPageRefreshesTheRowsItHoldsAndAppendsTheOthers()
        {
            var known = new DocumentsTypeClassSearchQueryResultSetDataContract { InternalUID = System.Guid.NewGuid(), Id = 1, Name = "Old" };
            var list = SupportDataModelsAdapter.Transform(null, new Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocumentsTypeClassSearchQueryResultSetDataContract>(new[] { known }));
            var row = list.ChildNodes.Single().Value;

            var page = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocumentsTypeClassSearchQueryResultSetDataContract>(new[] {
                new DocumentsTypeClassSearchQueryResultSetDataContract { InternalUID = known.InternalUID, Id = 1, Name = "Renamed" },
                new DocumentsTypeClassSearchQueryResultSetDataContract { InternalUID = System.Guid.NewGuid(), Id = 2, Name = "Other" } }) { HasMoreEntities = true };
            Assert.That(SupportDataModelsAdapter.Transform(list, page), Is.SameAs(list));

            Assert.That(list.ChildNodes.Select(n => n.Value.Name.Value), Is.EqualTo(new[] { "Renamed", "Other" }));
            Assert.That(list.ChildNodes.First().Value, Is.SameAs(row));
            Assert.That(list.HasMoreChildNodes, Is.True);
        }

        // A unit of measurement pack of access type PrivateCompany without its owner company is refused by its validator, with the
        // message on the owner company code; with one it passes.
        [Test]
        public void AUnitOfMeasurementPackOfAPrivateCompanyNeedsItsOwnerCompany()
        {
            var pack = new UnitOfMeasurementPackModel();
            pack.Description.SetValueFromCulture("en", "Boxes");
            pack.AccessType.Value = SupportDataAccessTypeDataContract.PrivateCompany;
            pack.Type.Value = SupportDataTypeDataContract.UnitOfMeasurement;
            Assert.That(new UnitOfMeasurementPackModelValidator().Validate(pack), Is.False);
            Assert.That(pack.OwnerCompanyCode.ValidationMessages.Select(m => m.Message), Is.EqualTo(new[] { "Fix this node.OwnerCompanyCode" }));

            pack.OwnerCompanyCode.Value = "C1";
            Assert.That(new UnitOfMeasurementPackModelValidator().Validate(pack), Is.True);
        }

        // A copy of a list links its items to the copy's id: the id copied, or the copy's new id when it is marked new.
        [Test]
        public void AListCopyLinksItsItemsToTheCopysId()
        {
            var companyTypes = new BaseCompanyTypeListModel();
            companyTypes.Id.Value = 41;
            companyTypes.BaseCompanyTypes.Value.AddChildNode(new BaseCompanyTypeItemModelValueNode(new BaseCompanyTypeItemModel()));
            var contractTypes = new BaseContractTypeListModel();
            contractTypes.Id.Value = 42;
            contractTypes.BaseContractTypes.Value.AddChildNode(new BaseContractTypeItemModelValueNode(new BaseContractTypeItemModel()));
            var sectors = new CompanySectorListModel();
            sectors.Id.Value = 43;
            sectors.Sectors.Value.AddChildNode(new CompanySectorItemModelValueNode(new CompanySectorItemModel()));
            var pillars = new FrameworkAgreementPillarListModel();
            pillars.Id.Value = 44;
            pillars.FrameworkAgreementPillars.Value.AddChildNode(new FrameworkAgreementPillarItemModelValueNode(new FrameworkAgreementPillarItemModel()));
            var scopes = new ScopeOfInfluenceListModel();
            scopes.Id.Value = 45;
            scopes.Scopes.Value.AddChildNode(new ScopeOfInfluenceItemModelValueNode(new ScopeOfInfluenceItemModel()));
            var questionTypes = new ClarificationQuestionTypeListModel();
            questionTypes.Id.Value = 46;
            questionTypes.ClarificationQuestionTypes.Value.AddChildNode(new ClarificationQuestionTypeModelValueNode(new ClarificationQuestionTypeModel()));

            foreach (var markAsNew in new[] { false, true })
            {
                var companyTypesCopy = companyTypes.Clone(markAsNew);
                Assert.That(companyTypesCopy.BaseCompanyTypes.Value[0].Value.BaseCompanyTypesId.Value, Is.EqualTo(companyTypesCopy.Id.Value));
                var contractTypesCopy = contractTypes.Clone(markAsNew);
                Assert.That(contractTypesCopy.BaseContractTypes.Value[0].Value.BaseContractTypesId.Value, Is.EqualTo(contractTypesCopy.Id.Value));
                var sectorsCopy = sectors.Clone(markAsNew);
                Assert.That(sectorsCopy.Sectors.Value[0].Value.ParentId.Value, Is.EqualTo(sectorsCopy.Id.Value));
                var pillarsCopy = pillars.Clone(markAsNew);
                Assert.That(pillarsCopy.FrameworkAgreementPillars.Value[0].Value.FrameworkAgreementPillarsId.Value, Is.EqualTo(pillarsCopy.Id.Value));
                var scopesCopy = scopes.Clone(markAsNew);
                Assert.That(scopesCopy.Scopes.Value[0].Value.ParentId.Value, Is.EqualTo(scopesCopy.Id.Value));
                var questionTypesCopy = questionTypes.Clone(markAsNew);
                Assert.That(questionTypesCopy.ClarificationQuestionTypes.Value[0].Value.ClarificationQuestionTypesId.Value, Is.EqualTo(questionTypesCopy.Id.Value));
            }
            Assert.That(companyTypes.Clone(false).Id.Value, Is.EqualTo(41));
            Assert.That(companyTypes.Clone(true).Id.Value, Is.Not.EqualTo(41));
        }

        // The item dialog of a section of legal framework list (its items specific legal frameworks) shows the item's name box.
        [Test]
        public void TheItemDialogOfASectionOfLegalFrameworkShowsTheName()
        {
            HttpStatusCode status;
            string list = WebApplication.Get("SupportData/SupportDataEdit/Create?supportDataType=SectionOfLegalFramework", out status);
            string callBack = Regex.Match(list, "SupportDataItemEdit/Create.*?CallBackUrl=([%0-9A-Za-z]+)").Groups[1].Value;
            string form = WebApplication.Get("SupportData/SupportDataItemEdit/Create?pmkey=" + ModelKeyOf(list) + "&supportDataType=SectionOfLegalFramework&selectedLanguage=en&CallBackUrl=" + callBack, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), form);
            StringAssert.Contains("id=\"txtLegalFrameworkName\"", form);
        }
    }
}
