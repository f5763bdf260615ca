/*
 * Drives the Operations area of the web application over HTTP and checks the HTML it returns,
 * using OperationsServiceClient directly to seed records before a screen reads them and to confirm
 * what a screen changed. Display and view tests store a record, then open the page on its id. Edit
 * and bulk-action tests first open a screen and read its __ModelKey. They post that key back with
 * every later request so the saves, searches and actions work on that same screen's state. Codes
 * built from a fresh GUID keep the bulk and management searches from matching types that other
 * tests stored in the same running service.
 */
namespace AlneDex.Tests.MvcCommunity
{
    using System.Net;
    using System.Text.RegularExpressions;
    using AlneDex.Services.Community.Contracts.Operations;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;
    using NUnit.Framework;

    // Part 004's Operations area in the web application (its service is the service host's in-memory stand-in, OperationsService).
    [TestFixture]
    public class OperationsScreensTests
    {
        /// <summary>
        /// Runs once before any test here, because every test reaches the service host, either
        /// through the web application or through a client.
        /// </summary>
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            // Shared with the other fixtures' setup; no test in this class starts the host itself.
            ServiceHosting.EnsureStarted();
        }

        // The test page pings the Community Operations service (the service host's stand-in answers it).
        [Test]
        public void ThePingReachesTheService()
        {
            HttpStatusCode status;
            // With goToBE=true the page is expected to call the service.
            string body = WebApplication.Get("Operations/Test/Ping?goToBE=true", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            // An OK status with an empty body is the only answer this test accepts; the body is
            // also the failure message above, so a bad status shows the page.
            Assert.That(body, Is.Empty);
        }

        // The operation type display on a stored operation type shows its code, name and description read-only; an id the service
        // does not hold is refused.
        [Test]
        public void TheOperationTypeDisplayShowsTheStoredOperationType()
        {
            long id;
            using (var client = new OperationsServiceClient())
            {
                // EntitiesToCreate must exist before Add, so the message is built with an empty
                // list and the one entity is added to it.
                var request = new CUDOperationTypeRequestMessage { EntitiesToCreate = new CustomListDataContract<OperationTypeCreateDataContract>() };
                request.EntitiesToCreate.Add(new OperationTypeCreateDataContract
                {
                    Code = "OPT-WORKS", DefaultLanguage = "en", ActivationState = BaseStateDataContract.Active,
                    Name = new MultiLanguageDataContractValueCollection<string> { new MultiLanguageDataContractValue<string> { Language = "en", Value = "Works supervision" } },
                    Description = new MultiLanguageDataContractValueCollection<string> { new MultiLanguageDataContractValue<string> { Language = "en", Value = "Supervision of public works" } },
                });
                // Only one entity is created, so it is Items[0]; its Id is the one the display is
                // opened on.
                id = client.CUDOperationType(request).CreatedEntities.Items[0].Id;
            }

            HttpStatusCode status;
            string page = WebApplication.Get("Operations/OperationTypeDisplay/Index?id=" + id, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            // The code is matched as an attribute value, the name and description as plain text;
            // both came from the "en" entries of their multi-language collections.
            StringAssert.Contains("value=\"OPT-WORKS\"", page);
            StringAssert.Contains("Works supervision", page);
            StringAssert.Contains("Supervision of public works", page);

            // id + 1000 is taken as an id the service does not hold (a created id of 5 asks for
            // 1005); the page must answer 500, not an OK page.
            WebApplication.Get("Operations/OperationTypeDisplay/Index?id=" + (id + 1000), out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.InternalServerError));
        }

        // The operation type bulk action (Activate) lists by its quick search the stored types not yet active and activates the two
        // selected through the service's OperationTypeActivate.
        [Test]
        public void TheOperationTypeBulkActionActivatesTwoSelectedTypes()
        {
            // "N" formats the GUID as 32 hex digits without dashes, so the code is "BULK" plus the
            // first 8, e.g. BULK3f2a9c1d; used as the search words, it matches only this run's
            // types.
            string code = "BULK" + System.Guid.NewGuid().ToString("N").Substring(0, 8);
            CustomListDataContract<OperationTypeCreateDataContract> created;
            using (var client = new OperationsServiceClient())
            {
                var request = new CUDOperationTypeRequestMessage { EntitiesToCreate = new CustomListDataContract<OperationTypeCreateDataContract>() };
                // Two types, code-1 and code-2, are both created Inactive so that the Activate
                // perspective lists them.
                foreach (string suffix in new[] { "-1", "-2" })
                    request.EntitiesToCreate.Add(new OperationTypeCreateDataContract
                    {
                        Code = code + suffix, DefaultLanguage = "en", ActivationState = BaseStateDataContract.Inactive,
                        Name = new MultiLanguageDataContractValueCollection<string> { new MultiLanguageDataContractValue<string> { Language = "en", Value = "Bulk " + suffix } },
                    });
                // CreatedEntities is kept for its ids: Items[0] and Items[1] are the rows selected
                // for activation below.
                created = client.CUDOperationType(request).CreatedEntities;
            }

            HttpStatusCode status;
            // The bulk screen is opened by POST with the perspective in the form body; the page it
            // returns carries the model key.
            string page = WebApplication.Post("Operations/OperationTypeManagementBulkAction/Activate", "perspective=Activate", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            // key holds the whole "__ModelKey=value" pair so it can open each later form body.
            string key = "__ModelKey=" + Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
            // The quick search runs on the same model before the action, so its result grid holds
            // this run's types; finding code-2 shows an inactive type was listed.
            StringAssert.Contains(code + "-2", WebApplication.Post("Operations/OperationTypeManagementBulkAction/QuickSearchAjax", key + "&allWords2Search=" + code, out status));

            // The selection is one field with a long generated name, holding the ids joined by a
            // comma, e.g. "12,13".
            string body = WebApplication.Post("Operations/OperationTypeManagementBulkAction/ActivateOperationTypes", key
                + "&tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=" + created.Items[0].Id + "," + created.Items[1].Id, out status);
            // The page's own success message is checked before the stored state.
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("OperationType: the operation was successful.", body);
            // Only the second selected type is read back through the service, and it must now be
            // Active.
            using (var client = new OperationsServiceClient())
                Assert.That(client.OperationTypeGetById(new OperationTypeGetByIdRequestMessage { Id = created.Items[1].Id }).QueryResult.ActivationState, Is.EqualTo(BaseStateDataContract.Active));
        }

        // The bulk action's link (a GET) opens its POST-only Activate.
        [Test]
        public void TheOperationTypeBulkActionOpensFromItsLink()
        {
            HttpStatusCode status;
            // The same action is opened by GET with the perspective in the query string; the page
            // must still hand out a model key.
            string page = WebApplication.Get("Operations/OperationTypeManagementBulkAction/Activate?perspective=Activate", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("name=\"__ModelKey\"", page);
        }

        // The operation type management opens on its folders and searches; its quick search lists the stored types that hold the
        // words, and in the Active folder only the active ones.
        [Test]
        public void TheOperationTypeManagementSearchesTheStoredTypesByFolder()
        {
            // The same GUID scheme with a "MGMT" prefix, so the words searched below match only
            // the two types created here.
            string code = "MGMT" + System.Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var client = new OperationsServiceClient())
            {
                var request = new CUDOperationTypeRequestMessage { EntitiesToCreate = new CustomListDataContract<OperationTypeCreateDataContract>() };
                // "-on" is created Active and "-off" Inactive; the two folders below differ only
                // in that state.
                foreach (string suffix in new[] { "-on", "-off" })
                    request.EntitiesToCreate.Add(new OperationTypeCreateDataContract
                    {
                        Code = code + suffix, DefaultLanguage = "en", ActivationState = suffix == "-on" ? BaseStateDataContract.Active : BaseStateDataContract.Inactive,
                        Name = new MultiLanguageDataContractValueCollection<string> { new MultiLanguageDataContractValue<string> { Language = "en", Value = "Managed " + suffix } },
                    });
                // The result is not kept: the test finds both types again by their codes.
                client.CUDOperationType(request);
            }

            HttpStatusCode status;
            string page = WebApplication.Get("Operations/OperationTypeManagement/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Business Operation Type Management", page);

            // The perspective selects the folder; All must list both states.
            string all = WebApplication.Post("Operations/OperationTypeManagement/QuickSearchAjax", "perspective=All&allWords2Search=" + code, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), all);
            StringAssert.Contains(code + "-on", all);
            StringAssert.Contains(code + "-off", all);

            // In the Active folder the "-off" type must be absent, although its code holds the
            // same words.
            string active = WebApplication.Post("Operations/OperationTypeManagement/QuickSearchAjax", "perspective=Active&allWords2Search=" + code, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), active);
            StringAssert.Contains(code + "-on", active);
            StringAssert.DoesNotContain(code + "-off", active);
        }

