/*
 * Drives the Administrativedocuments screens end to end: each test first stores templates through
 * the service client, then requests pages and form posts from the web application and checks the
 * returned HTML by substring or regular expression. The screens keep their state in a model found
 * by key. A GET of Create, Index or a bulk action page renders a hexadecimal __ModelKey hidden
 * field, and every later Save, dialog, search, folder or deactivation request passes that key back
 * so it works on the same edit or grid. Where a test searches or checks a code for uniqueness, its
 * codes and names carry a random suffix cut from a GUID, so templates stored by other tests on the
 * same service do not match.
 */
namespace AlneDex.Tests.MvcCommunity
{
    using System.Linq;
    using System.Net;
    using System.Text.RegularExpressions;
    using AlneDex.Services.Community.Contracts.Administrativedocuments;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;
    using NUnit.Framework;

    // Part 004's Administrativedocuments area in the web application (its service is the service host's in-memory stand-in,
    // AdministrativedocumentsService).
    [TestFixture]
    public class AdministrativedocumentsScreensTests
    {
        /// <summary>
        /// Runs once before the fixture's tests, so the service host is up before the first client
        /// call or page request.
        /// </summary>
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        /// <summary>
        /// Stores one dossier template through a single create request and returns its id, read
        /// from the one entity in CreatedEntities. Single throws when the response lists no entity
        /// or more than one, which fails the calling test at this point.
        /// </summary>
        private static long CreateDossierTemplate(string code, string name, string description)
        {
            using (var client = new AdministrativedocumentsServiceClient())
            {
                // The list is created in the initializer so that the Add on the next line has a
                // list to fill.
                var request = new CUDAdministrativeDossierTemplateRequestMessage { EntitiesToCreate = new CustomListDataContract<AdministrativeDossierTemplateCreateDataContract>() };
                request.EntitiesToCreate.Add(new AdministrativeDossierTemplateCreateDataContract { Code = code, Name = name, Description = description });
                // The dossier result's Id is used directly as a long, while the document template
                // results below read Id.Value.
                return client.CUDAdministrativeDossierTemplate(request).CreatedEntities.Single().Id;
            }
        }

        // The dossier template display on a stored template shows its code, name and description, its Edit opens the edit on that
        // template, and its image zone with no image answers the default picture. (No country: the location reference data that
        // names it is empty in this web application.)
        [Test]
        public void TheDossierTemplateDisplayShowsTheStoredTemplate()
        {
            // The display request below finds the template by this returned id alone.
            long id = CreateDossierTemplate("DOSPT", "Dossier PT", "Company dossier");

            HttpStatusCode status;
            string page = WebApplication.Get("Administrativedocuments/AdministrativeDossierTemplateDisplay/Index?administrativeDossierTemplateId=" + id, out status);

            // The page body is passed as the assertion message, so a failing status prints the
            // HTML that came back.
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            // Field values are matched as value attributes, that is, as rendered into input
            // elements, not as visible text.
            StringAssert.Contains("value=\"DOSPT\"", page);
            StringAssert.Contains("value=\"Dossier PT\"", page);
            StringAssert.Contains("value=\"Company dossier\"", page);
            // The Edit link is built inside a script string, so its quotes come out encoded as
            // &#39; and the URL is split into concatenated pieces. The expected text reproduces
            // that encoding with the id inserted; for id 7 it ends in
            // ?administrativeDossierTemplateID=&#39;+&#39;7&#39;.
            StringAssert.Contains("AdministrativeDossierTemplateEdit/Update&#39;+&#39;?administrativeDossierTemplateID=&#39;+&#39;" + id + "&#39;", page);

            // The imageName query value uses + for the space in the template's name.
            string image = WebApplication.Get("Administrativedocuments/AdministrativeDossierTemplateDisplay/GetImage?imageHash=&imageName=Dossier+PT", out status);
            // The answer is read as text, and it must name the default picture's path followed by
            // a single quote.
            StringAssert.Contains("Images/default_photo.png'", image);
        }
    
