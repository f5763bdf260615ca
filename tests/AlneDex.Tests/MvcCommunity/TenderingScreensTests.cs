namespace AlneDex.Tests.MvcCommunity
{
    using System;
    using System.Linq;
    using System.Net;
    using System.Text.RegularExpressions;
    using AlneDex.Services.Community.Contracts.Tendering;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;
    using NUnit.Framework;
    using TenderingModels = AlneDex.Mvc.Community.Tendering.Models;

    // Part 004's Tendering area in the web application (the Community tendering service is the service host's in-memory stand-in).
    [TestFixture]
    public class TenderingScreensTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        [Test]
        public void ThePingReachesTheService()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/Test/Ping?goToBE=true", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Is.Empty);
        }

        // Create opens an empty amendment (the empty backend knows none); Save with no company and no dates is refused with the
        // model's own messages, before any call to the backend.
        [Test]
        public void ThePublicityAmendmentEditRefusesAnAmendmentWithoutCompanyAndDates()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/PublicityAmendmentEdit/Create?Perspective=Create", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            Assert.That(page, Does.Contain("Publicity Amendment Company Identification and Dates").And.Contain("name=\"dtmbActiveFrom\""));

            string body = WebApplication.Post("Tendering/PublicityAmendmentEdit/Save", "__ModelKey=" + ModelKeyOf(page) + "&dtmbActiveFrom=&dtmbActiveUntil=", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Does.Contain("The Company is mandatory").And.Contain("The activation date is mandatory").And.Contain("The expiration date is mandatory"));
        }

        // An amendment that ends before it starts is refused with the model's rule on the two dates.
        [Test]
        public void ThePublicityAmendmentEditRefusesAnExpirationBeforeTheActivation()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/PublicityAmendmentEdit/Create?Perspective=Create", out status);

            string body = WebApplication.Post("Tendering/PublicityAmendmentEdit/Save", "__ModelKey=" + ModelKeyOf(page) + "&txtCompanyText=7&dtmbActiveFrom_txt=2099-05-10&dtmbActiveUntil_txt=2099-05-01", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Does.Contain("&#39;Active Until&#39; date must be greater than &#39;Active From&#39;"));
            Assert.That(body, Does.Not.Contain("The Company is mandatory").And.Not.Contain("The activation date is mandatory"));
        }

        // Update on an id the empty backend does not know opens the edit on a new, active amendment.
        [Test]
        public void ThePublicityAmendmentUpdateOfAnUnknownIdOpensAnEmptyAmendment()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/PublicityAmendmentEdit/Update?id=987654", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            Assert.That(page, Does.Contain("Update &amp; Back"));
            Assert.That(page, Does.Not.Contain("name=\"dtmbActiveFrom\" value="));
        }

        // A valid amendment is stored; the display of its id shows its dates, and the edit's Update opens it.
        [Test]
        public void ThePublicityAmendmentSavedIsShownByTheDisplay()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/PublicityAmendmentEdit/Create?Perspective=Create", out status);

            string body = WebApplication.Post("Tendering/PublicityAmendmentEdit/Save", "__ModelKey=" + ModelKeyOf(page) + "&txtCompanyText=7&dtmbActiveFrom_txt=2098-03-01&dtmbActiveUntil_txt=2098-03-21", out status);
            Assert.That(body, Does.Contain("Publicity Amendment: the operation was successful.").And.Contain("/Tendering/PublicityAmendmentManagement/Index"));

            int id = Enumerable.Range(1, 50).First(i => WebApplication.Get("Tendering/PublicityAmendmentDisplay/Index?id=" + i, out status).Contains("value=\"2098-03-21"));
            string display = WebApplication.Get("Tendering/PublicityAmendmentDisplay/Index?id=" + id, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), display);
            Assert.That(display, Does.Contain("Publicity Amendment Display").And.Contain("value=\"2098-03-01"));
            string update = WebApplication.Get("Tendering/PublicityAmendmentEdit/Update?id=" + id, out status);
            Assert.That(update, Does.Contain("name=\"hdnCompanyHidden\" value=\"7\"").And.Contain("name=\"dtmbActiveFrom\" value=\"2098-03-01\""));
        }

        // The holiday edit opens a new holiday; a save without its reference, name, date and country is refused with the model's
        // own messages.
        [Test]
        public void TheHolidayEditRefusesAHolidayWithoutItsRequiredFields()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/HolidayEdit/Create", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            Assert.That(page, Does.Contain("Holiday information").And.Contain("name=\"selCountry\""));

            string body = WebApplication.Post("Tendering/HolidayEdit/Save", "__ModelKey=" + ModelKeyOf(page), out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Does.Contain("Public Holiday ID is required.").And.Contain("Name of Holiday is required.")
                .And.Contain("Date of Holiday is required.").And.Contain("Country is required."));
        }

        // Two holidays of one day, stored through the backend's holiday update (with no country: the location cache holds none to
        // name it): the edit's View shows the first, and its quick preview shows the day, the first holiday and its page among the
        // day's two; its next page shows the second.
        [Test]
        public void TheHolidaysOfADayAreShownByTheEditAndTheQuickPreview()
        {
            long first = StoreHoliday("Feast of the Kings", new DateTime(2097, 1, 6));
            StoreHoliday("Second Feast", new DateTime(2097, 1, 6));

            HttpStatusCode status;
            string view = WebApplication.Get("Tendering/HolidayEdit/View?id=" + first, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), view);
            Assert.That(view, Does.Contain("value=\"Feast of the Kings\""));

            string preview = WebApplication.Get("Tendering/HolidayQuickPreview/Index?id=" + first, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), preview);
            Assert.That(preview, Does.Contain("Feast of the Kings").And.Contain("06 - January").And.Contain("1/2"));
            Assert.That(preview, Does.Not.Contain("No holiday appointments."));

            string next = WebApplication.Get("Tendering/HolidayQuickPreview/ChangePage?direction=Next&__ModelKey=" + ModelKeyOf(preview), out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), next);
            Assert.That(next, Does.Contain("Second Feast").And.Contain("2/2").And.Not.Contain("Feast of the Kings"));
        }

        // A holiday saved through the holiday edit (its Create, then Save of the fields posted) is stored by the Community Tendering
        // backend, and the edit has the holiday caches of its country emptied: part 027's holiday cache, filled before from the
        // backend's holiday search with the day still a working day, asks it again and finds the day a holiday. (The location cache,
        // whose reference data service is not rebuilt, is given the country, as that service would give it, for the edit to save.)
        [Test]
        public void TheHolidaySavedByTheHolidayEditIsNoWorkingDayOnceTheCacheIsEmptied()
        {
            var tuesday = new DateTime(2096, 4, 3);
            Assert.That(AlneDex.CommonBusiness.Mvc.Caching.HolidayCache.IsWorkingDay("QH", tuesday), Is.True);
            var countries = (System.Collections.Generic.List<Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModel>)typeof(AlneDex.ReferenceData.Mvc.Client.Helpers.LocationRefDataCache)
                .GetField("entries", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(AlneDex.ReferenceData.Mvc.Client.Helpers.LocationRefDataCache.Instance);
            var country = new Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModel();
            country.Code.Value = "QH";
            country.Level.Value = 1;
            countries.Add(country);
            long? saved = null;
            try
            {
                var controller = InRequest(new AlneDex.Mvc.Community.Tendering.Controllers.HolidayEditController());
                controller.Create();
                // The date box posts under the name that its rendering gives it (no page is rendered here): its date is set as it posts it.
                controller.Model.HolidayToEdit.Value.Date.Value = tuesday;
                controller.Save(new System.Web.Mvc.FormCollection { { "txtPublicHolidayId", "QH-SPRING" }, { "txtName", "Spring feast" }, { "selCountry", "QH" } });
                saved = controller.Model.HolidayToEdit.Value.Id.Value;

                Assert.That(saved, Is.GreaterThan(0));
                Assert.That(() => AlneDex.CommonBusiness.Mvc.Caching.HolidayCache.IsWorkingDay("QH", tuesday), Is.False.After(10000, 100));
            }
            finally
            {
                // The holiday goes (the lists of the other tests, in the web application, cannot name its country).
                countries.Remove(country);
                using (var client = new TenderingServiceClient())
                    client.CUDHoliday(new CUDHolidayRequestMessage { EntitiesToDelete = new CustomListDataContract<long>(new[] { saved ?? 0 }) });
            }
        }

        // The quick preview of a holiday the backend does not hold says there is none.
        [Test]
        public void TheHolidayQuickPreviewOfAnUnknownHolidaySaysThereIsNone()
        {
            HttpStatusCode status;
            string preview = WebApplication.Get("Tendering/HolidayQuickPreview/Index?id=987654", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), preview);
            Assert.That(preview, Does.Contain("No holiday appointments."));
        }

        // The page redirection edit refuses a redirection without title and period with the model's messages.
        [Test]
        public void ThePageRedirectionEditRefusesARedirectionWithoutTitleAndPeriod()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/PageRedirectionEdit/Create", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            Assert.That(page, Does.Contain("Redirection General Information").And.Contain("name=\"txtTitle\""));

            string body = WebApplication.Post("Tendering/PageRedirectionEdit/Save", "__ModelKey=" + ModelKeyOf(page), out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Does.Contain("Fix this node.Title").And.Contain("Fix this node.ActiveFrom").And.Contain("Fix this node.ActiveUntil"));
            Assert.That(body, Does.Not.Contain("the operation was successful"));
        }

        // A redirection is stored and shown by the detail and the edit; another whose period meets the first one's is refused (only one
        // redirection may be scheduled or active at a time), one after it is stored.
        [Test]
        public void ThePageRedirectionSavedIsShownAndAnOverlappingOneIsRefused()
        {
            HttpStatusCode status;
            Assert.That(SaveRedirection("Maintenance", "2096-06-01", "2096-06-10"), Does.Contain("Redirection: the operation was successful."));

            int id = Enumerable.Range(1, 50).First(i => WebApplication.Get("Tendering/PageRedirectionDetail/Index?id=" + i, out status).Contains("value=\"2096-06-10"));
            string detail = WebApplication.Get("Tendering/PageRedirectionDetail/Index?id=" + id, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), detail);
            Assert.That(detail, Does.Contain("value=\"Maintenance\"").And.Contain("value=\"2096-06-01"));
            Assert.That(WebApplication.Get("Tendering/PageRedirectionEdit/Edit?id=" + id, out status), Does.Contain("value=\"Maintenance\""));

            string overlapping = SaveRedirection("Second", "2096-06-05", "2096-06-20");
            Assert.That(overlapping, Does.Contain("There is already a redirection with status &#39;Scheduled&#39; or &#39;Active&#39; for the selected period."));
            Assert.That(SaveRedirection("Third", "2096-06-11", "2096-06-12"), Does.Contain("Redirection: the operation was successful."));
        }

        // The page redirection management opens on the stored redirections; its quick search finds those whose title holds every word
        // typed, and its folders those of their status (redirections still to come are scheduled, not active).
        [Test]
        public void ThePageRedirectionManagementSearchesTheStoredRedirections()
        {
            HttpStatusCode status;
            Assert.That(SaveRedirection("Quarterly+rollout", "2095-01-01", "2095-01-03"), Does.Contain("Redirection: the operation was successful."));
            Assert.That(SaveRedirection("Winter+rollout", "2095-02-01", "2095-02-03"), Does.Contain("Redirection: the operation was successful."));

            string page = WebApplication.Get("Tendering/PageRedirectionManagement/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            Assert.That(page, Does.Contain("Quarterly rollout").And.Contain("Winter rollout"));

            string found = WebApplication.Post("Tendering/PageRedirectionManagement/QuickSearchAjax?perspective=LastModified&initAction=Index&allWords2Search=rollout+winter&displayAdvancedParams=false", "__ModelKey=" + ModelKeyOf(page), out status);
            Assert.That(found, Does.Contain("Winter rollout").And.Not.Contain("Quarterly rollout"));

            Func<string, string> folder = name => WebApplication.Post("Tendering/PageRedirectionManagement/Folder?folderCode=Folder&folderName=" + name, "__ModelKey=" + ModelKeyOf(page), out status);
            Assert.That(folder("Scheduled"), Does.Contain("Quarterly rollout").And.Contain("Winter rollout"));
            Assert.That(folder("Active"), Does.Not.Contain("rollout"));
        }

        // The publicity amendment management opens on the stored amendments (the edit's Save stores them); its quick search finds
        // those that hold every word typed and none for words no amendment holds.
        [Test]
        public void ThePublicityAmendmentManagementSearchesTheStoredAmendments()
        {
            HttpStatusCode status;
            string edit = WebApplication.Get("Tendering/PublicityAmendmentEdit/Create?Perspective=Create", out status);
            Assert.That(WebApplication.Post("Tendering/PublicityAmendmentEdit/Save", "__ModelKey=" + ModelKeyOf(edit) + "&txtCompanyText=7&dtmbActiveFrom_txt=2097-04-01&dtmbActiveUntil_txt=2097-04-21", out status), Does.Contain("Publicity Amendment: the operation was successful."));

            string page = WebApplication.Get("Tendering/PublicityAmendmentManagement/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            Assert.That(page, Does.Contain("value=\"2097-04-21"));

            Func<string, string> search = words => WebApplication.Post("Tendering/PublicityAmendmentManagement/QuickSearchAjax?perspective=LastModified&initAction=Index&allWords2Search=" + words + "&displayAdvancedParams=false", "__ModelKey=" + ModelKeyOf(page), out status);
            Assert.That(search("7"), Does.Contain("value=\"2097-04-01"));
            Assert.That(search("nowhere"), Does.Not.Contain("value=\"2097-04-01"));
        }

        // The publicity amendment bulk action (opened as the management's Deactivate link opens it) finds the amendments of a company
        // by its quick search and deactivates the two selected: the third stays to deactivate, the two are offered by the Activate
        // perspective; a deactivation with none selected is refused with the screen's own warning.
        [Test]
        public void ThePublicityAmendmentBulkActionDeactivatesTheTwoSelected()
        {
            HttpStatusCode status;
            foreach (string day in new[] { "01", "02", "03" })
            {
                string edit = WebApplication.Get("Tendering/PublicityAmendmentEdit/Create?Perspective=Create", out status);
                WebApplication.Post("Tendering/PublicityAmendmentEdit/Save", "__ModelKey=" + ModelKeyOf(edit) + "&txtCompanyText=4242&dtmbActiveFrom_txt=2093-05-" + day + "&dtmbActiveUntil_txt=2093-06-" + day, out status);
            }
            string page = WebApplication.Get("Tendering/PublicityAmendmentManagementBulkAction/Deactivate?perspective=Deactivate&initAction=Deactivate", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            string key = ModelKeyOf(page);
            string found = WebApplication.Post("Tendering/PublicityAmendmentManagementBulkAction/QuickSearchAjax?perspective=Deactivate&initAction=Deactivate&allWords2Search=4242&displayAdvancedParams=false", "__ModelKey=" + key, out status);
            string[] ids = Regex.Matches(found, "grdResultList_hdfRowValue\" value=\"(\\d+)\"").Cast<Match>().Select(m => m.Groups[1].Value).Distinct().OrderBy(long.Parse).ToArray();
            Assert.That(ids, Has.Length.EqualTo(3), found);

            string action = "Tendering/PublicityAmendmentManagementBulkAction/DeactivatePublicityAmendments?perspective=Deactivate&initAction=Deactivate&tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=";
            Assert.That(WebApplication.Post(action, "__ModelKey=" + key, out status), Does.Contain("PublicityAmendment: select at least one to deactivate."));
            string body = WebApplication.Post(action + ids[0] + "%2C" + ids[1], "__ModelKey=" + key, out status);
            Assert.That(body, Does.Contain("PublicityAmendment: the operation was successful.").And.Contain("value=\"2093-05-03").And.Not.Contain("value=\"2093-05-01"));

            string activate = WebApplication.Get("Tendering/PublicityAmendmentManagementBulkAction/Activate?perspective=Activate&initAction=Activate", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), activate);
            Assert.That(activate, Does.Contain("value=\"2093-05-01").And.Contain("value=\"2093-05-02").And.Not.Contain("value=\"2093-05-03"));
        }

        // The page redirection bulk action (as the management's Cancel and Delete links open it) cancels the two selected of the
        // redirections its quick search finds (a cancel with none selected is refused with its own message); its Delete perspective
        // offers the canceled ones and deletes the one selected, which the management no longer finds.
        [Test]
        public void ThePageRedirectionBulkActionCancelsAndDeletesTheSelected()
        {
            HttpStatusCode status;
            Assert.That(SaveRedirection("Sweep+one", "2091-01-01", "2091-01-02"), Does.Contain("Redirection: the operation was successful."));
            Assert.That(SaveRedirection("Sweep+two", "2091-02-01", "2091-02-02"), Does.Contain("Redirection: the operation was successful."));
            Assert.That(SaveRedirection("Sweep+three", "2091-03-01", "2091-03-02"), Does.Contain("Redirection: the operation was successful."));
            string page = WebApplication.Get("Tendering/PageRedirectionManagementBulkAction/Cancel?perspective=Cancel&initAction=Cancel", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            string key = ModelKeyOf(page);
            string found = WebApplication.Post("Tendering/PageRedirectionManagementBulkAction/QuickSearchAjax?perspective=Cancel&initAction=Cancel&allWords2Search=sweep&displayAdvancedParams=false", "__ModelKey=" + key, out status);
            string[] ids = Regex.Matches(found, "grdResultList_hdfRowValue\" value=\"(\\d+)\"").Cast<Match>().Select(m => m.Groups[1].Value).Distinct().OrderBy(long.Parse).ToArray();
            Assert.That(ids, Has.Length.EqualTo(3), found);

            string cancel = "Tendering/PageRedirectionManagementBulkAction/CancelPageRedirections?perspective=Cancel&initAction=Cancel&tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=";
            Assert.That(WebApplication.Post(cancel, "__ModelKey=" + key, out status), Does.Contain("Please select a Redirection to cancel"));
            Assert.That(WebApplication.Post(cancel + ids[0] + "%2C" + ids[1], "__ModelKey=" + key, out status), Does.Contain("Redirection canceled successfully"));

            string delete = WebApplication.Get("Tendering/PageRedirectionManagementBulkAction/Delete?perspective=Delete&initAction=Delete", out status);
            Assert.That(delete, Does.Contain("Sweep one").And.Contain("Sweep two").And.Not.Contain("Sweep three"));
            string deleted = WebApplication.Post("Tendering/PageRedirectionManagementBulkAction/DeletePageRedirections?perspective=Delete&initAction=Delete&tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=" + ids[0], "__ModelKey=" + ModelKeyOf(delete), out status);
            Assert.That(deleted, Does.Contain("Redirection deleted successfully"));

            string management = WebApplication.Get("Tendering/PageRedirectionManagement/QuickSearchAjax?perspective=LastModified&initAction=Index&allWords2Search=sweep&displayAdvancedParams=false", out status);
            Assert.That(management, Does.Contain("Sweep two").And.Contain("Sweep three").And.Not.Contain("Sweep one"));
        }

        // The holiday bulk action (as the management's Delete link opens it) finds the holidays by its quick search and deletes the two
        // selected, so the same search then finds only the third; a delete with none selected is refused with the screen's warning.
        [Test]
        public void TheHolidayBulkActionDeletesTheTwoSelected()
        {
            long first = StoreHoliday("Harvest one", new DateTime(2092, 9, 1));
            long second = StoreHoliday("Harvest two", new DateTime(2092, 9, 2));
            StoreHoliday("Harvest three", new DateTime(2092, 9, 3));
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/HolidayManagementBulkAction/Delete?perspective=Delete&initAction=Delete", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            string key = ModelKeyOf(page);
            string search = "Tendering/HolidayManagementBulkAction/QuickSearchAjax?perspective=Delete&allWords2Search=harvest&displayAdvancedParams=false";
            Assert.That(WebApplication.Post(search, "__ModelKey=" + key, out status), Does.Contain("Harvest one").And.Contain("Harvest two").And.Contain("Harvest three"));

            string delete = "Tendering/HolidayManagementBulkAction/DeleteHolidays?perspective=Delete&tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=";
            Assert.That(WebApplication.Post(delete, "__ModelKey=" + key, out status), Does.Contain("Holiday: select at least one to delete."));
            Assert.That(WebApplication.Post(delete + first + "%2C" + second, "__ModelKey=" + key, out status), Does.Contain("Holiday: the operation was successful."));

            string found = WebApplication.Post(search, "__ModelKey=" + key, out status);
            Assert.That(found, Does.Contain("Harvest three").And.Not.Contain("Harvest one").And.Not.Contain("Harvest two"));
        }

        // The holiday management's quick search finds the holidays by the words typed; its calendar lists the holidays of the current
        // month (their name and start in the user's time zone), and the calendar's month data answers those of the period asked.
        [Test]
        public void TheHolidayManagementSearchesAndShowsTheMonthsHolidays()
        {
            DateTime now = DateTime.UtcNow;
            StoreHoliday("Lantern festival", new DateTime(now.Year, now.Month, 1, 0, 0, 0, DateTimeKind.Utc));
            StoreHoliday("Kite festival", new DateTime(now.Year + 1, now.Month, 2, 0, 0, 0, DateTimeKind.Utc));
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/HolidayManagement/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            string found = WebApplication.Post("Tendering/HolidayManagement/QuickSearchAjax?perspective=All&initAction=Index&allWords2Search=festival+kite&displayAdvancedParams=false", "__ModelKey=" + ModelKeyOf(page), out status);
            Assert.That(found, Does.Contain("Kite festival").And.Not.Contain("Lantern festival"));

            string calendar = WebApplication.Get("Tendering/HolidayManagement/Index?perspective=Calendar", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), calendar);
            Assert.That(calendar, Does.Contain(string.Format("data-start=\"{0:yyyy-MM}-01 00:00:00\">Lantern festival<", now)).And.Not.Contain("Kite festival"));
            string month = WebApplication.Get(string.Format("Tendering/HolidayManagement/GetMonthData?start={0:yyyy-MM}-01&end={0:yyyy-MM}-28", now.AddYears(1)), out status);
            Assert.That(month, Does.Contain("\"title\":\"Kite festival\"").And.Not.Contain("Lantern"));
        }

        // The publicity amendment bulk action's Delete perspective offers the inactive amendments only and deletes the one selected
        // (through the amendments' CUD, not their state), so it is offered no more.
        [Test]
        public void ThePublicityAmendmentBulkActionDeletesAnInactiveAmendment()
        {
            HttpStatusCode status;
            foreach (string day in new[] { "11", "12" })
            {
                string edit = WebApplication.Get("Tendering/PublicityAmendmentEdit/Create?Perspective=Create", out status);
                WebApplication.Post("Tendering/PublicityAmendmentEdit/Save", "__ModelKey=" + ModelKeyOf(edit) + "&txtCompanyText=4343&dtmbActiveFrom_txt=2093-07-" + day + "&dtmbActiveUntil_txt=2093-08-" + day, out status);
            }
            string page = WebApplication.Get("Tendering/PublicityAmendmentManagementBulkAction/Deactivate?perspective=Deactivate&initAction=Deactivate", out status);
            string found = WebApplication.Post("Tendering/PublicityAmendmentManagementBulkAction/QuickSearchAjax?perspective=Deactivate&initAction=Deactivate&allWords2Search=4343&displayAdvancedParams=false", "__ModelKey=" + ModelKeyOf(page), out status);
            string[] ids = Regex.Matches(found, "grdResultList_hdfRowValue\" value=\"(\\d+)\"").Cast<Match>().Select(m => m.Groups[1].Value).Distinct().OrderBy(long.Parse).ToArray();
            Assert.That(ids, Has.Length.EqualTo(2), found);
            WebApplication.Post("Tendering/PublicityAmendmentManagementBulkAction/DeactivatePublicityAmendments?perspective=Deactivate&initAction=Deactivate&tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=" + ids[0], "__ModelKey=" + ModelKeyOf(page), out status);

            string delete = WebApplication.Get("Tendering/PublicityAmendmentManagementBulkAction/Delete?perspective=Delete&initAction=Delete", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), delete);
            Assert.That(delete, Does.Contain("value=\"2093-07-11").And.Not.Contain("value=\"2093-07-12"));
            string body = WebApplication.Post("Tendering/PublicityAmendmentManagementBulkAction/DeletePublicityAmendments?perspective=Delete&initAction=Delete&tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=" + ids[0], "__ModelKey=" + ModelKeyOf(delete), out status);
            Assert.That(body, Does.Contain("PublicityAmendment: the operation was successful.").And.Not.Contain("value=\"2093-07-11"));
            Assert.That(WebApplication.Get("Tendering/PublicityAmendmentDisplay/Index?id=" + ids[0], out status), Does.Not.Contain("value=\"2093-07-11"));
        }

        // Plans by percentage stored through the backend's CUD: the view of one in execution shows its reference, observations and
        // expected percentage, without the real execution date (shown for a completed or cancelled plan only, as for the completed one);
        // Cancel closes the dialog.
        [Test]
        public void TheContractExecutionPlanByPercentageViewShowsTheStoredPlan()
        {
            long inExecution = StorePlan("PLAN-77", PlanStateDataContract.InExecution, null);
            long completed = StorePlan("PLAN-78", PlanStateDataContract.Completed, new DateTime(2091, 4, 30));

            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/ContractExecutionPlanEditByPercentage/View?planId=" + inExecution + "&contractModelKey=K1&contractDetailUniqueIdentitifier=CD1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            Assert.That(page, Does.Contain("value=\"PLAN-77\"").And.Contain(">Second instalment<").And.Contain("name=\"nbxExpectedExecutionValue\" value=\"40\""));
            Assert.That(page, Does.Not.Contain("trRowRealExecutionDate"));

            string done = WebApplication.Get("Tendering/ContractExecutionPlanEditByPercentage/View?planId=" + completed, out status);
            Assert.That(done, Does.Contain("value=\"PLAN-78\"").And.Contain("name=\"dtmbRealDeliveryDateValue\" value=\"2091-04-30\""));
            string cancel = WebApplication.Get("Tendering/ContractExecutionPlanEditByPercentage/Cancel?__ModelKey=" + ModelKeyOf(done), out status);
            Assert.That(cancel, Does.Contain("window.close()"));
        }

        // A plan stored with two item lines through the backend's CUDs: the plan edit's view shows the plan's reference and
        // observations and lists the lines it receives (their code, description, unit code - the support data cache holds no unit to
        // name by its symbol - and quantity to receive).
        [Test]
        public void TheContractExecutionPlanEditViewListsThePlansItemLines()
        {
            long plan = StorePlan("PLAN-81", PlanStateDataContract.InExecution, null);
            using (var client = new TenderingServiceClient())
                client.CUDContractExecutionPlanItemLine(new CUDContractExecutionPlanItemLineRequestMessage
                {
                    EntitiesToCreate = new CustomListDataContract<ContractExecutionPlanItemLineCreateDataContract>(new[]
                    {
                        new ContractExecutionPlanItemLineCreateDataContract { InternalUID = Guid.NewGuid(), BusinessItemLineItemCode = "BOLT-8", BusinessItemLineDescription = "Steel bolts", BusinessItemLineUnit = "BOX", BusinessItemLineQuantity = 12m, QuantityToReceive = 5m, ContractExecutionPlanItemLinesId = plan },
                        new ContractExecutionPlanItemLineCreateDataContract { InternalUID = Guid.NewGuid(), BusinessItemLineItemCode = "NUT-8", BusinessItemLineDescription = "Steel nuts", BusinessItemLineUnit = "BAG", BusinessItemLineQuantity = 30m, QuantityToReceive = 10m, ContractExecutionPlanItemLinesId = plan }
                    })
                });

            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/ContractExecutionPlanEdit/View?planId=" + plan + "&dataContainerId=3&contractModelKey=K1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            Assert.That(page, Does.Contain(">InExecution<").And.Contain(">Second instalment<"));
            Assert.That(page, Does.Contain("spnbilItemCode_0\">BOLT-8<").And.Contain("spnbilItemDescription_0\">Steel bolts<").And.Contain("spnbilItemUnit_0\">BOX<").And.Contain("name=\"cbxQuantityToReceiveValue_0\" value=\"5\""));
            Assert.That(page, Does.Contain("spnbilItemCode_1\">NUT-8<").And.Contain("spnbilItemUnit_1\">BAG<").And.Contain("name=\"cbxQuantityToReceiveValue_1\" value=\"10\""));
        }

        // The opportunities widget of a widget code: the backend keeps no widget nor contract notice, so the widget opens on its
        // scrolling list with no opportunity in it.
        [Test]
        public void TheOpportunitiesWidgetOpensEmpty()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/OpportunitiesWidget/Index?widgetCode=5d0c1f9e-8a51-4a5e-9d2a-1c3b4f6e7a80", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            Assert.That(page, Does.Contain("verticalScroll(divscrollingDiv)").And.Contain("id=\"divscrollingDiv\""));
            Assert.That(page, Does.Not.Contain("tdcellLogo_0"));
        }

        // The widget's redirect dialog sends the browser to the opportunity detail of the notice (its identifier escaped), as a
        // popup view, with the widget's code.
        [Test]
        public void TheWidgetsRedirectDialogRedirectsToTheOpportunityDetail()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/RedirectSupportViewWidgetSupport/RedirectToOpportunityDetail?noticeUID=CN-2091%2F7%20A&widgetGuid=5d0c1f9e-8a51-4a5e-9d2a-1c3b4f6e7a80", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            Assert.That(page, Does.Contain("window.location.replace('/Tendering/OpportunityDetail/Index?NoticeUID=CN-2091%2F7%20A&WidgetGuid=5d0c1f9e-8a51-4a5e-9d2a-1c3b4f6e7a80&asPopupView=true')"));
        }

        // The widget configuration opens on a new widget (the management's Create link); its Create with no information chosen to
        // show is refused with the model's message.
        [Test]
        public void TheWidgetConfigurationRefusesAWidgetShowingNothing()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/OpportunitiesWidgetConfiguration/Create", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            Assert.That(page, Does.Contain("Opportunities Widget Config").And.Contain("txttxtTitleValue").And.Contain("chkchkBuyerNameValue"));

            string body = WebApplication.Post("Tendering/OpportunitiesWidgetConfiguration/CreateAndReturn", "__ModelKey=" + ModelKeyOf(page) + "&txttxtTitleValue=Harbour+works", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Does.Contain("It is mandatory to select at least one information to be visible in the widget."));
        }

        // The configuration's redirect dialog, opened on the configuration's model, sends the browser to the company profile of the
        // code given, as a popup view.
        [Test]
        public void TheConfigurationsRedirectDialogRedirectsToTheCompanyProfile()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/OpportunitiesWidgetConfiguration/Create", out status);
            string body = WebApplication.Get("Tendering/RedirectSupportViewSupport/RedirectToCompanies?companyCode=PT-501442&__ModelKey=" + ModelKeyOf(page), out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Does.Contain("?CompanyCode=PT-501442&PopupView=true"));
        }

        // The opportunities widget management opens on its last modified widgets; its quick search and the All folder run (the
        // backend keeps no widget, so none is listed).
        [Test]
        public void TheOpportunitiesWidgetManagementSearchesAndOpensItsFolders()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/OpportunitiesWidgetManagement/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            Assert.That(page, Does.Contain("Opportunities Widget Management Page").And.Contain("LAST MODIFIED WIDGETS").And.Contain("/Tendering/OpportunitiesWidgetConfiguration/Create"));

            string found = WebApplication.Post("Tendering/OpportunitiesWidgetManagement/QuickSearchAjax?perspective=All&initAction=Index&allWords2Search=harbour&displayAdvancedParams=false", "__ModelKey=" + ModelKeyOf(page), out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), found);
            Assert.That(found, Does.Contain("SEARCH RESULTS FOR &#39;harbour&#39;").And.Not.Contain("spnMatchingResultWidgetCode_0"));

            string all = WebApplication.Get("Tendering/OpportunitiesWidgetManagement/Folder?folderName=All&folderCode=Folder", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), all);
            Assert.That(all, Does.Contain("ALL WIDGETS"));
        }

        // The management's bulk delete opens on the widgets it may delete and searches them; a delete with no widget selected is
        // refused with the screen's warning (the backend keeps no widget to select).
        [Test]
        public void TheOpportunitiesWidgetBulkActionAsksForAWidgetToDelete()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/OpportunitiesWidgetManagementBulkAction/Delete?perspective=Delete&initAction=Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            Assert.That(page, Does.Contain("OPPORTUNITIESWIDGETCONFIGS THAT CAN BE DELETED"));

            string found = WebApplication.Post("Tendering/OpportunitiesWidgetManagementBulkAction/QuickSearchAjax?perspective=Delete&allWords2Search=harbour&displayAdvancedParams=false", "__ModelKey=" + ModelKeyOf(page), out status);
            Assert.That(found, Does.Contain("SEARCH RESULTS FOR &#39;harbour&#39;"));

            string body = WebApplication.Post("Tendering/OpportunitiesWidgetManagementBulkAction/DeleteOpportunitiesWidgetConfigs?perspective=Delete", "__ModelKey=" + ModelKeyOf(page), out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Does.Contain("OpportunitiesWidgetConfig: select at least one to delete."));
        }

        // The procedure profile catalogs search as its openers open it (MultipleFiltered): its search finds the two catalogs stored
        // whose label holds the text; Select with none checked is refused with the dialog's own message, with two it closes on them.
        [Test]
        public void ThePPCatalogsSearchViewSelectsTheCatalogsFound()
        {
            StoreCatalogs("Gravel roads", "Gravel quarries", "Asphalt");
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/PPCatalogsSearchView/MultipleFiltered?parentModelKey=K1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            Assert.That(page, Does.Contain("Select Procedure Profiles").And.Contain("id=\"grdMultipleSelectResults\""));

            string grid = WebApplication.Get("Tendering/PPCatalogsSearchView/Search?searchInputText=gravel&__ModelKey=" + ModelKeyOf(page), out status);
            Assert.That(grid, Does.Contain(">Gravel quarries<").And.Contain(">Gravel roads<").And.Not.Contain("Asphalt"));

            string none = WebApplication.Post("Tendering/PPCatalogsSearchView/SelectMultiple?grdMultipleSelectResultsSelection=", "__ModelKey=" + ModelKeyOf(page), out status);
            Assert.That(none, Does.Contain("It is required to add at least one procedure"));
            string two = WebApplication.Post("Tendering/PPCatalogsSearchView/SelectMultiple?grdMultipleSelectResultsSelection=Gravel%20roads,Gravel%20quarries", "__ModelKey=" + ModelKeyOf(page), out status);
            Assert.That(two, Does.Contain("window.opener").And.Contain("window.close()"));
        }

        // The single selection picks a row by its label and calls the opener back; a label no row holds only closes the dialog.
        [Test]
        public void ThePPCatalogsSearchViewSingleSelectionMatchesTheRowsLabel()
        {
            StoreCatalogs("Bridges upkeep");
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/PPCatalogsSearchView/Single", out status);
            Assert.That(page, Does.Contain("id=\"grdSingleSelectResults\"").And.Contain(">Bridges upkeep<").And.Contain("lnkSelectSingle_0"));

            string other = WebApplication.Get("Tendering/PPCatalogsSearchView/SelectSingle?label=Tunnels&__ModelKey=" + ModelKeyOf(page), out status);
            Assert.That(other, Does.Contain("window.close()").And.Not.Contain("window.opener"));
            string picked = WebApplication.Get("Tendering/PPCatalogsSearchView/SelectSingle?label=Bridges%20upkeep&__ModelKey=" + ModelKeyOf(page), out status);
            Assert.That(picked, Does.Contain("window.opener"));
        }

        // The public message display asks the backend for the message of the id; one it does not answer (the stand-in keeps no
        // message) sends the browser to the error page with code 1002 and the page it came from. A document's download goes to the
        // archive's file of the community.
        [Test]
        public void ThePublicMessageDisplaySendsAnUnknownMessageToTheErrorPage()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/PublicMessageDisplay/Index?id=5&contractNoticeUniqueIdentifier=CN-1&prevCtxUrl=/Tendering/OpportunityDetail/Index", out status);
            Assert.That(page, Does.Contain("/Common/ErrorPage/Index"), page);
            string download = WebApplication.Get("Tendering/PublicMessageDisplay/DownloadFile?documentId=7", out status);
            Assert.That(download, Does.Contain("window.location.replace('/Archive/Home/RetrieveFile/7?fromCommunity=True"));
        }

        // A contract modification stored through the backend's CUD, with a change of the buyer: its view shows the modification's
        // identifier and purpose and the changed field's old and new values; a document's download goes to the archive's file.
        [Test]
        public void TheContractDetailModificationViewShowsTheStoredModification()
        {
            var change = new ContractDetailModificationDetailDataContract { InternalUID = Guid.NewGuid(), TargetFieldName = ContractDetailModificationDetailFieldTypeDataContract.ContractPaymentTerm, ChangeType = ContractDetailModificationDetailChangeTypeDataContract.Changed, OldValue = "30 days", NewValue = "60 days", IsBuyerSide = true };
            var modification = new ContractDetailModificationCreateDataContract { InternalUID = Guid.NewGuid(), UniqueIdentifier = "MOD-41", Type = ContractDetailModificationTypeDataContract.Amend, BaseState = ContractDetailModificationStateDataContract.Draft, CreationDate = new DateTime(2091, 3, 2), ModificationPurpose = "Rail transport only", HasSupplierWorkflow = false, Details = new CustomListDataContract<ContractDetailModificationDetailDataContract>(new[] { change }) };
            long id;
            using (var client = new TenderingServiceClient())
                id = client.CUDContractDetailModification(new CUDContractDetailModificationRequestMessage { EntitiesToCreate = new CustomListDataContract<ContractDetailModificationCreateDataContract>(new[] { modification }) }).CreatedEntities.Single().Id.Value;

            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/ContractDetailModificationView/View?id=" + id, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            Assert.That(page, Does.Contain("value=\"MOD-41\"").And.Contain("Rail transport only").And.Contain("30 days").And.Contain("60 days"));
            string download = WebApplication.Get("Tendering/ContractDetailModificationView/DownloadDocument?documentId=7&__ModelKey=" + ModelKeyOf(page), out status);
            Assert.That(download, Does.Contain("/Archive/Home/RetrieveFile/7"), download);
        }

        // The request amendment view of an amendment that the backend's stand-in does not hold (it answers it as one the user has no
        // access to, with no field): the view opens on its empty amendment, its general information's state and reason empty and its
        // changes table with no change shown.
        [Test]
        public void TheRequestAmendmentViewOpensOnAnAmendmentTheBackendDoesNotHold()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/RequestAmendmentView/View?docUniqueIdentifier=DOC-2091-5&id=41", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            Assert.That(page, Does.Contain("General Info").And.Contain("id=\"lblReasonGen\"").And.Contain("id=\"fdsChangesP2Gen_tblTableChanges\""));
            Assert.That(page, Does.Not.Contain("spnChanged").And.Not.Contain("rptRepeaterChanges"));
        }

        // The amendment notice that the view's init answers goes into its model through the models adapter: each change of the notice
        // becomes a change of the model with its field and its old and new values, and a field that the answer leaves empty (the
        // effective date) keeps the model's value instead of clearing it.
        [Test]
        public void TheRequestAmendmentsNoticeFillsItsModelAndKeepsWhatTheAnswerLeavesEmpty()
        {
            var model = new TenderingModels.AmendmentNoticeModel();
            model.EffectiveDate.Value = new DateTime(2091, 4, 1);
            var change = new AmendmentNoticeDetailDataContract { InternalUID = Guid.NewGuid(), Id = 3, TargetFieldName = AmendmentNoticeDetailFieldTypeDataContract.DocumentPrice, OldValue = "10", NewValue = "12" };
            var notice = new AmendmentNoticeDataContract { InternalUID = Guid.NewGuid(), Id = 41, DispatchText = "Prices updated", Details = new CustomListDataContract<AmendmentNoticeDetailDataContract>(new[] { change }) };

            model = TenderingModels.TenderingModelsAdapter.Transform(model, notice);

            Assert.That((string)model.DispatchText.Value, Is.EqualTo("Prices updated"));
            Assert.That(model.EffectiveDate.Value, Is.EqualTo(new DateTime(2091, 4, 1)));
            var details = model.Details.Value.Select(d => d.Value).ToList();
            Assert.That(details.Select(d => d.TargetFieldName.Value), Is.EqualTo(new AmendmentNoticeDetailFieldTypeDataContract?[] { AmendmentNoticeDetailFieldTypeDataContract.DocumentPrice }));
            Assert.That(details.Select(d => d.OldValue.Value + ">" + d.NewValue.Value), Is.EqualTo(new[] { "10>12" }));
        }

        private static string SaveRedirection(string title, string from, string until)
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/PageRedirectionEdit/Create", out status);
            return WebApplication.Post("Tendering/PageRedirectionEdit/Save", "__ModelKey=" + ModelKeyOf(page) + "&txtTitle=" + title + "&dtmbActiveFrom_txt=" + from + "&dtmbActiveUntil_txt=" + until + "&rdbgRecurrence=0&rdbgRedirectionScope=0", out status);
        }

        // The contract notice phases of a procedure: the backend's stand-in knows no phase of it, so the screen shows its explanation
        // under its "Public URL(s)" title and no phase's URL.
        [Test]
        public void TheContractNoticePhasesOfAnUnknownProcedureListNoPhase()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/ContractNoticePhases/View?pPI=PPI-2091-77", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            Assert.That(page, Does.Contain("Public URL(s)").And.Contain("Below you can find the public detail URL of the procedures, for each phase."));
            Assert.That(page, Does.Not.Contain("lblDisplayPhaseLink_0").And.Not.Contain("Tendering/OpportunityDetail"));
        }

        // The payment details dialog of the contract notice view opened with no notice's model stored for it (no model key of its
        // opener): it closes itself, before any credits check.
        [Test]
        public void ThePaymentDetailsDialogWithoutItsNoticeClosesItself()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/PaymentDetailsViewSupport/Index", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            Assert.That(page, Is.EqualTo("<script>window.close();</script>"));
        }

        // Part 004's contract notice view is in the build beside part 024's, at the same area and name; this marketplace application
        // answers Tendering/ContractNoticeView with part 024's (business-line) screen: its section links, not part 004's request title.
        [Test]
        public void TheContractNoticeViewAddressAnswersTheBusinessLineScreen()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/ContractNoticeView/Index?notice=41", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            Assert.That(page, Does.Contain("href=\"#ContractNoticeSummary\"").And.Not.Contain("spnRequestTitleField"));
        }

        // The contract notice management in a frame opens on its search of contract notices; its quick search runs on the words typed
        // against the backend's stand-in, which finds none: the grid of the notices found holds no row.
        [Test]
        public void TheContractNoticeManagementInAFrameSearchesAndFindsNoNotice()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/ContractNoticeManagementIFrame/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            Assert.That(page, Does.Contain("Search for Contract Notices").And.Contain("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"));

            string found = WebApplication.Post("Tendering/ContractNoticeManagementIFrame/QuickSearchAjax?perspective=All&allWords2Search=bridge+works&displayAdvancedParams=false", "__ModelKey=" + ModelKeyOf(page), out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), found);
            Assert.That(found, Does.Contain("SEARCH RESULTS FOR &#39;bridge works&#39;").And.Contain("grdResultList").And.Not.Contain("spnMatchingResultReference_0"));
        }

        // Part 004's contract notice management is in the build beside part 024's, at the same area and name; this marketplace
        // application answers Tendering/ContractNoticeManagement with part 024's (business-line) screen: its result grid's request
        // reference column, not part 004's reference column.
        [Test]
        public void TheContractNoticeManagementAddressAnswersTheBusinessLineScreen()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/ContractNoticeManagement/Index", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            Assert.That(page, Does.Contain("grdResultList_thRequestReference").And.Not.Contain("grdResultList_thReferenceCol"));
        }

        // The contract invoice view of an invoice id: the backend's stand-in keeps no invoice and answers the invoice of that id with no
        // field filled, so the view opens with its supplier's fields empty; its download of an attachment sends the browser to the
        // archive's file, with a parameter that keeps a cached answer from being shown.
        [Test]
        public void TheContractInvoiceViewOpensOnItsInvoiceAndDownloadsAnAttachment()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/ContractInvoiceView/View?id=41", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            Assert.That(page, Does.Contain("Invoice Number").And.Contain("id=\"txtInvoiceNumberValue\"").And.Contain("Obliged to Invoice Electronically").And.Contain("id=\"btnCancelLink\""));

            string download = WebApplication.Get("Tendering/ContractInvoiceView/DownloadFile?fileId=7&__ModelKey=" + ModelKeyOf(page), out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), download);
            Assert.That(download, Does.Contain("/Archive/Home/RetrieveFile/7").And.Contain("nocache="));
        }

        // The contract invoice view's download of an attachment under a credits rule that costs more than the company holds: the view
        // opened on its invoice (no rule on it), the download is refused with the framework's message for insufficient credits and the
        // view is shown again, without sending the browser to the archive.
        [Test]
        public void TheContractInvoiceViewsDownloadUnderACreditsRuleIsRefusedWithoutCredits()
        {
            var request = new Moq.Mock<System.Web.HttpRequestBase>();
            request.Setup(r => r.Headers).Returns(new System.Collections.Specialized.NameValueCollection());
            var context = new Moq.Mock<System.Web.HttpContextBase>();
            context.Setup(c => c.Request).Returns(request.Object);
            var controller = new AlneDex.Mvc.Community.Tendering.Controllers.ContractInvoiceViewController();
            controller.ControllerContext = new System.Web.Mvc.ControllerContext(context.Object, new System.Web.Routing.RouteData(), controller);
            Assert.That(controller.View(41, null, null), Is.InstanceOf<System.Web.Mvc.ViewResult>());
            string company = controller.CurrentUserContext.CurrentCompanyCode;
            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.SetCreditsRule(controller.ScreenCode + ".ContractInvoiceView.DownloadFile", Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CompanyCredits(company) + 1);

            var result = controller.DownloadFile(7) as System.Web.Mvc.ViewResult;

            Assert.That(result, Is.Not.Null);
            Assert.That(controller.Messages, Has.Member(Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase.InsufficientCreditsMessage));
        }

        // The contract detail view of a contract that the backend's stand-in does not hold (it answers the contract asked, empty): the
        // view opens on the contract's unique identifier under its jump bar to the sections, without the contract execution link
        // (the init does not make the execution visible).
        [Test]
        public void TheContractDetailViewOpensOnAContractTheBackendDoesNotHold()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/ContractDetailView/Index?uniqueIdentifier=CD-2091-7", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            Assert.That(page, Does.Contain("<span id=\"spnContractUniqueIdentifier\">CD-2091-7").And.Contain("href=\"#GenericContractInformation\"").And.Contain("href=\"#NonCompliances\""));
            Assert.That(page, Does.Not.Contain("href=\"#ContractExecution\""));
        }

        // The supplier warranty view of a warranty document: the backend's stand-in keeps no warranty and answers the warranty of that
        // document with no field filled, so the view opens with its general information empty and its Close button.
        [Test]
        public void TheSupplierWarrantyViewOpensOnItsWarranty()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/SupplierWarrantyView/View?docUniqueIdentifier=W-41&contractUniqueIdentifier=C-41", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            Assert.That(page, Does.Contain("Warranty ID").And.Contain("Warranty Type").And.Contain("Certificate Number").And.Contain("id=\"btnCloseGen\""));
        }

        // The supplier warranty view's download of a document that the documents service does not hold (its stand-in holds none): the
        // file is not sent, the panel shows the framework's message that the document is not available.
        [Test]
        public void TheSupplierWarrantyViewRefusesTheDownloadOfADocumentNotHeld()
        {
            var request = new Moq.Mock<System.Web.HttpRequestBase>();
            request.Setup(r => r.Headers).Returns(new System.Collections.Specialized.NameValueCollection());
            var context = new Moq.Mock<System.Web.HttpContextBase>();
            context.Setup(c => c.Request).Returns(request.Object);
            var controller = new AlneDex.Mvc.Community.Tendering.Controllers.SupplierWarrantyViewController();
            controller.ControllerContext = new System.Web.Mvc.ControllerContext(context.Object, new System.Web.Routing.RouteData(), controller);
            Assert.That(controller.View("W-41", "C-41", null, null, null, null, null, null), Is.InstanceOf<System.Web.Mvc.ViewResult>());

            var result = controller.DownloadFile(7);

            Assert.That(result, Is.InstanceOf<System.Web.Mvc.EmptyResult>());
            Assert.That(controller.Messages, Has.Member("CommonLibrary.DocHelper.DocumentNotAvailable"));
        }

        // The opportunity detail's payment details dialog works on the detail's model (the detail is out of the build): opened without
        // it, it closes itself.
        [Test]
        public void TheOpportunityPaymentDetailsDialogWithoutTheDetailsModelClosesItself()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/PaymentDetailsViewForOppDetailSupport/Index", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            Assert.That(page, Is.EqualTo("<script>window.close();</script>"));
        }

        // On the detail's model, the payment details dialog shows the opportunity's notice's payment information in its read-only
        // text area, bound to the notice's node.
        [Test]
        public void TheOpportunityPaymentDetailsDialogShowsTheNoticesPaymentInformation()
        {
            var controller = InRequest(new AlneDex.Mvc.Community.Tendering.Controllers.PaymentDetailsViewForOppDetailSupportController());
            controller.Model = new AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel(null, null);
            var notice = new AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel();
            notice.ContractNoticeDocumentList.Value = new AlneDex.Mvc.Community.Tendering.Models.ContractNoticeDocListModel();
            notice.ContractNoticeDocumentList.Value.PaymentInfo.Value = "Bank transfer within 30 days of the invoice";
            controller.Model.CurrentNotice.Value = notice;

            var opened = controller.Index() as System.Web.Mvc.ViewResult;

            Assert.That(opened, Is.Not.Null);
            var row = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow)((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)opened.ViewData["frmMainForm"])
                .ChildElements[0].ChildElements[0];
            var text = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea)row.Cells[0].ChildElements[0];
            Assert.That(new Fenlalio.CommonLibrary.MvcLib.ViewEngine.ClassViewEngine().FindView(controller.ControllerContext, opened.ViewName, null, false).View, Is.Not.Null);
            Assert.That(text.Id, Is.EqualTo("txaPaymentDetailsTxtGen"));
            Assert.That(text.IsEnabled, Is.False);
            Assert.That(((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)text.Value).Value, Is.EqualTo("Bank transfer within 30 days of the invoice"));
        }

        // The opportunity detail's non-compliance dialog, opened on a replies list item without the detail's model, closes itself.
        // (Its URL, Tendering/ViewNonComplianceSupport/View, is answered by part 024's dialog of the same name since that one is in
        // the build too: this marketplace application answers the business line's. Part 004's is run here as the program holds it.)
        [Test]
        public void TheOpportunityNonComplianceDialogWithoutTheDetailsModelClosesItself()
        {
            var controller = InRequest(new AlneDex.Mvc.Community.Tendering.Controllers.ViewNonComplianceSupportController());

            var closed = controller.View(5) as System.Web.Mvc.ContentResult;

            Assert.That(closed, Is.Not.Null);
            Assert.That(closed.Content, Is.EqualTo("<script>window.close();</script>"));
        }

        // On the detail's model, the dialog opened on a replies list item selects that item and asks the backend for its
        // non-compliances (the stand-in knows none: the list is empty, not missing); opened on no item it is refused before any call.
        [Test]
        public void TheOpportunityNonComplianceDialogListsTheItemsNonCompliancesAndNeedsAnItem()
        {
            var controller = InRequest(new AlneDex.Mvc.Community.Tendering.Controllers.ViewNonComplianceSupportController());
            controller.Model = new AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel(null, null);
            var before = controller.Model.AllNonCompliances.Value;

            var opened = controller.View(5) as System.Web.Mvc.ViewResult;

            Assert.That(opened, Is.Not.Null);
            Assert.That(new Fenlalio.CommonLibrary.MvcLib.ViewEngine.ClassViewEngine().FindView(controller.ControllerContext, opened.ViewName, null, false).View, Is.Not.Null);
            Assert.That(controller.Model.SelectedItemId.Value, Is.EqualTo(5));
            Assert.That(controller.Model.AllNonCompliances.Value, Is.Not.Null.And.Empty.And.Not.SameAs(before));

            var unselected = InRequest(new AlneDex.Mvc.Community.Tendering.Controllers.ViewNonComplianceSupportController());
            unselected.Model = new AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel(null, null);
            before = unselected.Model.AllNonCompliances.Value;
            Assert.Throws<InvalidOperationException>(() => unselected.View(null));
            Assert.That(unselected.Model.AllNonCompliances.Value, Is.SameAs(before));
        }

        // The opportunity detail of a notice that the backend's stand-in does not hold: it opens on the notice as one the user has
        // no access to (the buyer and the reference shown as N/A) with its access button, which opens the login or registration
        // dialog on that notice.
        [Test]
        public void TheOpportunityDetailOfAnUnknownNoticeOpensWithoutAccess()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/OpportunityDetail/Index?NoticeUID=CN-2091%2F7%20A", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            Assert.That(page, Does.Contain("Contract Notice Detail").And.Contain("<span id=\"spnBusinessCardNA\" title=\"N/A\">N/A</span>").And.Contain("<span id=\"spnNAGen\" title=\"N/A\">N/A</span>"));
            Assert.That(page, Does.Contain("/Users/LoginOrRegister/Index&#39;+&#39;?NoticeUID=&#39;+&#39;CN-2091%2f7+A&#39;"));
        }

        // Without a notice the detail does not open: the request is sent to the error page (which this application does not hold).
        [Test]
        public void TheOpportunityDetailWithoutANoticeGoesToTheErrorPage()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/OpportunityDetail/Index?WidgetGuid=5d0c1f9e-8a51-4a5e-9d2a-1c3b4f6e7a80", out status);

            Assert.That(page, Does.Contain("/Common/ErrorPage/Index").And.Not.Contain("frmMainForm"), page);
        }

        // The opportunity detail's print waits for its categories: while their asynchronous load has started the print is refused with
        // the screen's own message and no PDF; the asynchronous load of the categories answers the categories' cell (the notice's
        // category, as the backend's init gives it) and leaves their state forced, the state in which the print is no longer held.
        [Test]
        public void TheOpportunityDetailPrintWaitsForTheCategoriesLoadedAsynchronously()
        {
            var answer = new System.IO.StringWriter();
            var controller = OnOpportunityDetail("CN-2091/7 A", answer);
            controller.Model.LoadAsyncCategoryDescriptionFromCache.Value = AlneDex.CommonBusiness.Services.Contracts.Categories.LoadCategoriesAsyncStateDataContract.Started;
            int written = answer.ToString().Length;

            Assert.That(controller.PrintPDF(), Is.InstanceOf<System.Web.Mvc.EmptyResult>());
            Assert.That(controller.Messages, Has.Member("Please wait while the categories list is loading"));
            Assert.That(answer.ToString().Length, Is.EqualTo(written));

            Assert.That(controller.LoadAsyncCategoryFromCache(), Is.InstanceOf<System.Web.Mvc.EmptyResult>());
            Assert.That(controller.Model.LoadAsyncCategoryDescriptionFromCache.Value, Is.EqualTo(AlneDex.CommonBusiness.Services.Contracts.Categories.LoadCategoriesAsyncStateDataContract.Forced));
            Assert.That(answer.ToString().Substring(written), Does.StartWith("<div id=\"fdsObjectOfTheContract_tblDetail_trRowMainObjectCPV_tdCellCat_incDossierCategorization\">"));
            // Forced, the print builds the notice's PDF (the host's answer holds no notice identifier: named after the day).
            var pdf = controller.PrintPDF() as System.Web.Mvc.FileContentResult;
            Assert.That(pdf?.ContentType, Is.EqualTo("application/pdf"));
            Assert.That(pdf.FileContents, Is.Not.Empty);
        }

        // What the detail shows of the notice's buyer rests on the user's access to the notice: without it (the service host's answer)
        // the buyer is N/A; the same model given access shows the buyer's business card instead.
        [Test]
        public void TheOpportunityDetailShowsTheBuyerOnlyWithAccessToTheNotice()
        {
            var model = OnOpportunityDetail("CN-2091/7 A", new System.IO.StringWriter()).Model;
            string guest = RenderedOpportunityDetail(model);
            Assert.That(guest, Does.Contain("id=\"spnBusinessCardNA\"").And.Not.Contain("ctzBusinessCard"));

            model.HasAccessToContractNotice.Value = true;
            string granted = RenderedOpportunityDetail(model);

            Assert.That(granted, Does.Not.Contain("id=\"spnBusinessCardNA\"").And.Contain("ctzBusinessCard"));
        }

        // A notice in the cancelled state shows the cancel row, naming the buyer that cancelled it and when (the cancel date as the
        // detail formats it: how long ago); a notice in another state shows no cancel row.
        [Test]
        public void TheOpportunityDetailOfACancelledNoticeSaysWhoCancelledItAndWhen()
        {
            var model = OnOpportunityDetail("CN-2091/7 A", new System.IO.StringWriter()).Model;
            model.CancelCompanyName.Value = "Harbour Works Authority";
            model.ContractNoticeCancelData.Value.CancelDate.Value = DateTime.UtcNow.AddDays(-3).AddHours(-1);
            // The user's time zone as the web application names it (this fixture's configuration names a Windows one, which Mono lacks).
            var user = Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext;
            string zone = user.UserTimeZoneCode;
            try
            {
                user.UserTimeZoneCode = "UTC";
                model.ContractNoticeBaseState.Value = ContractNoticeStateDataContract.Published;
                Assert.That(RenderedOpportunityDetail(model), Does.Not.Contain("tblContainer_trRowCanceled"));

                model.ContractNoticeBaseState.Value = ContractNoticeStateDataContract.Cancelled;
                string page = RenderedOpportunityDetail(model);

                Assert.That(page, Does.Contain("tblContainer_trRowCanceled"));
                Assert.That(Regex.Match(page, "This Request was cancelled by the buyer Harbour Works Authority on ([^<]+)<").Groups[1].Value, Does.EndWith("(3 d)"));
            }
            finally
            {
                user.UserTimeZoneCode = zone;
            }
        }

        // Paging the interested list past the rows loaded moves the loaded window on (from the row after the old end, by at least one
        // batch of the configured size) and asks the backend for that window; the grid is written back on the page asked.
        [Test]
        public void TheOpportunityDetailInterestedListPagesPastTheLoadedRowsLoadTheNextWindow()
        {
            var answer = new System.IO.StringWriter();
            var controller = OnOpportunityDetail("CN-2091/7 A", answer);
            controller.Model.CurrentPublishedInterestedList.Value.Id.Value = 7;
            Assert.That(controller.Model.InterestedListToPublishEndIdx.Value, Is.EqualTo(100));

            Assert.That(controller.InterestedListGoToPage(101, 120, 6, null, null), Is.InstanceOf<System.Web.Mvc.EmptyResult>());

            Assert.That(controller.Model.InterestedListToPublishStartIdx.Value, Is.EqualTo(101));
            Assert.That(controller.Model.InterestedListToPublishEndIdx.Value, Is.EqualTo(200));
            Assert.That(controller.Model.InterestedListToPublishPageNumber.Value, Is.EqualTo(6));
            Assert.That(answer.ToString(), Does.Contain("grdInterestedList"));
        }

        // The company evaluation dialogs of the contracts grid: without an evaluation the detail warns with its own message and opens
        // nothing; with one it writes the script opening the evaluation's view in its modal dialog.
        [Test]
        public void TheOpportunityDetailOpensAnEvaluationDialogOnlyForAnEvaluation()
        {
            var answer = new System.IO.StringWriter();
            var controller = OnOpportunityDetail("CN-2091/7 A", answer);
            int written = answer.ToString().Length;

            Assert.That(controller.OpenBuyerEvaluation(null), Is.InstanceOf<System.Web.Mvc.EmptyResult>());
            Assert.That(controller.Messages, Has.Member("CommonLibrary.CommonMessages.NoEvaluationsCreated"));
            Assert.That(answer.ToString().Length, Is.EqualTo(written));

            controller.OpenSupplierEvaluation("EV-2091-9");
            string script = answer.ToString().Substring(written);
            Assert.That(script, Does.Contain("SimpleQuestionnaire/CompanyEvaluationInstanceView/ViewSupplier").And.Contain("EV-2091-9").And.Contain("CompanyEvaluationModal"));
        }

        // The download of a bidder's reply documents asks the receiver for the reply's envelopes: for a reply it holds none of (its plain
        // stand-in) the detail warns that the document is not found and writes no download; a reply id of 0 is no reply (nothing asked).
        [Test]
        public void TheOpportunityDetailRefusesTheReplyDocumentsOfAReplyWithoutEnvelopes()
        {
            var answer = new System.IO.StringWriter();
            var controller = OnOpportunityDetail("CN-2091/7 A", answer);
            int written = answer.ToString().Length;

            Assert.That(controller.DownloadReplyDocument(0), Is.InstanceOf<System.Web.Mvc.EmptyResult>());
            Assert.That(controller.Messages, Is.Empty);

            Assert.That(controller.DownloadReplyDocument(5), Is.InstanceOf<System.Web.Mvc.EmptyResult>());
            Assert.That(controller.Messages, Has.Member("CommonLibrary.DocumentsMessages.DocumentNotFound"));
            Assert.That(answer.ToString().Length, Is.EqualTo(written));
        }

        // The detail's main form as the view renders it, on the model given (its elements made anew on it).
        private static string RenderedOpportunityDetail(AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel model)
        {
            var controller = InRequest(new AlneDex.Mvc.Community.Tendering.Controllers.OpportunityDetailController());
            controller.Model = model;
            controller.InitializeElements();
            using (var text = new System.IO.StringWriter())
            {
                using (var writer = new System.Web.UI.HtmlTextWriter(text))
                    ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)controller.ViewData["frmMainForm"]).Render(writer);
                return text.ToString();
            }
        }

        // The opportunity detail opened in this process, as its Index opens it on the notice given (its model made by the program, from
        // the service host's stand-in), in a request whose answer it writes to.
        private static AlneDex.Mvc.Community.Tendering.Controllers.OpportunityDetailController OnOpportunityDetail(string noticeUID, System.IO.TextWriter answer)
        {
            System.Web.Util.HttpEncoder.Current = System.Web.Util.HttpEncoder.Default;
            var request = new Moq.Mock<System.Web.HttpRequestBase>();
            request.Setup(r => r.Headers).Returns(new System.Collections.Specialized.NameValueCollection());
            request.Setup(r => r.Form).Returns(new System.Collections.Specialized.NameValueCollection());
            request.Setup(r => r.QueryString).Returns(new System.Collections.Specialized.NameValueCollection { { "noticeUID", noticeUID } });
            var response = new Moq.Mock<System.Web.HttpResponseBase>();
            response.Setup(r => r.Output).Returns(answer);
            var context = new Moq.Mock<System.Web.HttpContextBase>();
            context.Setup(c => c.Request).Returns(request.Object);
            context.Setup(c => c.Response).Returns(response.Object);
            context.Setup(c => c.Cache).Returns(new System.Web.Caching.Cache());
            var controller = new AlneDex.Mvc.Community.Tendering.Controllers.OpportunityDetailController();
            controller.ControllerContext = new System.Web.Mvc.ControllerContext(context.Object, new System.Web.Routing.RouteData(), controller);
            Assert.That(controller.Index(noticeUID, null, null, null), Is.InstanceOf<System.Web.Mvc.ViewResult>());
            return controller;
        }

        private static T InRequest<T>(T controller) where T : System.Web.Mvc.ControllerBase
        {
            var request = new Moq.Mock<System.Web.HttpRequestBase>();
            request.Setup(r => r.Headers).Returns(new System.Collections.Specialized.NameValueCollection());
            var context = new Moq.Mock<System.Web.HttpContextBase>();
            context.Setup(c => c.Request).Returns(request.Object);
            controller.ControllerContext = new System.Web.Mvc.ControllerContext(context.Object, new System.Web.Routing.RouteData(), controller);
            return controller;
        }

        private static long StoreHoliday(string name, DateTime date)
        {
            using (var client = new TenderingServiceClient())
                return client.UpdateHoliday(new UpdateHolidayRequestMessage { Holiday = new HolidayDataContract { InternalUID = Guid.NewGuid(), PublicHolidayId = name, Name = name, Date = date } }).HolidayUpdated.Id;
        }

        private static long StorePlan(string reference, PlanStateDataContract state, DateTime? realDeliveryDate)
        {
            var plan = new ContractExecutionPlanCreateDataContract { InternalUID = Guid.NewGuid(), PlanReference = reference, DeliveryObservations = "Second instalment", ExpectedPercentageOfExecution = 40m, PlanState = state, RealDeliveryDate = realDeliveryDate };
            using (var client = new TenderingServiceClient())
                return client.CUDContractExecutionPlan(new CUDContractExecutionPlanRequestMessage { EntitiesToCreate = new CustomListDataContract<ContractExecutionPlanCreateDataContract>(new[] { plan }) }).CreatedEntities.Single().Id;
        }

        private static void StoreCatalogs(params string[] labels)
        {
            using (var client = new TenderingServiceClient())
                client.CUDPPCatalog(new CUDPPCatalogRequestMessage { EntitiesToCreate = new CustomListDataContract<PPCatalogCreateDataContract>(labels.Select(l => new PPCatalogCreateDataContract { InternalUID = Guid.NewGuid(), Name = l, Label = l })) });
        }

        private static string ModelKeyOf(string page)
        {
            return Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
        }

        // A redirection that starts today is stored: the edit refuses only a start before the current date, not one before the
        // current time.
        [Test]
        public void ThePageRedirectionEditStoresARedirectionThatStartsToday()
        {
            Assert.That(SaveRedirection("Today", DateTime.UtcNow.ToString("yyyy-MM-dd"), DateTime.UtcNow.AddDays(1).ToString("yyyy-MM-dd")), Does.Contain("Redirection: the operation was successful."));
        }

        // Part 004's contract notice view lists a notice's documents in its documents row only while they are not paid for: once the
        // notice's documents are paid, the row is hidden and the payment details show instead.
        [Test]
        public void TheContractNoticeViewListsTheDocumentsOnlyOfAnUnpaidNotice()
        {
            var controller = InRequest(new AlneDex.Mvc.Community.Tendering.Controllers.ContractNoticeViewController());
            Assert.That(controller.Index(41), Is.InstanceOf<System.Web.Mvc.ViewResult>());
            var documents = new TenderingModels.ContractNoticeDocListModel();
            documents.ContractNoticeDocuments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<TenderingModels.ContractNoticeDocumentModelValueNode>();
            controller.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value = documents;
            var row = ElementById((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)controller.ViewData["frmMainForm"], "trtableDetailsRow3");

            documents.IsPaid.Value = false;
            Assert.That(row.Visible, Is.True);
            documents.IsPaid.Value = true;
            Assert.That(row.Visible, Is.False);
        }

        // The element of the id given in the tree under the element given (its children and a row's cells).
        private static Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement ElementById(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element, string id)
        {
            if (element == null || element.Id == id)
                return element;
            var children = (element.ChildElements ?? Enumerable.Empty<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>())
                .Concat((element as Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow)?.Cells?.Cast<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() ?? Enumerable.Empty<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>());
            return children.Select(child => ElementById(child, id)).FirstOrDefault(found => found != null);
        }

        // A holiday stored with an empty description: its quick preview shows the calendar's text for a holiday without one.
        [Test]
        public void TheHolidayQuickPreviewOfAHolidayWithAnEmptyDescriptionSaysThereIsNone()
        {
            long id;
            using (var client = new TenderingServiceClient())
                id = client.UpdateHoliday(new UpdateHolidayRequestMessage { Holiday = new HolidayDataContract { InternalUID = Guid.NewGuid(), PublicHolidayId = "Quiet day", Name = "Quiet day", Date = new DateTime(2089, 3, 9), Description = "" } }).HolidayUpdated.Id;

            HttpStatusCode status;
            string preview = WebApplication.Get("Tendering/HolidayQuickPreview/Index?id=" + id, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), preview);
            Assert.That(preview, Does.Contain("Quiet day").And.Contain("No description available."));
        }

        // A supplier warranty of the contract detail view whose purposes are listed but none of them selected: its purpose span is
        // built with no purpose text instead of failing.
        [Test]
        public void TheContractDetailViewsWarrantyWithNoPurposeSelectedShowsNoPurpose()
        {
            var warranty = new TenderingModels.SupplierWarrantiesModel();
            warranty.Purposes.AddValueItem(new TenderingModels.WarrantyPurposeModelValueNode(new TenderingModels.WarrantyPurposeModel()));
            var controller = InRequest(new AlneDex.Mvc.Community.Tendering.Controllers.ContractDetailViewController());

            var span = controller.InitializePurposeSpanElement(null, new TenderingModels.SupplierWarrantiesModelValueNode(warranty), 0);

            Assert.That(span.Text, Is.Null);
        }

        // A reply's encrypted document in the contract detail view: its download link shows only once its confidentiality is accepted.
        [Test]
        public void TheContractDetailViewsEncryptedDocumentDownloadsOnlyWithAcceptedConfidentiality()
        {
            var document = new TenderingModels.ReplyEnvelopeItemDocModel();
            document.OriginalDocumentId.Value = 7;
            document.OriginalDocumentAux.Value = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel();
            document.IsEncrypted.Value = true;
            document.IsConfidentialityAccepted.Value = false;
            var controller = InRequest(new AlneDex.Mvc.Community.Tendering.Controllers.ContractDetailViewController());

            var link = controller.InitializeLnkDownloadDocumentElement(null, new TenderingModels.ReplyEnvelopeItemDocModelValueNode(document), 0, null, 0);
            Assert.That(link.IsVisible.Value, Is.False);

            document.IsConfidentialityAccepted.Value = true;
            Assert.That(link.IsVisible.Value, Is.True);
        }

        // A notice whose backend sends no public-display flag for its bidders' list: the detail opens without the list instead of failing.
        [Test]
        public void TheOpportunityDetailWithoutThePublicDisplayFlagHidesTheBiddersList()
        {
            var model = OnOpportunityDetail("CN-2091/7 A", new System.IO.StringWriter()).Model;
            model.DisplayBiddersListInPublic.Value = null;

            string page = RenderedOpportunityDetail(model);

            Assert.That(page, Does.Contain("frmMainForm").And.Not.Contain("trRowBiddersList"));
        }

        // Paging the interested list past the loaded rows keeps the lottery flag of the rows already shown (only the rows loaded now
        // are turned to the shown form).
        [Test]
        public void TheOpportunityDetailInterestedListPagingKeepsTheShownRowsLotteryFlag()
        {
            var controller = OnOpportunityDetail("CN-2091/7 A", new System.IO.StringWriter());
            controller.Model.CurrentPublishedInterestedList.Value.Id.Value = 7;
            var shown = new TenderingModels.GetPublishedProcedureInterestedListItemsQueryResultSetModelValueNode(new TenderingModels.GetPublishedProcedureInterestedListItemsQueryResultSetModel());
            shown.Value.ExcludedByBuyer.Value = true;
            controller.Model.CurrentPublishedInterestedListItems.Value.AddChildNode(shown);

            controller.InterestedListGoToPage(101, 120, 6, null, null);

            Assert.That(controller.Model.InterestedListToPublishEndIdx.Value, Is.EqualTo(200));
            Assert.That(shown.Value.ExcludedByBuyer.Value, Is.True);
        }

        // The publicity amendment bulk action's advanced search (by the company) answers its search form with the amendments found, as its
        // quick search does.
        [Test]
        public void ThePublicityAmendmentBulkActionsAdvancedSearchShowsTheAmendmentsFound()
        {
            HttpStatusCode status;
            string edit = WebApplication.Get("Tendering/PublicityAmendmentEdit/Create?Perspective=Create", out status);
            WebApplication.Post("Tendering/PublicityAmendmentEdit/Save", "__ModelKey=" + ModelKeyOf(edit) + "&txtCompanyText=4545&dtmbActiveFrom_txt=2093-09-01&dtmbActiveUntil_txt=2093-10-01", out status);
            string page = WebApplication.Get("Tendering/PublicityAmendmentManagementBulkAction/Deactivate?perspective=Deactivate&initAction=Deactivate", out status);

            string found = WebApplication.Post("Tendering/PublicityAmendmentManagementBulkAction/AdvancedSearchAjax?perspective=Deactivate&initAction=Deactivate&companyId=4545&displayAdvancedParams=true", "__ModelKey=" + ModelKeyOf(page), out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), found);
            Assert.That(found, Does.Contain("value=\"2093-09-01").And.Contain("id=\"tblMainTable_trRowMiddle_tdCell1_tblForm\""));
        }

        // The bulk action's company pop-up answering with a key that names no pop-up model (an expired one) changes nothing: an empty answer.
        [Test]
        public void ThePublicityAmendmentBulkActionIgnoresACompanySelectionOfAnExpiredPopup()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Tendering/PublicityAmendmentManagementBulkAction/Deactivate?perspective=Deactivate&initAction=Deactivate", out status);

            string body = WebApplication.Post("Tendering/PublicityAmendmentManagementBulkAction/OnCompanySelected?popupModelKey=expired", "__ModelKey=" + ModelKeyOf(page), out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Is.Empty);
        }

        // A copy of an attestation history, an auction description or a bidders and replies list links its copied children to the
        // copy's own id: the id copied, or the copy's new id when the copy is marked new.
        [Test]
        public void ACopyLinksItsChildrenToTheCopysId()
        {
            var item = new TenderingModels.AttestationDocumentHistoryItemModel();
            item.AttestationDocumentHistoryItemsId.Value = 51;
            var history = new TenderingModels.AttestationDocumentHistoryModel();
            history.Id.Value = 51;
            history.Items.Value.AddChildNode(new TenderingModels.AttestationDocumentHistoryItemModelValueNode(item));
            var round = new TenderingModels.AuctionRoundModel();
            round.AuctionDescriptionAuctionRoundId.Value = 52;
            var attribute = new TenderingModels.AuctionDescriptionUserAttributeModel();
            attribute.AuctionDescriptionIdId.Value = 52;
            var auction = new TenderingModels.AuctionDescriptionModel();
            auction.Id.Value = 52;
            auction.AuctionRound.Value.AddChildNode(new TenderingModels.AuctionRoundModelValueNode(round));
            auction.AuctionDescriptionUserAttribute.Value.AddChildNode(new TenderingModels.AuctionDescriptionUserAttributeModelValueNode(attribute));
            var replies = new TenderingModels.ProcedureBiddersRepliesListModel();
            replies.Id.Value = 53;
            replies.BiddersListDetail.Value = new TenderingModels.ProcedureBiddersRepliesListDetailModel();
            replies.RepliesListDetail.Value = new TenderingModels.ProcedureBiddersRepliesListDetailModel();
            var reply = new TenderingModels.ProcedureBiddersRepliesListItemModel();
            reply.ProcedureBiddersRepliesListBiddersRepliesListId.Value = 53;
            replies.BiddersRepliesList.Value.AddChildNode(new TenderingModels.ProcedureBiddersRepliesListItemModelValueNode(reply));

            foreach (bool markAsNew in new[] { false, true })
            {
                var historyCopy = history.Clone(markAsNew);
                var auctionCopy = auction.Clone(markAsNew);
                var repliesCopy = replies.Clone(markAsNew);

                Assert.That(historyCopy.Items.Value[0].Value.AttestationDocumentHistoryItemsId.Value, Is.EqualTo(historyCopy.Id.Value));
                Assert.That(auctionCopy.AuctionRound.Value[0].Value.AuctionDescriptionAuctionRoundId.Value, Is.EqualTo(auctionCopy.Id.Value));
                Assert.That(auctionCopy.AuctionDescriptionUserAttribute.Value[0].Value.AuctionDescriptionIdId.Value, Is.EqualTo(auctionCopy.Id.Value));
                Assert.That(repliesCopy.BiddersListDetail.Value.ProcedureBiddersRepliesListBiddersListDetailId.Value, Is.EqualTo(repliesCopy.Id.Value));
                Assert.That(repliesCopy.RepliesListDetail.Value.ProcedureBiddersRepliesListRepliesListDetailId.Value, Is.EqualTo(repliesCopy.Id.Value));
                Assert.That(repliesCopy.BiddersRepliesList.Value[0].Value.ProcedureBiddersRepliesListBiddersRepliesListId.Value, Is.EqualTo(repliesCopy.Id.Value));
                Assert.That(repliesCopy.Id.Value == 53, Is.EqualTo(!markAsNew));
            }
        }
    }
}
