/*
 * Drives the subscriptions bulk action screen over HTTP once the service host runs. Each test
 * seeds subscriptions through the events service client and checks the answered HTML or reads the
 * event_subscription table directly. Every test first loads the Activate perspective page to get
 * its __ModelKey, then sends that key with each later AJAX call so the server works on the same
 * screen model, so the calls must keep that order. Each test's names carry a fresh random word
 * because the database keeps other tests' rows, and a quick search on that word then matches only
 * this test's subscriptions.
 */
namespace AlneDex.Tests.CommonBusinessMvc
{
    using System.Configuration;
    using System.Linq;
    using System.Net;
    using System.Text.RegularExpressions;
    using AlneDex.CommonBusiness.Services.Contracts.Events;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Npgsql;
    using NUnit.Framework;

    // Part 027's subscriptions bulk action screen in the web application: it lists the subscriptions that part 007's events
    // service holds in the state its perspective acts on, and runs its action on the ones chosen in its grid.
    [TestFixture]
    public class EventsBulkActionTests
    {
        /// <summary>
        /// Runs once before any test in the fixture, because every web page call below needs the
        /// service host up.
        /// </summary>
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        // An inactive subscription stored through part 028's client, found by the activate perspective's quick search and
        // activated from the grid: part 007's table holds it active.
        [Test]
        public void TheActivatePerspectiveActivatesTheChosenInactiveSubscription()
        {
            // Eight hex characters of a new GUID, such as "Bulk3f9a1c2e", make the name unique to
            // this run.
            string word = "Bulk" + System.Guid.NewGuid().ToString("N").Substring(0, 8);
            long id;
            using (var client = new EventsServiceClient())
            {
                var create = new CUDEventSubscriptionRequestMessage(new RequestMessageInfo { UserCode = "user1", CompanyCode = "company1", LanguageCode = "en" }) { EntitiesToCreate = new CustomListDataContract<EventSubscriptionCreateDataContract>() };
                // Stored Inactive so that the Activate perspective, which lists only subscriptions
                // it can activate, offers it.
                create.EntitiesToCreate.Add(new EventSubscriptionCreateDataContract { Name = word + " reminder", Description = "Reminds of the opening", EventCatalog = "ProposalDeadline", JobType = EventSubscriptionJobTypeDataContract.Type2, ActivationState = BaseStateDataContract.Inactive });
                id = client.CUDEventSubscription(create).CreatedEntities.Single().Id;
            }

            // Reads the starting state from the table, so the later "Active" reading can only come
            // from the bulk action.
            Assert.That(StateOf(id), Is.EqualTo("Inactive"));

            HttpStatusCode status;
            string page = WebApplication.Get("Events/EventSubscriptionManagementBulkAction/Activate?perspective=Activate", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("EVENTSUBSCRIPTIONS AVAILABLE FOR ACTIVATION", page);
            // The key is the first capture group of the hidden __ModelKey field, a run of
            // lowercase hex digits.
            string key = Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            // The quick search fills the model's grid, and the activate call below picks its row
            // by id from that grid.
            string found = WebApplication.Get("Events/EventSubscriptionManagementBulkAction/QuickSearchAjax?__ModelKey=" + key + "&perspective=Activate&currentInitAction=Activate&allWords2Search=" + word + "&displayAdvancedParams=false", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), found);
            StringAssert.Contains(word + " reminder", found);

            // The long parameter is the grid's selection field; giving it this one id chooses only
            // the new subscription. Once activated it no longer fits the perspective, so the
            // answered grid drops it.
            string done = WebApplication.Get("Events/EventSubscriptionManagementBulkAction/ActivateEventSubscriptions?__ModelKey=" + key + "&perspective=Activate&currentInitAction=Activate&tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=" + id, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), done);
            Assert.That(StateOf(id), Is.EqualTo("Active"));
            StringAssert.DoesNotContain(word + " reminder", done);
        }

