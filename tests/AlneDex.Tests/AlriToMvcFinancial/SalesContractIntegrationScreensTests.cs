/*
 * Drives the Financial area's sales contract integration screens over HTTP through the
 * WebApplication helper, and reads each answered HTML page with regular expressions. The bulk
 * action tests first open the Integrate screen through OpenBulkAction to get the model key. They
 * then send that key with each later post, so the server works on the same kept model. FieldValue
 * and Post assert as they go, so a missing field or a status other than OK fails the test, with
 * the page body as its message.
 */
namespace AlneDex.Tests.AlriToMvcFinancial
{
    using System.Net;
    using System.Text.RegularExpressions;
    using NUnit.Framework;

    // Part 022's screens and the Financial area's test page in the web application (stubs/WebHost), their financial service
    // in stubs/ServiceHost: the financial backend is not in the first commit, so the host's plain stand-in finds no contract
    // and reports none integrated.
    [TestFixture]
    public class SalesContractIntegrationScreensTests
    {
        /// <summary>
        /// Form field name under which the grid's selected row ids are posted, as a comma-separated
        /// list such as 11,12.
        /// </summary>
        private const string Selection = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection";

        [OneTimeSetUp]
        public void StartServiceHost()
        {
            // The screens' requests reach the financial service, so it is started once before the
            // first test runs.
            ServiceHosting.EnsureStarted();
        }

        [Test]
        public void AnAdvancedSearchAnswersTheGridAndTheCriteriaEntered()
        {
            string body = Post("Financial/SalesContractIntegration/AdvancedSearchAjax", "perspective=LastModified&displayAdvancedParams=true&reference=SC-2020&state=Open&createdFrom=2020-01-01&createdTo=2020-12-31");

            StringAssert.Contains(">Contract ref.</th>", body);
            Assert.That(FieldValue(body, "txtReference"), Is.EqualTo("SC-2020"));
            Assert.That(FieldValue(body, "dtmbCreatedTo"), Is.EqualTo("2020-12-31"));
            // No matching-result row is drawn, because the search answers no contract.
            StringAssert.DoesNotContain("_spnMatchingResultReference_0", body);
        }

        [Test]
        public void TheBulkActionScreenKeepsAReferenceChangedAndPostedBack()
        {
            string key = OpenBulkAction("reference=SC-1");
            // This advanced search changes the model kept under the key to reference SC-2. The
            // quick search that follows must then show SC-2, not the SC-1 the screen was opened
            // with.
            Post("Financial/SalesContractIntegrationBulkAction/AdvancedSearchAjax", "__ModelKey=" + key + "&perspective=Integrate&displayAdvancedParams=true&reference=SC-2");

            string body = Post("Financial/SalesContractIntegrationBulkAction/QuickSearchAjax", "__ModelKey=" + key + "&perspective=Integrate&allWords2Search=steel");

            Assert.That(FieldValue(body, "txtReference"), Is.EqualTo("SC-2"));
        }

        [Test]
        public void TwoSelectedContractsAreSentToTheERPAndTheScreenSaysTheyWereNotIntegrated()
        {
            string key = OpenBulkAction(string.Empty);

            string body = Post("Financial/SalesContractIntegrationBulkAction/IntegrateSalesContracts", "__ModelKey=" + key + "&perspective=Integrate&" + Selection + "=11,12");

            StringAssert.Contains("<li>Sales Contracts where not integrated.</li>", body);
        }

        [Test]
        public void WithNoContractSelectedTheBulkActionOnlyAsksForOne()
        {
            string key = OpenBulkAction(string.Empty);

            string body = Post("Financial/SalesContractIntegrationBulkAction/IntegrateSalesContracts", "__ModelKey=" + key + "&perspective=Integrate");

            StringAssert.Contains("<li>Please select a Sales Contract to integrate.</li>", body);
            // With nothing selected, the answer carries only the message and no redrawn grid.
            StringAssert.DoesNotContain("grdResultList", body);
        }

        [Test]
        public void AnInvalidCreationDateLeavesThatBoundOutOfTheSearch()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Financial/SalesContractIntegration/Index?perspective=All&displayAdvancedParams=true&createdFrom=31-02-2020&createdTo=15-03-2020", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            // 31-02-2020 is no valid date, so the from field comes back empty. 15-03-2020 is read
            // and shown as 2020-03-15.
            Assert.That(FieldValue(body, "dtmbCreatedFrom"), Is.Null);
            Assert.That(FieldValue(body, "dtmbCreatedTo"), Is.EqualTo("2020-03-15"));
        }

        // The Financial area's test page pings the financial service through part 022's FinancialServiceClient.
        [Test]
        public void TheFinancialPingReachesTheService()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Financial/Test/Ping?goToBE=true", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            // A ping that reaches the service answers OK with an empty body.
            Assert.That(body, Is.Empty);
        }

        // Opens the bulk action screen; answers the key under which it keeps its model.
        private static string OpenBulkAction(string arguments)
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Financial/SalesContractIntegrationBulkAction/Integrate?perspective=Integrate&" + arguments, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            // Returns the hex key captured from the hidden __ModelKey input. When the page has no
            // such input, the match fails and an empty string is returned.
            return Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
        }

        // The value a field of the page shows (null for an empty one).
        private static string FieldValue(string body, string name)
        {
            // The field name goes into the pattern unescaped, so it must hold no
            // regular-expression characters.
            Match field = Regex.Match(body, "<input [^>]*name=\"" + name + "\"[^>]*>");
            Assert.That(field.Success, "no field " + name);
            // Only the matched input tag is searched. A tag with no value attribute gives null,
            // while value="" gives an empty string.
            Match value = Regex.Match(field.Value, " value=\"([^\"]*)\"");
            return value.Success ? value.Groups[1].Value : null;
        }

        private static string Post(string path, string form)
        {
            HttpStatusCode status;
            string body = WebApplication.Post(path, form, out status);
            // The body is passed as the failure message, so a server error page shows in the test
            // output.
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            return body;
        }
    }
}