        // A bulk activation asked with no row selected is refused with the screen's warning.
        [Test]
        public void TheOperationTypeBulkActionRefusesAnActivationWithNoRowSelected()
        {
            HttpStatusCode status;
            // Opened by POST only to obtain a model key; no search is run before the action.
            string page = WebApplication.Post("Operations/OperationTypeManagementBulkAction/Activate", "perspective=Activate", out status);
            string key = "__ModelKey=" + Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            // The selection field is posted present but empty, and the screen must answer with an
            // OK page that carries its warning.
            string body = WebApplication.Post("Operations/OperationTypeManagementBulkAction/ActivateOperationTypes", key
                + "&tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("OperationType: select at least one to activate.", body);
        }

        // The public operation edit opens on Create with its general data, owner company and location sections; Save refuses an
        // empty public operation field by field, and with its name, reference and description posted still refuses it without the
        // owner company and location that its lookups fill.
        [Test]
        public void ThePublicOperationEditRefusesAnIncompleteSave()
        {
            HttpStatusCode status;
            // Create gives the empty form and the model key that both saves below post back.
            string page = WebApplication.Get("Operations/PublicOperationEdit/Create", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Create Public Operation", page);
            StringAssert.Contains("name=\"txtPublicOperationName\"", page);
            StringAssert.Contains("Owner Company", page);
            StringAssert.Contains("Operation Address", page);
            string key = "__ModelKey=" + Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            // The first Save posts only the key, so every field is empty; each "Fix this node."
            // message names the property that failed.
            page = WebApplication.Post("Operations/PublicOperationEdit/Save", key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Fix this node.Name", page);
            StringAssert.Contains("Fix this node.Reference", page);

            // The second Save on the same key posts the three text fields: the name message must
            // go, the posted name is echoed back as a field value, and the two lookup-filled
            // fields still fail.
            page = WebApplication.Post("Operations/PublicOperationEdit/Save", key + "&txtPublicOperationName=Harbour+works&txtPublicOperationReference=PO-2026-4&txaPublicOperationDescription=Quay+rebuild", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.DoesNotContain("Fix this node.Name", page);
            StringAssert.Contains("value=\"Harbour works\"", page);
            StringAssert.Contains("Fix this node.LocationDescription", page);
            StringAssert.Contains("Fix this node.OwnerCompanyName", page);
        }

        // The operation type edit opens on Create; Save refuses the empty type with its own messages and, with reference, name and
        // description posted, still refuses it without the market and portal that no backend here offers.
        [Test]
        public void TheOperationTypeEditRefusesAnIncompleteSave()
        {
            HttpStatusCode status;
            // Create gives the empty form and the key both saves reuse.
            string page = WebApplication.Get("Operations/OperationTypeEdit/Create", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Create New Business Operation Type", page);
            StringAssert.Contains("name=\"txtReference\"", page);
            string key = "__ModelKey=" + Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            // The empty save must report both the name and the reference as required.
            page = WebApplication.Post("Operations/OperationTypeEdit/Save", key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Business Operation Type Name is required.", page);
            StringAssert.Contains("Business Operation Type Ref is required.", page);

            // selMultiLanguageSelect=en picks the language that the posted txtNameGen and
            // txtDescriptionGen values are taken for; no market or portal is posted, so their
            // messages must still appear.
            page = WebApplication.Post("Operations/OperationTypeEdit/Save", key + "&selMultiLanguageSelect=en&txtReference=OPT-BRIDGE&txtNameGen=Bridge+works&txtDescriptionGen=Bridge+repair", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.DoesNotContain("Business Operation Type Name is required.", page);
            StringAssert.Contains("value=\"OPT-BRIDGE\"", page);
            StringAssert.Contains("At least one market is mandatory.", page);
            StringAssert.Contains("At least one portal is mandatory.", page);
        }

        // The public operation edit on View shows a stored public operation read-only (its fields disabled); an id the service does
        // not hold is refused.
        [Test]
        public void ThePublicOperationEditViewShowsTheStoredOperation()
        {
            long id;
            // All four fields are stored through SavePublicOperation so the View has text to show;
            // SavedPublicOperation.Id is the id the page is opened on.
            using (var client = new OperationsServiceClient())
                id = client.SavePublicOperation(new SavePublicOperationRequestMessage { PublicOperation = new PublicOperationDataContract { Name = "Harbour works", Reference = "PO-2026-4", Description = "Quay rebuild", OwnerCompanyName = "Northwind" } }).SavedPublicOperation.Id;

            HttpStatusCode status;
            string page = WebApplication.Get("Operations/PublicOperationEdit/View?id=" + id, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Harbour works", page);
            StringAssert.Contains("PO-2026-4", page);
            StringAssert.Contains("Quay rebuild", page);
            // A disabled attribute anywhere on the page is taken as the sign that the fields
            // render read-only.
            StringAssert.Contains("disabled=\"disabled\"", page);

            // As with the type display, id + 1000 is taken as absent, and the View must answer
            // 500.
            WebApplication.Get("Operations/PublicOperationEdit/View?id=" + (id + 1000), out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.InternalServerError));
        }
    }
}