        // The grid's name order button, posted as the page's script posts it (its column, no sort) to its GET action, answers the grid
        // searched again.
        [Test]
        public void TheNameOrderButtonPostedAnswersTheGrid()
        {
            string word = "Order" + System.Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var client = new EventsServiceClient())
            {
                var create = new CUDEventSubscriptionRequestMessage(new RequestMessageInfo { UserCode = "user1", CompanyCode = "company1", LanguageCode = "en" }) { EntitiesToCreate = new CustomListDataContract<EventSubscriptionCreateDataContract>() };
                // Both names share the word, so one search matches both rows and both should come
                // back after ordering.
                foreach (string name in new[] { " alpha", " beta" })
                    create.EntitiesToCreate.Add(new EventSubscriptionCreateDataContract { Name = word + name, Description = "Orders", EventCatalog = "ProposalDeadline", JobType = EventSubscriptionJobTypeDataContract.Type2, ActivationState = BaseStateDataContract.Inactive });
                client.CUDEventSubscription(create);
            }

            HttpStatusCode status;
            string page = WebApplication.Get("Events/EventSubscriptionManagementBulkAction/Activate?perspective=Activate", out status);
            // The form keeps the capitalised AllWords2Search and columnId=NameCol with no sort
            // direction, the shape the page's script posts for the order button.
            string form = "__ModelKey=" + Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value + "&perspective=Activate&currentInitAction=Activate&columnId=NameCol&AllWords2Search=" + word;
            // The Replace gives the quick search its lowercase parameter name. This search stores
            // the word in the model before the order call, and its answer is not checked.
            WebApplication.Get("Events/EventSubscriptionManagementBulkAction/QuickSearchAjax?" + form.Replace("AllWords2Search", "allWords2Search"), out status);

            // The ordering should answer the grid searched again, so both rows appear; their order
            // is not checked.
            string grid = WebApplication.Post("Events/EventSubscriptionManagementBulkAction/ResultListOrderBy", form, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), grid);
            StringAssert.Contains(word + " alpha", grid);
            StringAssert.Contains(word + " beta", grid);
        }

        // The activate perspective's advanced search for a word answers the subscription found and its search fields, the
        // advanced ones open.
        [Test]
        public void TheAdvancedSearchAnswersItsFieldsWithTheAdvancedSearchOpen()
        {
            string word = "Advanced" + System.Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var client = new EventsServiceClient())
            {
                var create = new CUDEventSubscriptionRequestMessage(new RequestMessageInfo { UserCode = "user1", CompanyCode = "company1", LanguageCode = "en" }) { EntitiesToCreate = new CustomListDataContract<EventSubscriptionCreateDataContract>() };
                create.EntitiesToCreate.Add(new EventSubscriptionCreateDataContract { Name = word + " reminder", Description = "Reminds of the opening", EventCatalog = "ProposalDeadline", JobType = EventSubscriptionJobTypeDataContract.Type2, ActivationState = BaseStateDataContract.Inactive });
                client.CUDEventSubscription(create);
            }

            HttpStatusCode status;
            string page = WebApplication.Get("Events/EventSubscriptionManagementBulkAction/Activate?perspective=Activate", out status);
            string key = Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            // displayAdvancedParams=true asks for the advanced parameter block to render open,
            // which the trAdvancedSearchParams div shows.
            string found = WebApplication.Get("Events/EventSubscriptionManagementBulkAction/AdvancedSearchAjax?__ModelKey=" + key + "&perspective=Activate&currentInitAction=Activate&allWords2Search=" + word + "&displayAdvancedParams=true", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), found);
            StringAssert.Contains(word + " reminder", found);
            StringAssert.Contains("<div id=\"trAdvancedSearchParams\">", found);
        }

        /// <summary>
        /// Returns the raw ExecuteScalar value, the activation_state text compared with "Inactive"
        /// or "Active"; a missing row gives null.
        /// </summary>
        private static object StateOf(long id)
        {
            using (var connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["Repository"].ConnectionString))
            {
                connection.Open();
                using (var command = new NpgsqlCommand("SELECT activation_state FROM event_subscription WHERE id = @id", connection))
                {
                    command.Parameters.AddWithValue("id", id);
                    return command.ExecuteScalar();
                }
            }
        }
    }
}