        // The dossier template edit's Create refuses a template without its code, name, description and country with the validator's
        // messages, and one with all but the country for the country alone (no country is offered: the location reference data is
        // empty); its Update opens a stored template's values.
        [Test]
        public void TheDossierTemplateEditRefusesTheMissingFieldsAndOpensAStoredTemplate()
        {
            HttpStatusCode status;
            // Create renders a new edit model, and every following post reuses its key.
            string page = WebApplication.Get("Administrativedocuments/AdministrativeDossierTemplateEdit/Create", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            // The key is the run of lowercase hexadecimal digits captured from the __ModelKey
            // hidden input.
            string key = Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            // Posting only the key submits no field values. Each missing required field then
            // appears as a list item made of "Fix this node." followed by the property name.
            string body = WebApplication.Post("Administrativedocuments/AdministrativeDossierTemplateEdit/Save", "__ModelKey=" + key, out status);
            StringAssert.Contains("<li>Fix this node.Code</li>", body);
            StringAssert.Contains("<li>Fix this node.Description</li>", body);

            // The second post on the same key fills txtDossierCode, txtDossierName and
            // txtDossierDescription, with + standing for spaces. The code message disappears, the
            // country message stays, and the refused page shows the submitted name again.
            body = WebApplication.Post("Administrativedocuments/AdministrativeDossierTemplateEdit/Save", "__ModelKey=" + key + "&txtDossierCode=DOS9&txtDossierName=Dossier+nine&txtDossierDescription=Nine", out status);
            StringAssert.Contains("<li>Fix this node.CountryCode</li>", body);
            StringAssert.DoesNotContain("<li>Fix this node.Code</li>", body);
            StringAssert.Contains("value=\"Dossier nine\"", body);

            // The Update query parameter spells ID in capitals, unlike the display's
            // administrativeDossierTemplateId.
            long id = CreateDossierTemplate("DOSES", "Dossier ES", "Supplier dossier");
            page = WebApplication.Get("Administrativedocuments/AdministrativeDossierTemplateEdit/Update?administrativeDossierTemplateID=" + id, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("value=\"DOSES\"", page);
            StringAssert.Contains("value=\"Supplier dossier\"", page);
        }

        // The document template display on a stored template shows its code and name, its dossier template among the stored ones,
        // and its parameters.
        [Test]
        public void TheDocumentTemplateDisplayShowsTheStoredTemplate()
        {
            // A dossier template is created first, so that its id can be set on
            // AdministrativeDossierTemplateId and its name can appear on the display.
            long dossier = CreateDossierTemplate("DOSDT", "Dossier for documents", "Documents");
            long id;
            using (var client = new AdministrativedocumentsServiceClient())
            {
                // One required parameter is nested in the create contract through
                // ParameterTemplates.NewEntities, so the template and its parameter are stored by
                // one request.
                var parameters = new ParameterTemplateCUDListDataContract { NewEntities = new CustomListDataContract<ParameterTemplateCreateDataContract>() };
                parameters.NewEntities.Add(new ParameterTemplateCreateDataContract { Code = "VALIDTO", Description = "Valid until", Required = true });
                var request = new CUDAdministrativeDocumentTemplateRequestMessage { EntitiesToCreate = new CustomListDataContract<AdministrativeDocumentTemplateCreateDataContract>() };
                request.EntitiesToCreate.Add(new AdministrativeDocumentTemplateCreateDataContract { Code = "DOCTAX", Name = "Tax clearance", AdministrativeDossierTemplateId = dossier, AllCountries = true, AllMarketsAndPortals = true, DocumentType = NationalityDataContract.National, CompanyType = NationalityDataContract.National, ParameterTemplates = parameters });
                // Document template ids come back nullable, hence .Value, which throws if the
                // created entity carries no id.
                id = client.CUDAdministrativeDocumentTemplate(request).CreatedEntities.Single().Id.Value;
            }

            HttpStatusCode status;
            string page = WebApplication.Get("Administrativedocuments/AdministrativeDocumentTemplateDisplay/Index?administrativeDocumentTemplateID=" + id, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("value=\"DOCTAX\"", page);
            StringAssert.Contains("value=\"Tax clearance\"", page);
            // The dossier name and the parameter description are matched anywhere in the page, not
            // as value attributes.
            StringAssert.Contains("Dossier for documents", page);
            StringAssert.Contains("Valid until", page);
        }

        // The document template display also opens a stored template whose all-countries and all-markets-and-portals flags were
        // never set.
        [Test]
        public void TheDocumentTemplateDisplayShowsATemplateWithoutItsFlags()
        {
            long dossier = CreateDossierTemplate("DOSNF", "Dossier without flags", "Flags");
            long id;
            using (var client = new AdministrativedocumentsServiceClient())
            {
                var request = new CUDAdministrativeDocumentTemplateRequestMessage { EntitiesToCreate = new CustomListDataContract<AdministrativeDocumentTemplateCreateDataContract>() };
                // Unlike the previous test, AllCountries and AllMarketsAndPortals are left out of
                // the initializer, and ParameterTemplates is left out too.
                request.EntitiesToCreate.Add(new AdministrativeDocumentTemplateCreateDataContract { Code = "DOCNF", Name = "Tax registration", AdministrativeDossierTemplateId = dossier, DocumentType = NationalityDataContract.National, CompanyType = NationalityDataContract.National });
                id = client.CUDAdministrativeDocumentTemplate(request).CreatedEntities.Single().Id.Value;
            }

            HttpStatusCode status;
            string page = WebApplication.Get("Administrativedocuments/AdministrativeDocumentTemplateDisplay/Index?administrativeDocumentTemplateID=" + id, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            // Only the name is checked; the main assertion is that the page renders with status
            // OK.
            StringAssert.Contains("value=\"Tax registration\"", page);
        }

        // The document template edit's Create refuses a template without its name, code, dossier template and family with the
        // validator's messages, saves one with them (the stand-in then holds it, its Update opens it), and refuses another template of
        // the same code.
        [Test]
        public void TheDocumentTemplateEditSavesANewTemplateOnceACode()
        {
            long dossier = CreateDossierTemplate("DOSED", "Dossier for edits", "Edits");
            // The code ends with six hexadecimal characters of a fresh GUID, so it is practically
            // unique among stored codes. The duplicate refusal at the end can then come only from
            // this test's own save.
            string code = "DOC" + System.Guid.NewGuid().ToString("N").Substring(0, 6);
            // The same form string is posted by both the successful save and the duplicate
            // attempt. It starts with & so it can follow the __ModelKey pair.
            string form = "&selAdministrativeDossier=" + dossier + "&txtDocumentName=Tax+clearance&txtDocumentTemplateCode=" + code + "&selFamily=3"
                + "&rdbgSpecificLanguage=false&rdbgValidationTime=false&rdbgPeriodicity=false&chkApplyToAllMarkets=true&rdbgDocumentType=0&rdbgCompanyType=0";

            HttpStatusCode status;
            string page = WebApplication.Get("Administrativedocuments/AdministrativeDocumentTemplateEdit/Create", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            string key = Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
            // An empty post on the fresh key lists the missing required fields; only the name,
            // dossier template and family messages are asserted.
            string body = WebApplication.Post("Administrativedocuments/AdministrativeDocumentTemplateEdit/Save", "__ModelKey=" + key, out status);
            StringAssert.Contains("<li>Fix this node.Name</li>", body);
            StringAssert.Contains("<li>Fix this node.AdministrativeDossierTemplateId</li>", body);
            StringAssert.Contains("<li>Fix this node.FamilyId</li>", body);

            // The full form on the same key saves, and success is detected from the message text
            // in the response.
            body = WebApplication.Post("Administrativedocuments/AdministrativeDocumentTemplateEdit/Save", "__ModelKey=" + key + form, out status);
            StringAssert.Contains("the operation was successful", body);
            long? id;
            using (var client = new AdministrativedocumentsServiceClient())
            {
                // The saved template is fetched back by code through the service, which shows the
                // web save reached the service. Single also requires exactly one template with
                // that code.
                var found = client.AdministrativeDocumentTemplateByCode(new AdministrativeDocumentTemplateByCodeRequestMessage { QueryParameters = new AdministrativeDocumentTemplateByCodeQueryParametersDataContract { Code = code } });
                Assert.That(found.QueryResult.Items.Single().Name, Is.EqualTo("Tax clearance"));
                id = found.QueryResult.Items.Single().Id;
            }
            // Update then opens the template that was saved through the screen, and its code must
            // be rendered as a value attribute.
            page = WebApplication.Get("Administrativedocuments/AdministrativeDocumentTemplateEdit/Update?administrativeDocumentTemplateID=" + id, out status);
            StringAssert.Contains("value=\"" + code + "\"", page);

            // A new Create yields a new model key, so the duplicate check runs on a new template
            // rather than re-saving the first model.
            page = WebApplication.Get("Administrativedocuments/AdministrativeDocumentTemplateEdit/Create", out status);
            key = Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
            body = WebApplication.Post("Administrativedocuments/AdministrativeDocumentTemplateEdit/Save", "__ModelKey=" + key + form, out status);
            StringAssert.Contains("<li>There is already a Document Template with that code.</li>", body);
        }

        // The document template edit's dialogs on a new template: the parameter dialog refuses a parameter without its code, description
        // and type; the related document dialog adds a stored template to the edit's related documents, once.
        [Test]
        public void TheDocumentTemplateDialogsEditTheTemplateInTheEdit()
        {
            // The random suffix lets both the dialog check and the grid count match this
            // template's name exactly.
            string name = "Related " + System.Guid.NewGuid().ToString("N").Substring(0, 6);
            long id;
            using (var client = new AdministrativedocumentsServiceClient())
            {
                var request = new CUDAdministrativeDocumentTemplateRequestMessage { EntitiesToCreate = new CustomListDataContract<AdministrativeDocumentTemplateCreateDataContract>() };
                // The related template is stored without a dossier template; it only has to exist
                // so the dialog can offer it for selection.
                request.EntitiesToCreate.Add(new AdministrativeDocumentTemplateCreateDataContract { Code = "REL", Name = name, DocumentType = NationalityDataContract.National, CompanyType = NationalityDataContract.National });
                id = client.CUDAdministrativeDocumentTemplate(request).CreatedEntities.Single().Id.Value;
            }

            HttpStatusCode status;
            string page = WebApplication.Get("Administrativedocuments/AdministrativeDocumentTemplateEdit/Create", out status);
            string key = Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            // Both dialogs are opened with the edit's key, so whatever they add lands in that edit
            // model.
            string dialog = WebApplication.Get("Administrativedocuments/AddParameterSupportViewSupport/Add?__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), dialog);
            // Posting the parameter dialog with only the key makes its validator list the missing
            // code and parameter type.
            string body = WebApplication.Post("Administrativedocuments/AddParameterSupportViewSupport/AddParameter", "__ModelKey=" + key, out status);
            StringAssert.Contains("<li>Fix this node.Code</li>", body);
            StringAssert.Contains("<li>Fix this node.ParameterType</li>", body);

            // The same template is picked twice. Each time the dialog must list it by name and the
            // post must answer OK.
            for (int i = 0; i < 2; i++)
            {
                dialog = WebApplication.Get("Administrativedocuments/AddRelatedDocumentSupportViewSupport/Add?__ModelKey=" + key, out status);
                StringAssert.Contains(name, dialog);
                body = WebApplication.Post("Administrativedocuments/AddRelatedDocumentSupportViewSupport/AddRelatedDocument", "__ModelKey=" + key + "&selDocumentTemplateSelect=" + id, out status);
                Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            }
            // The related documents grid is refreshed for the same key. After two adds of one
            // template, the grid must contain exactly one cell whose text is that name.
            string grid = WebApplication.Get("Administrativedocuments/AdministrativeDocumentTemplateEdit/RefreshRelatedDocumentGrid?__ModelKey=" + key, out status);
            Assert.That(Regex.Matches(grid, ">" + name + "<").Count, Is.EqualTo(1), grid);
        }

        /// <summary>
        /// Stores one document template in a given activation state, so the searches and the
        /// Inactive folder have both active and inactive rows to work on. The response is not read.
        /// </summary>
        private static void CreateDocumentTemplate(long dossier, string code, string name, BaseStateDataContract state)
        {
            using (var client = new AdministrativedocumentsServiceClient())
            {
                var request = new CUDAdministrativeDocumentTemplateRequestMessage { EntitiesToCreate = new CustomListDataContract<AdministrativeDocumentTemplateCreateDataContract>() };
                request.EntitiesToCreate.Add(new AdministrativeDocumentTemplateCreateDataContract { Code = code, Name = name, AdministrativeDossierTemplateId = dossier, ActivationState = state });
                client.CUDAdministrativeDocumentTemplate(request);
            }
        }

        // The document template management lists the stored templates with their dossier template; its quick search finds those of
        // a word (in the name or code), its advanced search those of a name; its Inactive folder shows only the inactive ones.
        [Test]
        public void TheDocumentTemplateManagementSearchesTheStoredTemplates()
        {
            long dossier = CreateDossierTemplate("DOSMG", "Dossier for searches", "Searches");
            // The word is W plus six hexadecimal characters. It appears in the codes and names of
            // Alpha and Beta only, while Gamma's code gets a separate random suffix.
            string word = "W" + System.Guid.NewGuid().ToString("N").Substring(0, 6);
            CreateDocumentTemplate(dossier, "DOCA" + word, "Alpha " + word, BaseStateDataContract.Active);
            // Beta is the inactive template: it must appear in the quick search results, and it is
            // the only one of the two in the Inactive folder.
            CreateDocumentTemplate(dossier, "DOCB" + word, "Beta " + word, BaseStateDataContract.Inactive);
            CreateDocumentTemplate(dossier, "DOCC" + System.Guid.NewGuid().ToString("N").Substring(0, 6), "Gamma", BaseStateDataContract.Active);

            HttpStatusCode status;
            string page = WebApplication.Get("Administrativedocuments/AdministrativeDocumentTemplateManagement/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Alpha " + word, page);
            StringAssert.Contains("Dossier for searches", page);
            string key = Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            // The quick search posts the key with allWords2Search. Finding Beta shows the search
            // result also includes inactive templates.
            string body = WebApplication.Post("Administrativedocuments/AdministrativeDocumentTemplateManagement/QuickSearchAjax", "__ModelKey=" + key + "&allWords2Search=" + word, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Beta " + word, body);
            StringAssert.DoesNotContain("Gamma", body);

            // displayAdvancedParams=true goes with the advanced criteria. documentTemplateName set
            // to Beta's full name keeps Alpha out, although both contain the word.
            body = WebApplication.Post("Administrativedocuments/AdministrativeDocumentTemplateManagement/AdvancedSearchAjax", "__ModelKey=" + key + "&displayAdvancedParams=true&documentTemplateName=Beta+" + word, out status);
            StringAssert.Contains("Beta " + word, body);
            StringAssert.DoesNotContain("Alpha " + word, body);

            // The folder request passes the key as mkey, not __ModelKey, with the folder name in
            // the query.
            body = WebApplication.Get("Administrativedocuments/AdministrativeDocumentTemplateManagement/Folder?mkey=" + key + "&folderName=Inactive", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Beta " + word, body);
            StringAssert.DoesNotContain("Alpha " + word, body);
        }

        // The dossier template management lists the stored dossier templates; its quick search finds those of a word (in the name,
        // code or description), its advanced search those of a name.
        [Test]
        public void TheDossierTemplateManagementSearchesTheStoredTemplates()
        {
            string word = "W" + System.Guid.NewGuid().ToString("N").Substring(0, 6);
            CreateDossierTemplate("DSA" + word, "Alpha " + word, "First");
            CreateDossierTemplate("DSB" + word, "Beta " + word, "Second");
            // Gamma's code has its own suffix and its description, Third, lacks the word, so a
            // quick search over name, code and description should skip it.
            CreateDossierTemplate("DSC" + System.Guid.NewGuid().ToString("N").Substring(0, 6), "Gamma", "Third");

            HttpStatusCode status;
            string page = WebApplication.Get("Administrativedocuments/AdministrativeDossierTemplateManagement/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Alpha " + word, page);
            string key = Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            string body = WebApplication.Post("Administrativedocuments/AdministrativeDossierTemplateManagement/QuickSearchAjax", "__ModelKey=" + key + "&allWords2Search=" + word, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Beta " + word, body);
            StringAssert.DoesNotContain("Gamma", body);

            // The dossier advanced search takes its criterion as name, where the document template
            // screen uses documentTemplateName.
            body = WebApplication.Post("Administrativedocuments/AdministrativeDossierTemplateManagement/AdvancedSearchAjax", "__ModelKey=" + key + "&displayAdvancedParams=true&name=Beta+" + word, out status);
            StringAssert.Contains("Beta " + word, body);
            StringAssert.DoesNotContain("Alpha " + word, body);
        }

        // The document template bulk action's Deactivate searches the templates; with no row selected its deactivation warns, with
        // two selected rows it sets both inactive and lists them so.
        [Test]
        public void TheDocumentTemplateBulkActionDeactivatesTwoSelectedTemplates()
        {
            long dossier = CreateDossierTemplate("DOSBA", "Dossier for bulk actions", "Bulk");
            string word = "W" + System.Guid.NewGuid().ToString("N").Substring(0, 6);
            // Both templates start out Active, so deactivating them moves each away from the state
            // the search first lists them in.
            CreateDocumentTemplate(dossier, "DOCD" + word, "Delta " + word, BaseStateDataContract.Active);
            CreateDocumentTemplate(dossier, "DOCE" + word, "Epsilon " + word, BaseStateDataContract.Active);
            const string url = "Administrativedocuments/AdministrativeDocumentTemplateManagementBulkAction/";

            HttpStatusCode status;
            // The bulk action page is opened with perspective=Deactivate, and its model key is
            // then used by both the search and the deactivation posts.
            string page = WebApplication.Get(url + "Deactivate?perspective=Deactivate", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            string key = Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
            string found = WebApplication.Post(url + "QuickSearchAjax", "__ModelKey=" + key + "&allWords2Search=" + word, out status);
            // Row ids are read from the grid's hidden grdResultList_hdfRowValue inputs. Distinct
            // collapses repeats of one id, and exactly two ids, Delta's and Epsilon's, must
            // remain.
            string[] ids = Regex.Matches(found, "grdResultList_hdfRowValue\" value=\"(\\d+)\"").Cast<Match>().Select(m => m.Groups[1].Value).Distinct().ToArray();
            Assert.That(ids.Length, Is.EqualTo(2), found);

            // The selection field name ends with =, so the ids can follow it as a comma-separated
            // list, for example 12,13.
            const string selection = "&tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=";
            // With the selection field empty, the action answers with a warning instead of
            // deactivating anything.
            string body = WebApplication.Post(url + "DeactivateAdministrativeDocumentTemplates", "__ModelKey=" + key + selection, out status);
            StringAssert.Contains("select at least one to deactivate", body);
            body = WebApplication.Post(url + "DeactivateAdministrativeDocumentTemplates", "__ModelKey=" + key + selection + string.Join(",", ids), out status);
            StringAssert.Contains("AdministrativeDocumentTemplate: the operation was successful.", body);
            // Collects the text of each spnMatchingResultState_ span, with a number after the
            // underscore, in page order.
            System.Func<string, string[]> states = html => Regex.Matches(html, "spnMatchingResultState_\\d+\">([^<]*)<").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
            // The state text of the first found row before deactivation must match neither of the
            // two states listed after it. For example, if found listed the same state twice, the
            // body must list two states that both differ from it.
            Assert.That(states(body), Has.Length.EqualTo(2).And.None.EqualTo(states(found)[0]), body);
        }
        // The dossier template bulk action's Deactivate searches the dossier templates; with no row selected its deactivation warns,
        // with two selected rows it sets both inactive and lists them so.
        [Test]
        public void TheDossierTemplateBulkActionDeactivatesTwoSelectedTemplates()
        {
            string word = "W" + System.Guid.NewGuid().ToString("N").Substring(0, 6);
            // Both dossier templates are created and then activated by one service call that takes
            // both ids, because the dossier create request carries no activation state.
            long[] created = { CreateDossierTemplate("DSD" + word, "Delta " + word, "Fourth"), CreateDossierTemplate("DSE" + word, "Epsilon " + word, "Fifth") };
            using (var client = new AdministrativedocumentsServiceClient())
                client.AdministrativeDossierTemplateActivate(new AdministrativeDossierTemplateActivateRequestMessage { AdministrativeDossierTemplatesToActivate = new Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord(created) });
            const string url = "Administrativedocuments/AdministrativeDossierTemplateManagementBulkAction/";

            HttpStatusCode status;
            string page = WebApplication.Get(url + "Deactivate?perspective=Deactivate", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            string key = Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
            string found = WebApplication.Post(url + "QuickSearchAjax", "__ModelKey=" + key + "&allWords2Search=" + word, out status);
            string[] ids = Regex.Matches(found, "grdResultList_hdfRowValue\" value=\"(\\d+)\"").Cast<Match>().Select(m => m.Groups[1].Value).Distinct().ToArray();
            Assert.That(ids.Length, Is.EqualTo(2), found);

            const string selection = "&tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=";
            string body = WebApplication.Post(url + "DeactivateAdministrativeDossierTemplates", "__ModelKey=" + key + selection, out status);
            StringAssert.Contains("select at least one to deactivate", body);
            body = WebApplication.Post(url + "DeactivateAdministrativeDossierTemplates", "__ModelKey=" + key + selection + string.Join(",", ids), out status);
            StringAssert.Contains("AdministrativeDossierTemplate: the operation was successful.", body);
            // The grid then lists the dossier templates again (all of them): the two selected ones no longer in the state they had.
            System.Func<string, string, string[]> cells = (html, column) => Regex.Matches(html, column + "_\\d+\">([^<]*)<").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
            string[] names = cells(body, "spnMatchingResultDossierName"), states = cells(body, "spnMatchingResultState");
            // Names and states are paired by index. Rows whose name ends with the random word are
            // the two selected ones; every other row maps to null and is dropped.
            string[] selectedStates = names.Select((name, i) => name.EndsWith(word) ? states[i] : null).Where(state => state != null).ToArray();
            // Exactly two selected rows must remain, and neither may still show the state text the
            // first found row had before the deactivation.
            Assert.That(selectedStates, Has.Length.EqualTo(2).And.None.EqualTo(cells(found, "spnMatchingResultState")[0]), body);
        }
    }
}
