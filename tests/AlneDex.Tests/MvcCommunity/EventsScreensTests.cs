/*
 * NUnit tests that drive the web application's Events screens over HTTP through WebApplication.Get
 * and WebApplication.Post, then check both the returned HTML and the PostgreSQL rows the screens
 * wrote. Most tests follow one order: GET a Create, Index or bulk action page, take its __ModelKey
 * hidden value, post form fields together with that key, and assert on the message or link in the
 * reply. Rows written by one test are read back with Scalar to get ids for later requests, such as
 * a template id for a content, or the ids to select in a bulk action. Every name carries a fresh
 * Guid so searches, LIKE filters and counts see only the rows made by the current test, even when
 * earlier runs left rows behind.
 */
namespace AlneDex.Tests.MvcCommunity
{
    using System;
    using System.Configuration;
    using System.Net;
    using System.Text.RegularExpressions;
    using Npgsql;
    using NUnit.Framework;

    // Part 004's Events area in the web application: the email template and content edits (their models from the Community
    // Events service, the host's stand-in; what they save goes through part 007's events service, into PostgreSQL).
    [TestFixture]
    public class EventsScreensTests
    {
        /// <summary>
        /// NUnit runs this once before any test in the fixture, so ServiceHosting.EnsureStarted has
        /// been called before the first request is sent.
        /// </summary>
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        /// <summary>
        /// Pulls the model key out of a rendered page so a later post can be tied to the screen
        /// that page opened. If the hidden input is absent, the match fails and Groups[1].Value is
        /// an empty string, so the post goes out with an empty key rather than throwing here.
        /// </summary>
        private static string ModelKeyOf(string page)
        {
            // The pattern needs the name attribute before value and lowercase hex digits. For
            // example, name="__ModelKey" value="3fa9" yields 3fa9, while uppercase digits or the
            // attributes in the other order yield an empty string.
            return Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
        }

        // Create opens the empty form; Save posts it with the name and the body in the master language.
        private static string CreateAndSave(string name, string html, out HttpStatusCode status)
        {
            // The Create page is checked before anything is posted, so a form that no longer
            // renders fails here and not later as a puzzling Save reply.
            string page = WebApplication.Get("Events/EmailTemplateEdit/Create", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("<legend>", page);
            StringAssert.Contains("name=\"txtTemplateNameTxt\"", page);
            // Only name and html are escaped; the other values are fixed and already form-encoded,
            // with '+' for a space. The field names must match the inputs the form renders. The
            // status returned is the Save post's, which replaces the Create page's status.
            return WebApplication.Post("Events/EmailTemplateEdit/Save", "__ModelKey=" + ModelKeyOf(page) + "&txtTemplateNameTxt=" + Uri.EscapeDataString(name)
                + "&txtTempalteDescriptionTxt=Sent+on+sign-up&selMultiLanguageSelect=en&rtxaHTMLCode=" + Uri.EscapeDataString(html), out status);
        }

        private static object Scalar(string sql, string name)
        {
            // The connection string is read from the "Repository" entry in the test configuration.
            // The using block disposes the connection when each call ends, so no connection is
            // kept between calls.
            using (var connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["Repository"].ConnectionString))
            {
                connection.Open();
                using (var command = new NpgsqlCommand(sql, connection))
                {
                    command.Parameters.AddWithValue("name", name);
                    return command.ExecuteScalar();
                }
            }
        }

