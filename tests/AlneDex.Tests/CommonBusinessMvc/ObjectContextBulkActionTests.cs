namespace AlneDex.Tests.CommonBusinessMvc
{
    using System.Configuration;
    using System.Net;
    using System.Text.RegularExpressions;
    using Npgsql;
    using NUnit.Framework;

    // Part 027's object context management bulk action in the web application: it lists the meta object contexts of part
    // 007's tables in the state its perspective acts on (the framework's common service, the service host's stand-in,
    // searches them) and runs its action on the ones chosen in its grid.
    [TestFixture]
    public class ObjectContextBulkActionTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        // An inactive context stored in meta_object_context, found by the activate perspective's quick search and
        // activated from the grid: the table holds it active, and the grid no longer lists it.
        [Test]
        public void TheActivatePerspectiveActivatesTheChosenInactiveContext()
        {
            string word = "Bulk" + System.Guid.NewGuid().ToString("N").Substring(0, 8);
            long id = (long)Sql("INSERT INTO meta_object_context (name, object_class_name, field_name, value, meta_object_context_option, company_code, activation_state) " +
                "VALUES (@p0, 'Tender', 'Market', 'Public', 'Hide', 'company1', 'Inactive') RETURNING id", word + " market");

            HttpStatusCode status;
            string page = WebApplication.Get("Common/ObjectContextManagementBulkAction/Activate?perspective=Activate", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("METAOBJECTCONTEXTS AVAILABLE FOR ACTIVATION", page);
            StringAssert.Contains("grdResultList", page);
            string key = Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            string found = WebApplication.Get("Common/ObjectContextManagementBulkAction/QuickSearchAjax?__ModelKey=" + key + "&perspective=Activate&currentInitAction=Activate&allWords2Search=" + word + "&displayAdvancedParams=false", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), found);
            StringAssert.Contains(word + " market", found);

            string done = WebApplication.Get("Common/ObjectContextManagementBulkAction/ActivateMetaObjectContexts?__ModelKey=" + key + "&perspective=Activate&currentInitAction=Activate&tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=" + id, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), done);
            Assert.That(Sql("SELECT activation_state FROM meta_object_context WHERE id = @p0", id), Is.EqualTo("Active"));
            StringAssert.DoesNotContain(word + " market", done);
        }

        // The delete perspective's own delete (the screen's override: one MetaObjectContextDelete with every chosen id): the
        // stored inactive context is gone from meta_object_context, and the screen says so.
        [Test]
        public void TheDeletePerspectiveDeletesTheChosenContext()
        {
            string word = "Bulk" + System.Guid.NewGuid().ToString("N").Substring(0, 8);
            long id = (long)Sql("INSERT INTO meta_object_context (name, object_class_name, field_name, value, meta_object_context_option, company_code, activation_state) " +
                "VALUES (@p0, 'Tender', 'Market', 'Public', 'Hide', 'company1', 'Inactive') RETURNING id", word + " market");
            HttpStatusCode status;
            string page = WebApplication.Get("Common/ObjectContextManagementBulkAction/Delete?perspective=Delete", out status);
            string key = Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
            WebApplication.Get("Common/ObjectContextManagementBulkAction/QuickSearchAjax?__ModelKey=" + key + "&perspective=Delete&currentInitAction=Delete&allWords2Search=" + word + "&displayAdvancedParams=false", out status);

            string done = WebApplication.Get("Common/ObjectContextManagementBulkAction/DeleteMetaObjectContexts?__ModelKey=" + key + "&perspective=Delete&currentInitAction=Delete&tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=" + id, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), done);
            StringAssert.Contains("MetaObjectContexts deleted successfully", done);
            Assert.That(Sql("SELECT count(*) FROM meta_object_context WHERE id = @p0", id), Is.EqualTo(0L));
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
    }
}
