namespace AlneDex.Tests.MvcCommunity
{
    using System;
    using System.Configuration;
    using System.Net;
    using System.Text.RegularExpressions;
    using Npgsql;
    using NUnit.Framework;

    // Part 004's Events area in the web application: the email template edit (its model from the Community Events
    // service, the host's stand-in; the template saved through part 007's events service, into PostgreSQL).
    [TestFixture]
    public class EventsScreensTests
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

        // Create opens the empty form; Save posts it with the name and the body in the master language.
        private static string CreateAndSave(string name, string html, out HttpStatusCode status)
        {
            string page = WebApplication.Get("Events/EmailTemplateEdit/Create", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("<legend>", page);
            StringAssert.Contains("name=\"txtTemplateNameTxt\"", page);
            return WebApplication.Post("Events/EmailTemplateEdit/Save", "__ModelKey=" + ModelKeyOf(page) + "&txtTemplateNameTxt=" + Uri.EscapeDataString(name)
                + "&txtTempalteDescriptionTxt=Sent+on+sign-up&selMultiLanguageSelect=en&rtxaHTMLCode=" + Uri.EscapeDataString(html), out status);
        }

        [Test]
        public void TheEmailTemplateEditCreatesATemplate()
        {
            string name = "Welcome " + Guid.NewGuid().ToString("N");
            HttpStatusCode status;
            string body = CreateAndSave(name, "<html><body>Hello</body></html>", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("/Events/EmailTemplateEdit/Update?id=", body);
            using (var connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["Repository"].ConnectionString))
            {
                connection.Open();
                using (var command = new NpgsqlCommand("SELECT c.value FROM email_template t JOIN email_template_html_code c ON c.email_template_id = t.id WHERE t.name = @name AND c.language = 'en'", connection))
                {
                    command.Parameters.AddWithValue("name", name);
                    Assert.That(command.ExecuteScalar(), Is.EqualTo("<html><body>Hello</body></html>"));
                }
            }
        }

        [Test]
        public void TheEmailTemplateEditRefusesATemplateWithoutAName()
        {
            HttpStatusCode status;
            string body = CreateAndSave(string.Empty, "<html><body>Hello</body></html>", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Name must be defined.", body);
        }

        // A body without content between its body tags is refused for its language.
        [Test]
        public void TheEmailTemplateEditRefusesAnEmptyBody()
        {
            HttpStatusCode status;
            string body = CreateAndSave("Empty " + Guid.NewGuid().ToString("N"), "<html><body></body></html>", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Please fill in the body of the template for the language en.", body);
        }
    }
}
