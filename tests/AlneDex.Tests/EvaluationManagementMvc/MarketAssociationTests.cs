namespace AlneDex.Tests.EvaluationManagementMvc
{
    using System.Net;
    using System.Text.RegularExpressions;
    using NUnit.Framework;

    // The market association dialog of the evaluation system edit screen in the web application: the markets come from the evaluation
    // backend (not in the first commit: the service host's stand-in answers no market), so its grid shows no row; confirming the
    // selection closes the dialog and hands it to its opener.
    [TestFixture]
    public class MarketAssociationTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        [Test]
        public void ConfirmedSelectionClosesTheDialogAndCallsItsOpenerBack()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Common/AssociateMarket/Multiple?alreadyAssociatedMarketsCodes=PT", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("<th id=\"grdMarketsGrid_thMarketNameColumn\">Market</th>", page);
            StringAssert.Contains("/Common/AssociateMarket/SelectMultiple", page);
            StringAssert.DoesNotContain("grdMarketsGrid_chkCheck_0", page);
            string modelKey = "__ModelKey=" + Regex.Match(page, "name=\"__ModelKey\" value=\"(\\w+)\"").Groups[1].Value;

            string closing = WebApplication.Post("Common/AssociateMarket/SelectMultiple?grdMarketsGridSelection=PT", modelKey, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), closing);
            StringAssert.Contains("window.opener", closing);
            StringAssert.Contains("window.close();", closing);
        }
    }
}
