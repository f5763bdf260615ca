namespace AlneDex.Tests.MvcCommunity
{
    using System;
    using System.Linq;
    using System.Net;
    using System.Text.RegularExpressions;
    using AlneDex.Services.Community.Contracts.Help;
    using NUnit.Framework;

    // Part 004's Help area in the web application (its service is the service host's in-memory stand-in, HelpService).
    [TestFixture]
    public class HelpScreensTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        // The edit's Create opens the empty form; Save posts it with the fields given.
        private static string CreateAndSave(string fields, out HttpStatusCode status)
        {
            string page = WebApplication.Get("Help/HelpManagerEdit/Create", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("name=\"txtPageId1Gen\"", page);
            string key = Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
            return WebApplication.Post("Help/HelpManagerEdit/Save", "__ModelKey=" + key + "&" + fields, out status);
        }

        // A help entry without its page id is refused with the screen's message (the service is not called).
        [Test]
        public void TheEditRefusesAnEntryWithoutItsPageId()
        {
            HttpStatusCode status;
            string body = CreateAndSave("txtPageId1Gen=&txtPageTitle1Gen=Page+one&txtCustomerWikiUrlGen=" + Uri.EscapeDataString("http://wiki/c"), out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Page Id is required", body);
            StringAssert.DoesNotContain("At least one of the URL fields must be filled", body);
        }

        // The entry's rule: at least one of its three wiki addresses is given.
        [Test]
        public void TheEditRefusesAnEntryWithoutAnyWikiAddress()
        {
            HttpStatusCode status;
            string body = CreateAndSave("txtPageId1Gen=P1&txtPageTitle1Gen=Page+one", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("PublicWikiUrl: At least one of the URL fields must be filled.", body);
            StringAssert.DoesNotContain("Page Id is required", body);
        }

        // A saved entry is stored: its View on its id shows it read-only, and a second entry on its page id is refused.
        [Test]
        public void TheEditSavesAnEntryThatItsViewShowsAndRefusesItsPageIdTwice()
        {
            HttpStatusCode status;
            string body = CreateAndSave("txtPageId1Gen=PSAVE&txtPageTitle1Gen=Page+one&txtCustomerWikiUrlGen=" + Uri.EscapeDataString("http://wiki/c"), out status);
            StringAssert.Contains("Help Manager created with success.", body);
            long id;
            using (var client = new HelpServiceClient())
                id = client.HelpManagerSearch(new HelpManagerSearchRequestMessage { QueryParameters = new HelpManagerSearchQueryParametersDataContract { PageId = "PSAVE" } }).QueryResult.Items.Single().Id;

            string page = WebApplication.Get("Help/HelpManagerEdit/View?id=" + id, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("View Help Manager", page);
            StringAssert.Contains("name=\"txtPageId1Gen\" maxlength=\"16\" value=\"PSAVE\"", page);
            StringAssert.DoesNotContain("Help/HelpManagerEdit/Save", page);

            body = CreateAndSave("txtPageId1Gen=PSAVE&txtPageTitle1Gen=Page+two&txtSupplierWikiUrlGen=" + Uri.EscapeDataString("http://wiki/p"), out status);
            StringAssert.Contains("There is already a URL link with this page Id.", body);
            StringAssert.DoesNotContain("created with success", body);
        }

        // Save and return on a page id that another entry holds is refused as Save is: the edit stays with its message and does
        // not return to the management.
        [Test]
        public void TheEditsSaveAndReturnStaysOnAPageIdAlreadyHeld()
        {
            HttpStatusCode status;
            StringAssert.Contains("Help Manager created with success.", CreateAndSave("txtPageId1Gen=PRETURN&txtPageTitle1Gen=Page+one&txtCustomerWikiUrlGen=" + Uri.EscapeDataString("http://wiki/c"), out status));

            string page = WebApplication.Get("Help/HelpManagerEdit/Create", out status);
            string key = Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
            string body = WebApplication.Post("Help/HelpManagerEdit/SaveAndReturn", "__ModelKey=" + key + "&txtPageId1Gen=PRETURN&txtPageTitle1Gen=Page+two&txtCustomerWikiUrlGen=" + Uri.EscapeDataString("http://wiki/d"), out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("There is already a URL link with this page Id.", body);
            StringAssert.DoesNotContain("HelpManagerManagement/Index", body);
        }

        // The management screen opens on its folders; its quick search finds the entries that hold the words typed (the last changed
        // first), its advanced search those whose page id holds the text given.
        [Test]
        public void TheManagementFindsTheEntriesByTheWordsAndThePageIdGiven()
        {
            HttpStatusCode status;
            CreateAndSave("txtPageId1Gen=MTENDER&txtPageTitle1Gen=Tender+guide&txtCustomerWikiUrlGen=" + Uri.EscapeDataString("http://wiki/t"), out status);
            CreateAndSave("txtPageId1Gen=MINVOICE&txtPageTitle1Gen=Invoice+guide&txtCustomerWikiUrlGen=" + Uri.EscapeDataString("http://wiki/i"), out status);

            string page = WebApplication.Get("Help/HelpManagerManagement/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Last Modified Help Managers", page);

            page = WebApplication.Get("Help/HelpManagerManagement/QuickSearchAjax?perspective=LastModified&initAction=Index&allWords2Search=guide&displayAdvancedParams=false", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("spnMatchingResultPageId_0\">MINVOICE<", page);
            StringAssert.Contains("spnMatchingResultPageId_1\">MTENDER<", page);

            page = WebApplication.Get("Help/HelpManagerManagement/AdvancedSearchAjax?perspective=LastModified&initAction=Index&startIndex=1&endIndex=20&displayAdvancedParams=true&orderParam=LastModificationDateDesc&pageId=TEND", out status);
            StringAssert.Contains("spnMatchingResultPageId_0\">MTENDER<", page);
            StringAssert.DoesNotContain("MINVOICE", page);
        }

        // The bulk action's delete screen finds the entries by the words typed and deletes the two selected: a search then finds the third.
        [Test]
        public void TheBulkActionDeletesTheSelectedEntries()
        {
            HttpStatusCode status;
            foreach (string pageId in new[] { "BULK1", "BULK2", "BULK3" })
                CreateAndSave("txtPageId1Gen=" + pageId + "&txtPageTitle1Gen=Bulk+page&txtCustomerWikiUrl1Gen=" + Uri.EscapeDataString("http://wiki/b"), out status);
            long[] ids;
            using (var client = new HelpServiceClient())
                ids = client.HelpManagerSearch(new HelpManagerSearchRequestMessage { QueryParameters = new HelpManagerSearchQueryParametersDataContract { PageId = "BULK%", OrderParam = HelpManagerSearchOrderParamDataContract.IdAsc } }).QueryResult.Items.Select(r => r.Id).ToArray();

            string page = WebApplication.Get("Help/HelpManagerManagementBulkAction/Delete?perspective=Delete", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            string key = Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
            page = WebApplication.Post("Help/HelpManagerManagementBulkAction/QuickSearchAjax?perspective=Delete&allWords2Search=bulk&displayAdvancedParams=false", "__ModelKey=" + key, out status);
            StringAssert.Contains("spnMatchingResultPageId_2\">BULK1<", page);

            string body = WebApplication.Post("Help/HelpManagerManagementBulkAction/DeleteHelpManagers?tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=" + ids[0] + "%2C" + ids[1] + "&perspective=Delete", "__ModelKey=" + key, out status);
            StringAssert.Contains("HelpManager: the operation was successful.", body);

            page = WebApplication.Get("Help/HelpManagerManagement/QuickSearchAjax?perspective=LastModified&initAction=Index&allWords2Search=bulk&displayAdvancedParams=false", out status);
            StringAssert.Contains("spnMatchingResultPageId_0\">BULK3<", page);
            StringAssert.DoesNotContain("BULK1", page);
            StringAssert.DoesNotContain("BULK2", page);
        }

        // The quick preview shows the three wiki addresses it is opened on (customers', suppliers' and the public one).
        [Test]
        public void TheQuickPreviewShowsTheWikiAddressesItIsOpenedOn()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Help/HelpManagerQuickPreview/Index?customerUrl=http%3A%2F%2Fwiki%2Fc&suppleirUrl=http%3A%2F%2Fwiki%2Fs&publicUrl=http%3A%2F%2Fwiki%2Fp", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("name=\"txtCustomerUrl\" value=\"http://wiki/c\"", page);
            StringAssert.Contains("name=\"txtSuppleirUrl\" value=\"http://wiki/s\"", page);
            StringAssert.Contains("name=\"txtPublicUrl\" value=\"http://wiki/p\"", page);
        }
    }
}
