namespace AlneDex.Tests.BLTemplateMvc
{
    using System.Net;
    using System.Text.RegularExpressions;
    using NUnit.Framework;

    // Part 024's Tendering screens B in the web application (stubs/WebHost), the business-line services in stubs/ServiceHost.
    [TestFixture]
    public class TenderingBScreensTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        // The replies of a bidders' replies list: the business-line Tendering service's stand-in knows no replies, so the grid opens empty
        // and without the lots column (no reply to a lot); its paging and ordering redraw it on the stored model.
        [Test]
        public void TheBiddersRepliesListItemsOpenEmptyAndPageAndOrder()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/BiddersRepliesListItems/Index?listId=1&processCodeBuyer=P1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<th id=\"grdBiddersRepliesList_thCompanyName\"", body);
            StringAssert.DoesNotContain("grdBiddersRepliesList_thLotsRepliedTo", body);
            StringAssert.DoesNotContain("grdBiddersRepliesListtd_", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Post("Tendering/BiddersRepliesListItems/BiddersRepliesListGoToPage", "__ModelKey=" + key + "&startIdx=0&endIdx=10&pageNumber=1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.StartsWith("<div id=\"grdBiddersRepliesList\">", body);

            body = WebApplication.Get("Tendering/BiddersRepliesListItems/BiddersRepliesListOrderBy?__ModelKey=" + key + "&columnId=grdBiddersRepliesList_thCompanyName&sort=desc", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.StartsWith("<div id=\"grdBiddersRepliesList\">", body);
        }
    }
}
