namespace AlneDex.Tests.CommonBusinessMvc
{
    using System.Configuration;
    using System.Linq;
    using System.Net;
    using AlneDex.CommonBusiness.Services.Contracts.Events;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Npgsql;
    using NUnit.Framework;

    // Part 027's Events and Timeline areas in the web application: the Events date event configuration edit and date type
    // dialog, the subscription detail, management and edit screens, the event catalogue dialog, and the areas' test pages
    // (the pings of their services).
    [TestFixture]
    public class EventsAndTimelineTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        // Part 007's events service answers the ping after going to the database.
        [Test]
        public void TheEventsPingReachesTheServiceAndItsDatabase()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Events/Test/Ping?goToBE=true&goToDB=true&dbSleep=10", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Is.Empty);
        }

        // A date type the events service offers (part 007 reads them from its table).
        private static void AddDateType(int identifier, string text)
        {
            using (var connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["Repository"].ConnectionString))
            {
                connection.Open();
                using (var command = new NpgsqlCommand("INSERT INTO date_event_configuration_date_type (lov_identifier, lov_text) VALUES (@identifier, @text) ON CONFLICT (lov_identifier) DO NOTHING", connection))
                {
                    command.Parameters.AddWithValue("identifier", identifier);
                    command.Parameters.AddWithValue("text", text);
                    command.ExecuteNonQuery();
                }
            }
        }

        // A new date event configuration: the edit screen shows the options part 007's events service answers.
        [Test]
        public void TheDateEventConfigurationEditShowsTheOptionsOfTheService()
        {
            AddDateType(7, "Auction start date");

            HttpStatusCode status;
            string body = WebApplication.Get("Events/DateEventConfigurationEdit/Index", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<legend>", body);
            StringAssert.Contains("New Date Configuration", body);
            StringAssert.Contains("Auction start date", body);
            StringAssert.Contains("name=\"selWhenToTriggerSelect\"", body);
            StringAssert.Contains("PLATFORM", body);
        }

        // A subscription written through part 028's client: its detail screen shows what part 007's events service holds.
        [Test]
        public void TheSubscriptionDetailShowsTheSubscriptionTheServiceHolds()
        {
            long id;
            using (var client = new EventsServiceClient())
            {
                // The screen looks its e-mail content up among those the service holds: the subscription sends one.
                var content = new CUDEmailContentRequestMessage(new RequestMessageInfo { UserCode = "user1", CompanyCode = "company1", LanguageCode = "en" }) { EntitiesToCreate = new CustomListDataContract<EmailContentCreateDataContract>() };
                content.EntitiesToCreate.Add(new EmailContentCreateDataContract { Name = "Deadline mail", TemplateId = 1, DefaultLanguage = "en" });
                long contentId = client.CUDEmailContent(content).CreatedEntities.Single().Id;
                var create = new CUDEventSubscriptionRequestMessage(new RequestMessageInfo { UserCode = "user1", CompanyCode = "company1", LanguageCode = "en" }) { EntitiesToCreate = new CustomListDataContract<EventSubscriptionCreateDataContract>() };
                create.EntitiesToCreate.Add(new EventSubscriptionCreateDataContract { Name = "Deadline reminder", Description = "Reminds the buyer of the deadline", EventCatalog = "ProposalDeadline", JobType = EventSubscriptionJobTypeDataContract.Type2, MessageSubject = "The deadline is near", ActivationState = BaseStateDataContract.Active, EmailContentId = contentId });
                id = client.CUDEventSubscription(create).CreatedEntities.Single().Id;
            }

            HttpStatusCode status;
            string body = WebApplication.Get("Events/EventSubscriptionDetail/Index?id=" + id, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Event Subscription Detail", body);
            StringAssert.Contains("name=\"txtName1Gen\" maxlength=\"200\" value=\"Deadline reminder\"", body);
            StringAssert.Contains("value=\"Reminds the buyer of the deadline\"", body);
        }

        // A subscription that sends no e-mail content: its detail screen shows it while the service holds e-mail contents.
        [Test]
        public void TheSubscriptionDetailShowsASubscriptionWithoutEmailContent()
        {
            long id;
            using (var client = new EventsServiceClient())
            {
                var content = new CUDEmailContentRequestMessage(new RequestMessageInfo { UserCode = "user1", CompanyCode = "company1", LanguageCode = "en" }) { EntitiesToCreate = new CustomListDataContract<EmailContentCreateDataContract>() };
                content.EntitiesToCreate.Add(new EmailContentCreateDataContract { Name = "Opening mail", TemplateId = 1, DefaultLanguage = "en" });
                client.CUDEmailContent(content);
                var create = new CUDEventSubscriptionRequestMessage(new RequestMessageInfo { UserCode = "user1", CompanyCode = "company1", LanguageCode = "en" }) { EntitiesToCreate = new CustomListDataContract<EventSubscriptionCreateDataContract>() };
                create.EntitiesToCreate.Add(new EventSubscriptionCreateDataContract { Name = "Opening alert", Description = "Alerts the buyer of the opening", EventCatalog = "ProposalDeadline", JobType = EventSubscriptionJobTypeDataContract.Type2, MessageSubject = "The opening is near", ActivationState = BaseStateDataContract.Active });
                id = client.CUDEventSubscription(create).CreatedEntities.Single().Id;
            }

            HttpStatusCode status;
            string body = WebApplication.Get("Events/EventSubscriptionDetail/Index?id=" + id, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("name=\"txtName1Gen\" maxlength=\"200\" value=\"Opening alert\"", body);
        }

        // Subscriptions written through part 028's client: the management screen's search lists what part 007's events service holds.
        [Test]
        public void TheSubscriptionManagementListsTheSubscriptionsTheServiceHolds()
        {
            // A word of its own: other tests' subscriptions mention the opening too, and the grid shows the last modified first.
            string word = "Opening" + System.Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var client = new EventsServiceClient())
            {
                var create = new CUDEventSubscriptionRequestMessage(new RequestMessageInfo { UserCode = "user1", CompanyCode = "company1", LanguageCode = "en" }) { EntitiesToCreate = new CustomListDataContract<EventSubscriptionCreateDataContract>() };
                create.EntitiesToCreate.Add(new EventSubscriptionCreateDataContract { Name = word + " reminder", Description = "Reminds the buyer of the opening", EventCatalog = "ProposalDeadline", JobType = EventSubscriptionJobTypeDataContract.Type2, MessageSubject = "The opening is near", ActivationState = BaseStateDataContract.Active });
                client.CUDEventSubscription(create);
            }

            HttpStatusCode status;
            string page = WebApplication.Get("Events/EventSubscriptionManagement/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            string key = System.Text.RegularExpressions.Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
            string body = WebApplication.Get("Events/EventSubscriptionManagement/QuickSearchAjax?__ModelKey=" + key + "&perspective=LastModified&initAction=Index&allWords2Search=" + word + "&displayAdvancedParams=false", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains(word + " reminder", body);
            StringAssert.Contains("ProposalDeadline", body);
        }

        // The event the subscriptions below follow, in part 007's event catalogue.
        private static void AddAwardDecisionEvent()
        {
            using (var connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["Repository"].ConnectionString))
            {
                connection.Open();
                using (var command = new NpgsqlCommand("INSERT INTO event_catalog (unique_identifier, level, type) VALUES (@identifier, 'PLATFORM', 'USER_CONFIGURABLE') ON CONFLICT (unique_identifier) DO NOTHING", connection))
                {
                    command.Parameters.AddWithValue("identifier", "BusinessLine.Tendering.AwardDecision");
                    command.ExecuteNonQuery();
                }
            }
        }

        // The management screen's quick search for the words.
        private static string SearchInManagement(string words)
        {
            HttpStatusCode status;
            string management = WebApplication.Get("Events/EventSubscriptionManagement/Index", out status);
            string managementKey = System.Text.RegularExpressions.Regex.Match(management, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
            string found = WebApplication.Get("Events/EventSubscriptionManagement/QuickSearchAjax?__ModelKey=" + managementKey + "&perspective=LastModified&initAction=Index&allWords2Search=" + words + "&displayAdvancedParams=false", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), found);
            return found;
        }

        // A subscription stored through part 028's client, opened in the subscription edit screen: its model key.
        private static string OpenStoredSubscription(string name)
        {
            AddAwardDecisionEvent();
            long id;
            using (var client = new EventsServiceClient())
            {
                var create = new CUDEventSubscriptionRequestMessage(new RequestMessageInfo { UserCode = "user1", CompanyCode = "company1", LanguageCode = "en" }) { EntitiesToCreate = new CustomListDataContract<EventSubscriptionCreateDataContract>() };
                create.EntitiesToCreate.Add(new EventSubscriptionCreateDataContract { Name = name, Description = "Reminds of the award", EventCatalog = "BusinessLine.Tendering.AwardDecision", JobType = EventSubscriptionJobTypeDataContract.Type2, ActivationState = BaseStateDataContract.Active });
                id = client.CUDEventSubscription(create).CreatedEntities.Single().Id;
            }

            HttpStatusCode status;
            string page = WebApplication.Get("Events/EventSubscriptionEdit/Update?id=" + id, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("value=\"" + name + "\"", page);
            return System.Text.RegularExpressions.Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
        }

        // A stored subscription saved in the edit screen with another name: part 007's events service holds the new
        // name, and the management screen's search finds it.
        [Test]
        public void TheSubscriptionEditSavesAChangedName()
        {
            string word = "buyers" + System.Guid.NewGuid().ToString("N");
            string key = OpenStoredSubscription("Award reminder");
            HttpStatusCode status;
            string saved = WebApplication.Post("Events/EventSubscriptionEdit/Save", "__ModelKey=" + key + "&txtName1Gen=Award+reminder+for+" + word + "&txtDescription1Gen=Reminds+of+the+award&selJobType=6", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), saved);

            StringAssert.Contains("Award reminder for " + word, SearchInManagement(word));
        }

        // The same edit with the required name left empty: the screen answers its validation message and the stored
        // name stays.
        [Test]
        public void TheSubscriptionEditRefusesANameLeftEmpty()
        {
            string word = "kept" + System.Guid.NewGuid().ToString("N");
            string key = OpenStoredSubscription("Award reminder " + word);
            HttpStatusCode status;
            string refused = WebApplication.Post("Events/EventSubscriptionEdit/Save", "__ModelKey=" + key + "&txtName1Gen=&txtDescription1Gen=Reminds+of+the+award&selJobType=6", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), refused);
            StringAssert.Contains("Fix this node.Name", refused);

            StringAssert.Contains("Award reminder " + word, SearchInManagement(word));
        }

        // A new subscription made in the subscription edit screen (event chosen through the catalogue dialog's choice):
        // part 007's events service stores it, the screen shows it again for update, and the management screen finds it.
        [Test]
        public void TheSubscriptionEditCreatesASubscription()
        {
            AddAwardDecisionEvent();
            string word = "sellers" + System.Guid.NewGuid().ToString("N");

            HttpStatusCode status;
            string page = WebApplication.Get("Events/EventSubscriptionEdit/Create", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            string key = System.Text.RegularExpressions.Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
            string chosen = WebApplication.Get("Events/EventSubscriptionEdit/ChangeSelectedEvent?__ModelKey=" + key + "&selectedEvent=BusinessLine.Tendering.AwardDecision", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), chosen);
            string saved = WebApplication.Post("Events/EventSubscriptionEdit/Save", "__ModelKey=" + key + "&txtName1Gen=Award+reminder+for+" + word + "&txtDescription1Gen=Reminds+of+the+award&selJobType=6", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), saved);
            StringAssert.Contains("value=\"Award reminder for " + word + "\"", saved);
            StringAssert.Contains(">Update</button>", saved);

            StringAssert.Contains("Award reminder for " + word, SearchInManagement(word));
        }

        // The Events area's date type dialog works on its opener's model (the date event configuration edit); opened
        // without one, it closes itself.
        [Test]
        public void TheDateTypeDialogClosesWithoutItsOpener()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Events/SelectDateEventTypeSupport/Select", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
        }

        // The event catalogue dialog works on its opener's model (the subscription edit screen); opened
        // without one, it closes itself.
        [Test]
        public void TheEventCatalogueDialogClosesWithoutItsOpener()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Events/SelectEventCatalogSupport/Select", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
        }

        [Test]
        public void TheTimelinePingReachesTheService()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Timeline/Test/Ping?goToBE=true", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Is.Empty);
        }
    }
}