        // The content edit's Create then Save, on the template given.
        private static string CreateAndSaveContent(string name, string templateId, out HttpStatusCode status)
        {
            // templateId goes into the form unescaped and as given, so an empty string posts
            // selSelectTemplateId with no value, which is the case the refusal test relies on. The
            // title and body are fixed HTML with text inside their body tags, so they pass the
            // per-language content checks other tests probe.
            string page = WebApplication.Get("Events/EmailContentEdit/Create", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Create New Content", page);
            return WebApplication.Post("Events/EmailContentEdit/Save", "__ModelKey=" + ModelKeyOf(page) + "&txtName1Gen=" + Uri.EscapeDataString(name)
                + "&txtDescription1Gen=Sent+weekly&selSelectTemplateId=" + templateId + "&selMultiLanguageSelect=en&txtSubjectTxtBox=Your+reminder"
                + "&rtxaTitleCodeGen=" + Uri.EscapeDataString("<html><body>Reminder</body></html>") + "&rtxaBodyCodeGen=" + Uri.EscapeDataString("<html><body>Hello</body></html>"), out status);
        }

        [Test]
        public void TheEmailContentEditCreatesAContentOnATemplate()
        {
            string template = "Layout " + Guid.NewGuid().ToString("N");
            HttpStatusCode status;
            CreateAndSave(template, "<html><body>#CONTENT#</body></html>", out status);
            // The id is read from the table rather than from the reply, so the test depends on the
            // template Save having written the row under this exact name.
            object templateId = Scalar("SELECT id FROM email_template WHERE name = @name", template);
            string name = "Reminder " + Guid.NewGuid().ToString("N");
            // The Create form must already list the new template as a select option whose value is
            // its database id.
            StringAssert.Contains("<option value=\"" + templateId + "\">", WebApplication.Get("Events/EmailContentEdit/Create", out status));

            string body = CreateAndSaveContent(name, templateId.ToString(), out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("EmailContent: the operation was successful.", body);
            // The subject is stored as a row in email_content_text with the attribute 'Subject'.
            // The posted Your+reminder decodes to "Your reminder", which is the value compared.
            Assert.That(Scalar("SELECT t.value FROM email_content c JOIN email_content_text t ON t.email_content_id = c.id WHERE c.name = @name AND t.attribute = 'Subject'", name), Is.EqualTo("Your reminder"));
        }

        [Test]
        public void TheEmailContentEditRefusesAContentWithoutATemplate()
        {
            HttpStatusCode status;
            string body = CreateAndSaveContent("Orphan " + Guid.NewGuid().ToString("N"), string.Empty, out status);

            // Validation failures still answer 200 and carry the message in the page, so every
            // refusal test checks the body text and not the status.
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Template is mandatory!", body);
        }

        [Test]
        public void TheEmailTemplateEditCreatesATemplate()
        {
            string name = "Welcome " + Guid.NewGuid().ToString("N");
            HttpStatusCode status;
            string body = CreateAndSave(name, "<html><body>Hello</body></html>", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            // A successful template save is recognized by the link to its Update screen in the
            // reply, not by a success message.
            StringAssert.Contains("/Events/EmailTemplateEdit/Update?id=", body);
            // The body is stored per language in email_template_html_code under the template's id.
            // The 'en' row comes from selMultiLanguageSelect=en in CreateAndSave.
            Assert.That(Scalar("SELECT c.value FROM email_template t JOIN email_template_html_code c ON c.email_template_id = t.id WHERE t.name = @name AND c.language = 'en'", name),
                Is.EqualTo("<html><body>Hello</body></html>"));
        }

        // Update and the content detail read back what was saved (the Community Events stand-in reads part 007's store).
        [Test]
        public void TheEmailTemplateEditOpensASavedTemplate()
        {
            string name = "Saved " + Guid.NewGuid().ToString("N");
            HttpStatusCode status;
            CreateAndSave(name, "<html><body>Kept</body></html>", out status);

            // The id from Scalar is placed straight into the query string, so Update is opened on
            // the row the Save wrote.
            string page = WebApplication.Get("Events/EmailTemplateEdit/Update?id=" + Scalar("SELECT id FROM email_template WHERE name = @name", name), out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains(name, page);
        }

        [Test]
        public void TheEmailTemplateDetailShowsASavedTemplate()
        {
            string name = "Shown " + Guid.NewGuid().ToString("N");
            HttpStatusCode status;
            CreateAndSave(name, "<html><body>Shown body</body></html>", out status);

            string page = WebApplication.Get("Events/EmailTemplateDetail/View?id=" + Scalar("SELECT id FROM email_template WHERE name = @name", name), out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains(name, page);
            StringAssert.Contains("Shown body", page);
        }

        [Test]
        public void TheEmailContentDetailShowsASavedContent()
        {
            string template = "Frame " + Guid.NewGuid().ToString("N");
            HttpStatusCode status;
            CreateAndSave(template, "<html><body>#CONTENT#</body></html>", out status);
            string name = "Notice " + Guid.NewGuid().ToString("N");
            CreateAndSaveContent(name, Scalar("SELECT id FROM email_template WHERE name = @name", template).ToString(), out status);

            // The content detail is opened by its own id, and the page must show both the
            // content's name and the name of the template it was saved on.
            string page = WebApplication.Get("Events/EmailContentDetail/View?id=" + Scalar("SELECT id FROM email_content WHERE name = @name", name), out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains(name, page);
            StringAssert.Contains(template, page);
        }

        [Test]
        public void TheEmailTemplateEditRefusesATemplateWithoutAName()
        {
            HttpStatusCode status;
            // An empty name is escaped to an empty value, so the post still carries the
            // txtTemplateNameTxt field, just with nothing in it.
            string body = CreateAndSave(string.Empty, "<html><body>Hello</body></html>", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Name must be defined.", body);
        }

        // Send Sample opens the sample mail dialog on the screen's model, in the language chosen.
        [Test]
        public void TheEmailTemplateEditSendSampleOpensTheSampleDialog()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Events/EmailTemplateEdit/Create", out status);
            // The key is kept because the reply must name it as ParentModelKey.
            string key = ModelKeyOf(page);

            // RefreshModelOpenModal is posted on the Create screen's model without any Save first.
            // The reply is a script, not a page, and it is matched as text, so the order of the
            // URL pieces and their quoting must match exactly.
            string body = WebApplication.Post("Events/EmailTemplateEdit/RefreshModelOpenModal", "__ModelKey=" + key + "&txtTemplateNameTxt=Welcome&selMultiLanguageSelect=en&rtxaHTMLCode="
                + Uri.EscapeDataString("<html><body>Hi</body></html>"), out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.StartsWith("<script type=\"text/javascript\">window.open('/Common/SendSampleEmail/Index'+'?ParentModelKey='+'" + key + "'", body);
            StringAssert.Contains("'&languageCode='+'en'", body);
        }

        [Test]
        public void TheEmailTemplateEditSendSampleRefusesATemplateWithoutBody()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Events/EmailTemplateEdit/Create", out status);

            // The rtxaHTMLCode field is left out of the post entirely, which is the case this
            // refusal covers.
            string body = WebApplication.Post("Events/EmailTemplateEdit/RefreshModelOpenModal", "__ModelKey=" + ModelKeyOf(page) + "&txtTemplateNameTxt=Welcome&selMultiLanguageSelect=en", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            // The message is matched verbatim, so its text here must match the screen's message
            // letter for letter.
            StringAssert.Contains("The template must be definied.", body);
        }

        // The template management's quick search lists the saved templates whose name holds the words typed, and no other.
        [Test]
        public void TheEmailTemplateManagementQuickSearchFindsASavedTemplate()
        {
            // The Guid is appended with no space, so the search word itself is unique, while "
            // weekly" follows it as a separate word in the name.
            string word = "Digest" + Guid.NewGuid().ToString("N");
            HttpStatusCode status;
            CreateAndSave(word + " weekly", "<html><body>Digest</body></html>", out status);
            string other = "Other " + Guid.NewGuid().ToString("N");
            CreateAndSave(other, "<html><body>Other</body></html>", out status);

            // This quick search is posted without a __ModelKey, unlike the other management
            // screens in this file.
            string page = WebApplication.Post("Events/EmailTemplateManagement/QuickSearchAjax", "perspective=LastModified&allWords2Search=" + word, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            // The name is matched with the closing span tag, so only a listed row counts and not
            // the word echoed back in a search box.
            StringAssert.Contains(">" + word + " weekly</span>", page);
            StringAssert.DoesNotContain(other, page);
        }

        // The template management's Last Created folder lists the templates newest first, and its name header (as the page posts
        // it, with the words searched) re-sorts them by name; the community subscription management's Active folder answers too.
        [Test]
        public void TheEmailTemplateManagementListsInTheOrderAsked()
        {
            string word = "Sorted" + Guid.NewGuid().ToString("N");
            HttpStatusCode status;
            CreateAndSave(word + " a", "<html><body>A</body></html>", out status);
            CreateAndSave(word + " b", "<html><body>B</body></html>", out status);
            // One model key from the Index page is reused for both the folder post and the sort
            // post.
            string key = "__ModelKey=" + ModelKeyOf(WebApplication.Get("Events/EmailTemplateManagement/Index", out status));

            string folder = WebApplication.Post("Events/EmailTemplateManagement/Folder?perspective=LastModified&initAction=Index&folderName=LastCreated", key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), folder);
            // Template b is saved after a, so Last Created must list b first. GreaterThan(-1)
            // proves b is listed, and LessThan proves it comes earlier. If b sits at 120 and a at
            // 300, the test passes. If a is missing, its IndexOf is -1 and the LessThan fails.
            Assert.That(folder.IndexOf(">" + word + " b</span>"), Is.GreaterThan(-1).And.LessThan(folder.IndexOf(">" + word + " a</span>")));
            // The search words restrict the sorted list to this test's two templates, and NameASC
            // must then put a before b.
            string sorted = WebApplication.Post("Events/EmailTemplateManagement/ResultListOrderBy?columnId=NameCol&AllWords2Search=" + word + "&sort=NameASC", key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), sorted);
            Assert.That(sorted.IndexOf(">" + word + " a</span>"), Is.GreaterThan(-1).And.LessThan(sorted.IndexOf(">" + word + " b</span>")));
            // The subscription management's Active folder is only checked for a 200 status; its
            // content is not examined.
            WebApplication.Get("Events/EventSubscriptionCommunityManagement/Folder?folderName=Active&folderCode=Folder", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK));
        }

        // The content management, opened, lists by its quick search the contents saved through the content edit whose name holds the words typed, and no other.
        [Test]
        public void TheEmailContentManagementQuickSearchFindsASavedContent()
        {
            string template = "Layout " + Guid.NewGuid().ToString("N");
            HttpStatusCode status;
            CreateAndSave(template, "<html><body>#CONTENT#</body></html>", out status);
            string templateId = Scalar("SELECT id FROM email_template WHERE name = @name", template).ToString();
            string word = "Notice" + Guid.NewGuid().ToString("N");
            CreateAndSaveContent(word + " monthly", templateId, out status);
            string other = "Other " + Guid.NewGuid().ToString("N");
            CreateAndSaveContent(other, templateId, out status);

            // The Index page is opened first because its model key must go with the quick search
            // post.
            string index = WebApplication.Get("Events/EmailContentManagement/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), index);

            string page = WebApplication.Post("Events/EmailContentManagement/QuickSearchAjax", "__ModelKey=" + ModelKeyOf(index) + "&perspective=LastModified&allWords2Search=" + word, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains(word + " monthly", page);
            StringAssert.DoesNotContain(other, page);
        }

        // The template bulk action lists by its quick search (after its reset, whose last-modified order part 007's service reads)
        // the templates whose name holds the words typed, and deletes the two rows selected, and no other template.
        [Test]
        public void TheEmailTemplateBulkActionDeletesTheSelectedTemplates()
        {
            string word = "Purge" + Guid.NewGuid().ToString("N");
            HttpStatusCode status;
            CreateAndSave(word + " one", "<html><body>One</body></html>", out status);
            CreateAndSave(word + " two", "<html><body>Two</body></html>", out status);
            string kept = "Kept " + Guid.NewGuid().ToString("N");
            CreateAndSave(kept, "<html><body>Kept</body></html>", out status);
            string page = WebApplication.Get("Events/EmailTemplateManagementBulkAction/Delete?perspective=Delete&initAction=Delete", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            string key = ModelKeyOf(page);
            // The reset runs on the same key before the search, and its reply is not checked.
            WebApplication.Post("Events/EmailTemplateManagementBulkAction/ResetSearchAjax", "__ModelKey=" + key + "&perspective=Delete", out status);

            string found = WebApplication.Post("Events/EmailTemplateManagementBulkAction/QuickSearchAjax", "__ModelKey=" + key + "&perspective=Delete&allWords2Search=" + word, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), found);
            StringAssert.Contains(word + " one", found);
            StringAssert.Contains(word + " two", found);
            StringAssert.DoesNotContain(kept, found);
            // string_agg joins the matching ids with commas, for example "41,42", which is the
            // form the grid's selection field takes. If no row matches, string_agg yields SQL
            // NULL, which comes back as DBNull, and the cast to string throws.
            string ids = (string)Scalar("SELECT string_agg(id::text, ',') FROM email_template WHERE name LIKE @name", word + "%");
            // The selection travels in the query string while the model key travels in the posted
            // body.
            string body = WebApplication.Post("Events/EmailTemplateManagementBulkAction/DeleteEmailTemplates?perspective=Delete&initAction=Delete"
                + "&tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=" + ids, "__ModelKey=" + key, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("EmailTemplate: the operation was successful.", body);
            // Both selected templates must be gone, while the template outside the selection must
            // still exist exactly once.
            Assert.That(Scalar("SELECT count(*) FROM email_template WHERE name LIKE @name", word + "%"), Is.EqualTo(0));
            Assert.That(Scalar("SELECT count(*) FROM email_template WHERE name = @name", kept), Is.EqualTo(1));
        }

        // The content bulk action lists by its quick search the contents whose name holds the words typed, and deletes the two rows
        // selected, and no other content.
        [Test]
        public void TheEmailContentBulkActionDeletesTheSelectedContents()
        {
            string template = "Layout " + Guid.NewGuid().ToString("N");
            HttpStatusCode status;
            CreateAndSave(template, "<html><body>#CONTENT#</body></html>", out status);
            string templateId = Scalar("SELECT id FROM email_template WHERE name = @name", template).ToString();
            string word = "Purge" + Guid.NewGuid().ToString("N");
            CreateAndSaveContent(word + " one", templateId, out status);
            CreateAndSaveContent(word + " two", templateId, out status);
            string kept = "Kept " + Guid.NewGuid().ToString("N");
            CreateAndSaveContent(kept, templateId, out status);
            string page = WebApplication.Get("Events/EmailContentManagementBulkAction/Delete?perspective=Delete&initAction=Delete", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            string key = ModelKeyOf(page);

            string found = WebApplication.Post("Events/EmailContentManagementBulkAction/QuickSearchAjax", "__ModelKey=" + key + "&perspective=Delete&allWords2Search=" + word, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), found);
            StringAssert.Contains(word + " one", found);
            StringAssert.Contains(word + " two", found);
            StringAssert.DoesNotContain(kept, found);
            string ids = (string)Scalar("SELECT string_agg(id::text, ',') FROM email_content WHERE name LIKE @name", word + "%");
            // The content bulk delete follows the same split: the selected ids go in the query
            // string and the model key in the body.
            string body = WebApplication.Post("Events/EmailContentManagementBulkAction/DeleteEmailContents?perspective=Delete&initAction=Delete"
                + "&tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=" + ids, "__ModelKey=" + key, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("EmailContent: the operation was successful.", body);
            Assert.That(Scalar("SELECT count(*) FROM email_content WHERE name LIKE @name", word + "%"), Is.EqualTo(0));
            Assert.That(Scalar("SELECT count(*) FROM email_content WHERE name = @name", kept), Is.EqualTo(1));
        }

        // The content bulk action's template link in a found row opens that row's template in the template detail.
        [Test]
        public void TheEmailContentBulkActionLinksARowToItsTemplate()
        {
            string template = "Layout " + Guid.NewGuid().ToString("N");
            HttpStatusCode status;
            CreateAndSave(template, "<html><body>#CONTENT#</body></html>", out status);
            string templateId = Scalar("SELECT id FROM email_template WHERE name = @name", template).ToString();
            string word = "Linked" + Guid.NewGuid().ToString("N");
            CreateAndSaveContent(word + " one", templateId, out status);
            string page = WebApplication.Get("Events/EmailContentManagementBulkAction/Delete?perspective=Delete&initAction=Delete", out status);

            string found = WebApplication.Post("Events/EmailContentManagementBulkAction/QuickSearchAjax", "__ModelKey=" + ModelKeyOf(page) + "&perspective=Delete&allWords2Search=" + word, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), found);
            // The pattern allows up to 40 characters that are not quotes between View and id=, and
            // up to 20 before the id. It also needs a non-digit after the id, so a link to
            // template 123 does not satisfy a check for id 12.
            StringAssert.IsMatch("/Events/EmailTemplateDetail/View[^\"]{0,40}id=[^\"]{0,20}" + templateId + "[^0-9]", found);
        }

        // The community event subscription management opens with its folders; its quick search lists the subscriptions that part
        // 007's community search finds by their words.
        [Test]
        public void TheEventSubscriptionManagementQuickSearchFindsAStoredSubscription()
        {
            string name = "Digest " + Guid.NewGuid().ToString("N");
            // The subscription is inserted straight into the table rather than through a screen.
            // The returned id is not used.
            Scalar("INSERT INTO event_subscription (name, job_type, activation_state) VALUES (@name, 'Type1', 'Active') RETURNING id", name);

            HttpStatusCode status;
            string page = WebApplication.Get("Events/EventSubscriptionCommunityManagement/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Event Subscription Management", page);
            // The page must render the Inactive folder link, besides the title, before the search
            // is tried.
            StringAssert.Contains("Folder?folderName=Inactive", page);

            string body = WebApplication.Post("Events/EventSubscriptionCommunityManagement/QuickSearchAjax", "__ModelKey=" + ModelKeyOf(page) + "&allWords2Search=" + name, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains(name, body);
        }

        // The community event subscription bulk action (Activate) lists the inactive subscriptions its quick search finds and
        // activates the two selected through part 007's EventSubscriptionActivate.
        [Test]
        public void TheEventSubscriptionBulkActionActivatesTwoSelectedSubscriptions()
        {
            string name = "Bulk " + Guid.NewGuid().ToString("N");
            string insert = "INSERT INTO event_subscription (name, job_type, activation_state) VALUES (@name, 'Type1', 'Inactive') RETURNING id";
            // Both rows share one name, so one quick search finds both, and the final count of
            // active rows with that name must be exactly 2. The two returned ids are joined with a
            // comma to make the selection value.
            string ids = Scalar(insert, name) + "," + Scalar(insert, name);

            HttpStatusCode status;
            string page = WebApplication.Get("Events/EventSubscriptionCommunityManagementBulkAction/Activate?perspective=Activate", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Event Subscription Bulk Action", page);
            string key = "__ModelKey=" + ModelKeyOf(page);
            // The inactive rows must be listed by the quick search on this key before they are
            // activated.
            StringAssert.Contains(name, WebApplication.Post("Events/EventSubscriptionCommunityManagementBulkAction/QuickSearchAjax", key + "&allWords2Search=" + name, out status));

            // Here the selection is posted in the form body, next to the key, not in the query
            // string as in the template and content bulk deletes.
            string body = WebApplication.Post("Events/EventSubscriptionCommunityManagementBulkAction/ActivateEventSubscriptions", key
                + "&tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=" + ids, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("EventSubscription: the operation was successful.", body);
            Assert.That(Scalar("SELECT count(*) FROM event_subscription WHERE name = @name AND activation_state = 'Active'", name), Is.EqualTo(2));
        }

        // The bulk action's advanced search answers its fields, with the advanced search open, as its quick search does.
        [Test]
        public void TheEventSubscriptionBulkActionsAdvancedSearchAnswersItsFields()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Events/EventSubscriptionCommunityManagementBulkAction/Activate?perspective=Activate", out status);
            string key = "__ModelKey=" + ModelKeyOf(page);

            // The advanced search is requested by GET with the key and its parameters in the query
            // string. Only the presence of the form table's id in the reply is checked.
            string found = WebApplication.Get("Events/EventSubscriptionCommunityManagementBulkAction/AdvancedSearchAjax?" + key + "&perspective=Activate&allWords2Search=digest&displayAdvancedParams=true", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), found);
            StringAssert.Contains("id=\"tblMainTable_trRowMiddle_tdCell1_tblForm\"", found);
        }

        // A bulk action asked with no row selected is refused with the screen's warning, and deletes nothing.
        [Test]
        public void TheEventSubscriptionBulkActionRefusesADeleteWithNoRowSelected()
        {
            HttpStatusCode status;
            // The Delete bulk screen is opened by a POST that carries only the perspective, and
            // its page supplies the model key.
            string page = WebApplication.Post("Events/EventSubscriptionCommunityManagementBulkAction/Delete", "perspective=Delete", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);

            // The selection field is posted with an empty value, which must be refused with the
            // warning below.
            string body = WebApplication.Post("Events/EventSubscriptionCommunityManagementBulkAction/DeleteEventSubscriptions", "__ModelKey=" + ModelKeyOf(page)
                + "&tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("EventSubscription: select at least one to delete.", body);
        }

        // A body without content between its body tags is refused for its language.
        [Test]
        public void TheEmailTemplateEditRefusesAnEmptyBody()
        {
            HttpStatusCode status;
            // The body tags are present but hold nothing between them, which must be refused for
            // the posted language.
            string body = CreateAndSave("Empty " + Guid.NewGuid().ToString("N"), "<html><body></body></html>", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Please fill in the body of the template for the language en.", body);
        }

        // A body written without html and body tags (as the editor gives it) is saved as it is.
        [Test]
        public void TheEmailTemplateEditSavesABodyWithoutBodyTags()
        {
            string name = "Fragment " + Guid.NewGuid().ToString("N");
            HttpStatusCode status;
            string body = CreateAndSave(name, "<p>Hello</p>", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("/Events/EmailTemplateEdit/Update?id=", body);
            Assert.That(Scalar("SELECT c.value FROM email_template t JOIN email_template_html_code c ON c.email_template_id = t.id WHERE t.name = @name AND c.language = 'en'", name),
                Is.EqualTo("<p>Hello</p>"));
        }

        // A title whose body tag carries attributes but holds nothing is refused for its language.
        [Test]
        public void TheEmailContentEditRefusesAnEmptyTitleInABodyWithAttributes()
        {
            string template = "Styled " + Guid.NewGuid().ToString("N");
            HttpStatusCode status;
            CreateAndSave(template, "<html><body>#CONTENT#</body></html>", out status);
            string page = WebApplication.Get("Events/EmailContentEdit/Create", out status);

            // The title's body tag carries a style attribute and holds nothing, so an empty title
            // is refused even when the tag is not a plain <body>. The template id from Scalar is
            // concatenated into the form directly.
            string body = WebApplication.Post("Events/EmailContentEdit/Save", "__ModelKey=" + ModelKeyOf(page) + "&txtName1Gen=Styled+" + Guid.NewGuid().ToString("N")
                + "&txtDescription1Gen=Sent+weekly&selSelectTemplateId=" + Scalar("SELECT id FROM email_template WHERE name = @name", template) + "&selMultiLanguageSelect=en&txtSubjectTxtBox=Your+reminder"
                + "&rtxaTitleCodeGen=" + Uri.EscapeDataString("<html><body style=\"margin:0\"></body></html>") + "&rtxaBodyCodeGen=" + Uri.EscapeDataString("<html><body>Hello</body></html>"), out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Please fill in the title of the content for the language en.", body);
        }

        // The alert management opens on the alert configuration its Init answers (the host's stand-in keeps it in memory), refuses
        // a Save with the times and days left empty, saves the posted ones and opens again on them.
        [Test]
        public void TheAlertManagementSavesTheNotificationTimes()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Events/AlertManagement/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Weekly Notification Time", page);
            string key = "__ModelKey=" + ModelKeyOf(page);

            // A Save carrying only the key leaves every time and day empty, and the weekly day
            // message is one of the refusals expected.
            StringAssert.Contains("Weekly Notification Day is Required", WebApplication.Post("Events/AlertManagement/Save", key, out status));
            // The times go in the _txt fields as hh:mm text. The weekly day is 2 and the monthly
            // day is 15, and these are the values the reopened page must show as selected.
            string body = WebApplication.Post("Events/AlertManagement/Save", key + "&dtmbDailyTimeValue_txt=08:30&selWeeklyDayValue=2"
                + "&dtmbWeeklyTimeValue_txt=09:30&selMonthlyDayValue=15&dtmbMonthlyTimeValue_txt=10:30", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Alert Configuration saved with success.", body);
            // The screen is opened again from scratch, and the saved days must come back as the
            // selected options.
            page = WebApplication.Get("Events/AlertManagement/Index", out status);
            StringAssert.Contains("<option value=\"2\" selected=\"selected\">", page);
            StringAssert.Contains("<option value=\"15\" selected=\"selected\">", page);
        }

        // The alert group dialog works on the alert management's model: Save refuses an association without its event type, stores
        // one with it (the host's stand-in keeps it) and has the opener list it.
        [Test]
        public void TheAlertGroupDialogAddsAnAssociationToTheAlertManagement()
        {
            HttpStatusCode status;
            // The dialog is opened with the alert management's own model key, which ties the
            // association to that screen.
            string key = "__ModelKey=" + ModelKeyOf(WebApplication.Get("Events/AlertManagement/Index", out status));
            string page = WebApplication.Get("Events/AlertGroupAssociationSupport/Create?" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Create New Event/Alert Association", page);
            string name = "Alerts " + Guid.NewGuid().ToString("N");
            string form = key + "&txtAssocationNameValue=" + name + "&selAlertGroupSelect=7";

            // The first Save leaves out selEventTypeSelect and must be refused. The second Save
            // adds it with the value 0.
            StringAssert.Contains("Event Type is Required", WebApplication.Post("Events/AlertGroupAssociationSupport/Save", form, out status));
            string body = WebApplication.Post("Events/AlertGroupAssociationSupport/Save", form + "&selEventTypeSelect=0", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            // The reply points back to OnAssociationAdded with the management's key renamed mkey.
            StringAssert.Contains("/Events/AlertManagement/OnAssociationAdded?" + key.Replace("__ModelKey", "mkey"), body);
            // OnAssociationAdded takes the management key together with the dialog's key as
            // PopupModelKey. The grid it returns, and the reopened Index page, must both list the
            // new association's name.
            string grid = WebApplication.Get("Events/AlertManagement/OnAssociationAdded?" + key + "&PopupModelKey=" + ModelKeyOf(page), out status);
            StringAssert.Contains(name, grid);
            StringAssert.Contains(name, WebApplication.Get("Events/AlertManagement/Index", out status));
        }
    }
}
