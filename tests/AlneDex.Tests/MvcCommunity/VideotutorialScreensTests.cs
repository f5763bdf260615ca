namespace AlneDex.Tests.MvcCommunity
{
    using System.Net;
    using System.Text.RegularExpressions;
    using NUnit.Framework;

    // Part 004's Videotutorial area in the web application.
    [TestFixture]
    public class VideotutorialScreensTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        // The test page pings the Community Videotutorial service (the service host's stand-in answers it).
        [Test]
        public void ThePingReachesTheService()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Videotutorial/Test/Ping?goToBE=true", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Is.Empty);
        }

        // The batch creation opens on Create with its file upload; its Save without a file uploaded asks for one.
        [Test]
        public void TheBatchCreationAsksForAFileBeforeItCreates()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Videotutorial/VideoTutorialBatchCreation/Create", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Please upload the xml file with the video tutorials", page);

            string body = WebApplication.Post("Videotutorial/VideoTutorialBatchCreation/Save",
                "__ModelKey=" + Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Please select a file to upload", body);
        }

        // The management opens on its last modified folder with its folders and an empty grid (the Community Videotutorial service's
        // plain stand-in holds no tutorial); its quick search and its Active folder answer their own result lists.
        [Test]
        public void TheManagementSearchesAndOpensItsFolders()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Videotutorial/VideoTutorialManagement/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("LAST MODIFIED VIDEO TUTORIALS", page);
            StringAssert.Contains("Folder?folderName=Active", page);
            string key = "__ModelKey=" + Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            string search = WebApplication.Post("Videotutorial/VideoTutorialManagement/QuickSearchAjax", key + "&allWords2Search=intro", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), search);
            StringAssert.Contains("SEARCH RESULTS FOR &#39;intro&#39;", search);

            string folder = WebApplication.Get("Videotutorial/VideoTutorialManagement/Folder?folderName=Active&folderCode=Folder&" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), folder);
            StringAssert.Contains("ACTIVE VIDEO TUTORIALS", folder);
        }
    }
}
