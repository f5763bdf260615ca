namespace AlneDex.Tests.CommonBusinessMvc
{
    using System.Configuration;
    using System.Net;
    using Npgsql;
    using NUnit.Framework;

    // Part 027's Events and Timeline areas in the web application: the Events date event configuration edit and date type
    // dialog, and the areas' test pages (the pings of their services).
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
