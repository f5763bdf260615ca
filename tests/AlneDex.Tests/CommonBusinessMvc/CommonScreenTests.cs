namespace AlneDex.Tests.CommonBusinessMvc
{
    using System.Configuration;
    using System.Net;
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

        // A stored report with a parameter and the values it may take: the screen shows the parameter's prompt, a drop-down of
        // its values, the export types and the Download button.
        [Test]
        public void TheReportingParametersEditShowsTheParametersOfTheStoredReport()
        {
            string path = "/Tendering/Bids-" + System.Guid.NewGuid().ToString("N");
            Sql("INSERT INTO report (path, label, description, query) VALUES (@p0, 'Bids per market', 'The bids of each market', 'SELECT 1')", path);
            long parameterId = (long)Sql("INSERT INTO report_parameter (report_path, position, name, prompt, type, is_required) VALUES (@p0, 0, 'Market', 'Market of the bids', 'String', TRUE) RETURNING id", path);
            Sql("INSERT INTO report_parameter_value (report_parameter_id, name, value) VALUES (@p0, 'Public works', 'PW'), (@p0, 'Supplies', 'SUP')", parameterId);

            HttpStatusCode status;
            string body = WebApplication.Get("Common/ReportingParametersEdit/Index?reportPath=" + WebUtility.UrlEncode(path) + "&reportLabel=Bids", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Market of the bids", body);
            StringAssert.Contains("<select", body);
            StringAssert.Contains("Public works", body);
            StringAssert.Contains("value=\"SUP\"", body);
        }
    }
}
