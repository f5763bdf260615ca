namespace AlneDex.Tests.MvcCommunity
{
    using System.Net;
    using NUnit.Framework;

    // Part 004's Categories screens in the web application; the Community Categories service behind them is the service host's
    // stand-in, which finds no categories group.
    [TestFixture]
    public class CategoriesScreensTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        [Test]
        public void TheGroupsManagementScreenSearchesTheWordsTyped()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Categories/CategoriesGroupsManagement/QuickSearchAjax?perspective=Default&allWords2Search=office", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Search for Categories Group", body);
            StringAssert.Contains("value=\"office\" id=\"txtAllWords2Search\"", body);
            StringAssert.Contains("SEARCH RESULTS FOR &#39;office&#39;", body);
        }

        [Test]
        public void TheGroupsManagementScreenOpensTheFolderChosen()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Categories/CategoriesGroupsManagement/Folder?folderName=Active&folderCode=Folder", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("ACTIVE CATEGORIES GROUPS", body);
        }
    }
}
