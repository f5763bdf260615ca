namespace AlneDex.Tests.CommonBusinessMvc
{
    using System.Configuration;
    using System.Net;
    using System.Text.RegularExpressions;
    using Npgsql;
    using NUnit.Framework;

    // Part 027's Common area in the web application: the reporting parameters edit screen, loaded from part 007's common
    // service (the report server's catalog in its tables report*).
    [TestFixture]
    public class CommonScreenTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        private static object Sql(string sql, params object[] values)
        {
            using (var connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["Repository"].ConnectionString))
            {
                connection.Open();
                using (var command = new NpgsqlCommand(sql, connection))
                {
                    for (int i = 0; i < values.Length; i++)
                        command.Parameters.AddWithValue("p" + i, values[i]);
                    return command.ExecuteScalar();
                }
            }
        }

        // A report of the report server's catalog, with a parameter and the values it may take; its path.
        private static string StoreReport()
        {
            string path = "/Tendering/Bids-" + System.Guid.NewGuid().ToString("N");
            Sql("INSERT INTO report (path, label, description, query) VALUES (@p0, 'Bids per market', 'The bids of each market', 'SELECT @Market AS market')", path);
            long parameterId = (long)Sql("INSERT INTO report_parameter (report_path, position, name, prompt, type, is_required) VALUES (@p0, 0, 'Market', 'Market of the bids', 'String', TRUE) RETURNING id", path);
            Sql("INSERT INTO report_parameter_value (report_parameter_id, name, value) VALUES (@p0, 'Public works', 'PW'), (@p0, 'Supplies', 'SUP')", parameterId);
            return path;
        }

        // A stored report with a parameter and the values it may take: the screen shows the parameter's prompt, a drop-down of
        // its values, the export types and the Download button.
        [Test]
        public void TheReportingParametersEditShowsTheParametersOfTheStoredReport()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Common/ReportingParametersEdit/Index?reportPath=" + WebUtility.UrlEncode(StoreReport()) + "&reportLabel=Bids", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Market of the bids", body);
            StringAssert.Contains("<select", body);
            StringAssert.Contains("Public works", body);
            StringAssert.Contains("value=\"SUP\"", body);
        }

        // Download with a value chosen and PDF: part 007 renders the report into a temporary document, and the page is sent
        // to the document's archive address.
        [Test]
        public void DownloadExportsTheReportAndSendsThePageToItsDocument()
        {
            // The archive's document table (written with part 006's schema), where the temporary document is recorded.
            Sql(System.IO.File.ReadAllText(System.IO.Path.Combine(WebApplication.Root, "006_AlneDexGuarantingEntitiesContrac/Database/Guaranting.sql")));
            HttpStatusCode status;
            string page = WebApplication.Get("Common/ReportingParametersEdit/Index?reportPath=" + WebUtility.UrlEncode(StoreReport()) + "&reportLabel=Bids", out status);
            string key = Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            string body = WebApplication.Post("Common/ReportingParametersEdit/Print", "__ModelKey=" + key + "&FolderNameLabel0=PW&selSelectP2Gen=PDF_Documents_PDF_", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.IsMatch("window.location.replace\\('/Archive/Home/RetrieveFile/[0-9]+", body);
        }

        // A meta object context stored in part 007's tables (with a page and a user attribute): the detail screen shows its
        // name, class and option, its page in the pages grid and the attribute in its fields grid.
        [Test]
        public void TheObjectContextDetailShowsTheStoredContext()
        {
            string name = "Context-" + System.Guid.NewGuid().ToString("N");
            long id = (long)Sql("INSERT INTO meta_object_context (name, object_class_name, field_name, value, meta_object_context_option, company_code) " +
                "VALUES (@p0, 'Tender', 'Market', 'Public', 'Hide', 'company1') RETURNING id", name);
            Sql("INSERT INTO meta_object_context_page (meta_object_context_id, page_id, name) VALUES (@p0, '66000103', 'Tender detail')", id);
            Sql("INSERT INTO meta_user_attribute (meta_object_context_id, key, name, type, is_required) VALUES (@p0, 'budget', 'Budget', 'Decimal', TRUE)", id);
            HttpStatusCode status;
            string body = WebApplication.Get("Common/ObjectContextDetail/Detail?id=" + id, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains(name, body);
            StringAssert.Contains("value=\"Tender\"", body);
            StringAssert.Contains("value=\"Hide\"", body);
            StringAssert.Contains(">Budget</span>", body);
            StringAssert.Contains(">Decimal</span>", body);
            StringAssert.Contains("Tender detail", body);
        }

        // A new object context: the edit screen shows its form; created with no user attribute, it answers with its
        // validation message.
        [Test]
        public void TheObjectContextEditAsksForAFieldBeforeCreating()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Common/ObjectContextEdit/Create", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("General Information", page);
            StringAssert.Contains("name=\"txtContextNameTetxGen\"", page);
            string key = Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            string body = WebApplication.Post("Common/ObjectContextEdit/CreateContext", "__ModelKey=" + key + "&txtContextNameTetxGen=Tender+market", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<li>At least one Field item</li>", body);
        }

        // The object context management screen opens on its Last Modified folder with its search and result grid (the
        // search of contexts is an operation of the framework's common service: the service host's stand-in searches
        // part 007's meta_object_context).
        [Test]
        public void TheObjectContextManagementOpensOnItsLastModifiedFolder()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Common/ObjectContextManagement/Index", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Search for Object Context", page);
            StringAssert.Contains("LAST MODIFIED OBJECT CONTEXTS", page);
            StringAssert.Contains("Activation State", page);
        }

        // The attribute dialog of the object context edit screen adds a user attribute to its opener's context: the edit
        // screen's fields grid shows it, and creating the context now asks for the object type (none was chosen).
        [Test]
        public void TheAttributeDialogAddsAFieldToTheContextBeingEdited()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Common/ObjectContextEdit/Create", out status);
            string key = Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
            string dialog = WebApplication.Get("Common/AttributeEditSupport/Add?__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), dialog);
            StringAssert.Contains("name=\"txtTextlKeyGen\"", dialog);

            string added = WebApplication.Post("Common/AttributeEditSupport/CreateUserAttribute", "__ModelKey=" + key + "&txtTextlNameGen=Budget&txtTextlKeyGen=budget", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), added);
            StringAssert.Contains("/Common/ObjectContextEdit/RefreshAttributesGrid", added);

            string body = WebApplication.Post("Common/ObjectContextEdit/CreateContext", "__ModelKey=" + key + "&txtContextNameTetxGen=Tender+market", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains(">Budget<", body);
            StringAssert.Contains("The field selObjectTypesP2Gen is required.", body);
        }

        // An object context made on the edit screen from what it offers (the object types, fields, pages and attribute types of
        // the release's metadata store, in part 007's meta_* tables): refused while it has no user attribute, created with one,
        // found by the management screen's search, opened again by its id, and its option changed and read back.
        [Test]
        public void AnObjectContextMadeFromWhatTheEditScreenOffersIsFoundOpenedAndChanged()
        {
            string word = "Ctx" + System.Guid.NewGuid().ToString("N").Substring(0, 8), type = "Object" + word, cls = "AlneDex.Entities." + type;
            Sql("INSERT INTO meta_user_object VALUES ('AlneDex', @p0, @p1)", type, cls);
            Sql("INSERT INTO meta_user_object_page VALUES (@p0, 'P1', 'Tender edit', 'The tender edit page')", cls);
            Sql("INSERT INTO meta_user_object_field VALUES (@p0, 'Market', 'String', 'Public;Private')", cls);
            Sql("INSERT INTO meta_attribute_type SELECT coalesce(max(position), 0) + 1, @p0 FROM meta_attribute_type", "Text" + word);
            HttpStatusCode status;
            string page = WebApplication.Get("Common/ObjectContextEdit/Create", out status);
            StringAssert.Contains("<option value=\"" + type + "\">", page);
            string key = Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
            string form = "__ModelKey=" + key + "&txtContextNameTetxGen=" + word + "&selObjectTypesP2Gen=" + type;
            StringAssert.Contains("<option value=\"Market\">", WebApplication.Post("Common/ObjectContextEdit/RefreshObjectTypes", form, out status));
            form += "&selObjectFieldNameP2Gen=Market";
            StringAssert.Contains("<option value=\"Private\">", WebApplication.Post("Common/ObjectContextEdit/RefreshFieldDynamic", form, out status));
            form += "&selOptionsP2Gen=1&ValueDynamic0=Private&chkChkSelectedP3Gen_0=true";

            StringAssert.Contains("<li>At least one Field item</li>", WebApplication.Post("Common/ObjectContextEdit/CreateContext", form, out status));
            StringAssert.Contains("<option value=\"Text" + word + "\">", WebApplication.Get("Common/AttributeEditSupport/Add?__ModelKey=" + key, out status));
            WebApplication.Post("Common/AttributeEditSupport/CreateUserAttribute", "__ModelKey=" + key + "&txtTextlNameGen=Region&txtTextlKeyGen=region&selFieldTypes=Text" + word, out status);
            WebApplication.Post("Common/ObjectContextEdit/CreateContext", form, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK));

            string management = WebApplication.Get("Common/ObjectContextManagement/Index", out status);
            string managementKey = Regex.Match(management, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
            StringAssert.Contains(word, WebApplication.Get("Common/ObjectContextManagement/QuickSearchAjax?__ModelKey=" + managementKey + "&allWords2Search=" + word + "&displayAdvancedParams=false", out status));
            long id = (long)Sql("SELECT id FROM meta_object_context WHERE name = @p0 AND object_class_name = @p1 AND field_name = 'Market' AND value = 'Private' AND meta_object_context_option = 'NotEmtyValue'", word, cls);
            Assert.That(Sql("SELECT page_id || ' ' || (SELECT key || ' ' || type FROM meta_user_attribute WHERE meta_object_context_id = @p0) FROM meta_object_context_page WHERE meta_object_context_id = @p0", id), Is.EqualTo("P1 region Text" + word));

            string edit = WebApplication.Get("Common/ObjectContextEdit/Edit?id=" + id, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), edit);
            StringAssert.Contains("<option value=\"" + type + "\" selected=\"selected\">", edit);
            string editKey = Regex.Match(edit, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
            WebApplication.Post("Common/ObjectContextEdit/UpdateContext", "__ModelKey=" + editKey + "&txtContextNameTetxGen=" + word + "&selObjectTypesP2Gen=" + type +
                "&selObjectFieldNameP2Gen=Market&selOptionsP2Gen=0&ValueDynamic0=Private&chkChkSelectedP3Gen_0=true", out status);
            Assert.That(Sql("SELECT meta_object_context_option FROM meta_object_context WHERE id = @p0", id), Is.EqualTo("OneInList"));
            StringAssert.Contains("<option value=\"0\" selected=\"selected\">", WebApplication.Get("Common/ObjectContextEdit/Edit?id=" + id, out status));
        }
}
}
