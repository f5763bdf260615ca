/*
 * Drives the Advertising screens of the web application over HTTP and checks each returned status
 * and page text. Most tests first store their entities through the Advertising service clients,
 * then request the screens with GET and POST. Screens that keep a server-side model are driven by
 * sending back the hidden __ModelKey field of the first page, which ModelKey pulls out. Stored
 * data stays in the backend between tests, so each test asserts only on the names it stored
 * itself, found or not found. A few tests work on models, the models adapter or a controller
 * subclass directly, with no request.
 */
namespace AlneDex.Tests.MvcCommunity
{
    using System.Linq;
    using System.Net;
    using AlneDex.Mvc.Community.Advertising.Models;
    using AlneDex.Services.Community.Contracts.Advertising;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using System.Text.RegularExpressions;
    using NUnit.Framework;
    using Administration = AlneDex.Services.Community.Contracts.Administration;

    // Part 004's Advertising area in the web application: its test page (the ping of the Community Advertising service, whose backend is the
    // service host's plain stand-in), the ad type edit and the
    // ad type and ad zone detail screens.
    [TestFixture]
    public class AdvertisingScreensTests
    {
        /// <summary>
        /// NUnit runs this once before the first test of the fixture. The tests that call a service
        /// client or request a screen depend on it having run.
        /// </summary>
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        [Test]
        public void ThePingReachesTheService()
        {
            HttpStatusCode status;
            // Each Get and Post here returns the response body and reports the HTTP status through
            // the out parameter.
            string body = WebApplication.Get("Advertising/Test/Ping?goToBE=true", out status);

            // The body is the failure message, so a bad status prints the page the server sent.
            // The other tests pass the page the same way.
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            // A successful ping answers with an empty body. Any text coming back fails here, even
            // with status 200.
            Assert.That(body, Is.Empty);
        }

        /// <summary>
        /// Pulls the hidden __ModelKey input out of a rendered page and returns it as a ready
        /// name=value pair. The caller can then append it to a query string or post it as a form
        /// body, so the next request works on that page's model. The pattern needs name before
        /// value in the tag and a value of word characters only: for value="abc123" it returns
        /// "__ModelKey=abc123". With no match, Groups[1].Value is empty and the result is just
        /// "__ModelKey=".
        /// </summary>
        private static string ModelKey(string page)
        {
            return "__ModelKey=" + Regex.Match(page, "name=\"__ModelKey\" value=\"(\\w+)\"").Groups[1].Value;
        }

        // The detail screen opens on an id with its fields and no save; the stand-in backend knows no ad type, so they are empty.
        [Test]
        public void TheAdTypeDetailOpensOnAnId()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Advertising/AdTypeDetail/Detail?id=1", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("AdType Detail", body);
            StringAssert.Contains("Type Details", body);
            // The headings above only show that the detail layout rendered. The absence of the
            // edit's Save route is what shows the screen offers no save.
            StringAssert.DoesNotContain("/Advertising/AdTypeEdit/Save", body);
        }

        // The zone detail opens on a stored zone read-only, with the first page of its allowed types (25 types, 20 a page); the
        // grid's paging answers the second page with the other five.
        [Test]
        public void TheAdZoneDetailShowsAZoneAndPagesItsAllowedTypes()
        {
            long zoneId;
            using (var client = new AdvertisingServiceClient())
            {
                // Creates 25 ad types in one call. The "00" format pads the number to two digits,
                // so 1 becomes ZoneType01 and 25 stays ZoneType25. Padding makes text order agree
                // with number order, so the first twenty are ZoneType01 to ZoneType20 whether the
                // grid lists them by name or by creation. Unpadded, a text sort would put
                // ZoneType2 and ZoneType21 among the first twenty.
                var created = client.CUDAdType(new CUDAdTypeRequestMessage { EntitiesToCreate = new CustomListDataContract<AdTypeCreateDataContract>(
                    Enumerable.Range(1, 25).Select(i => new AdTypeCreateDataContract { Name = "ZoneType" + i.ToString("00") })) }).CreatedEntities;
                // The zone allows all 25 new types, using the ids read from CreatedEntities.
                var zone = new AdZoneCreateDataContract { Name = "Sidebar zone", Width = 120, Height = 600, AllowedTypesIds = new CustomListDataContract<long>(created.Select(t => t.Id)) };
                // Single() throws unless exactly one zone came back for the one sent, and it does
                // so before any screen is requested.
                zoneId = client.CUDAdZone(new CUDAdZoneRequestMessage { EntitiesToCreate = new CustomListDataContract<AdZoneCreateDataContract>(new[] { zone }) }).CreatedEntities.Single().Id;
            }
            HttpStatusCode status;
            string page = WebApplication.Get("Advertising/AdZoneDetail/Detail?id=" + zoneId, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("AdZone Detail", page);
            StringAssert.Contains("Sidebar zone", page);
            // At 20 rows a page, page one ends at the twentieth type: ZoneType20 is shown and
            // ZoneType21 is not.
            StringAssert.Contains("ZoneType20", page);
            StringAssert.DoesNotContain("ZoneType21", page);

            // Asks the detail's allowed-types grid for another page of the same model, using the
            // key from the first page. The indices are zero-based: startIdx 20 to endIdx 39 covers
            // rows 21 to 40, and pageNumber 1 is the second page. Only 25 rows exist, so rows 21
            // to 25 come back (ZoneType21 to ZoneType25), while ZoneType20 stays on page one.
            string second = WebApplication.Post("Advertising/AdZoneDetail/AllowedTypesGridGoToPage", ModelKey(page) + "&startIdx=20&endIdx=39&pageNumber=1", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), second);
            StringAssert.Contains("ZoneType21", second);
            StringAssert.Contains("ZoneType25", second);
            StringAssert.DoesNotContain("ZoneType20", second);
        }

        // The zone edit's Create offers the active ad types to allow; Save with the name and size left empty is refused with the
        // validator's messages.
        [Test]
        public void SavingAnAdZoneWithoutNameAndSizeIsRefused()
        {
            long typeId;
            using (var client = new AdvertisingServiceClient())
            {
                // The type is created active because the Create screen offers the active ad types,
                // and the assertion below needs it listed.
                var type = new AdTypeCreateDataContract { Name = "Leaderboard", ActivationState = BaseStateDataContract.Active };
                typeId = client.CUDAdType(new CUDAdTypeRequestMessage { EntitiesToCreate = new CustomListDataContract<AdTypeCreateDataContract>(new[] { type }) }).CreatedEntities.Single().Id;
            }
            HttpStatusCode status;
            string page = WebApplication.Get("Advertising/AdZoneEdit/Create", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            // The option carries the new type's id as its value. Matching the tag up to its
            // closing bracket also requires that the option is not pre-selected on a new zone.
            StringAssert.Contains("<option value=\"" + typeId + "\">", page);

            // The allowed type is posted so that only name, width and height are missing. The
            // three fields are sent as empty values rather than left out.
            string refused = WebApplication.Post("Advertising/AdZoneEdit/Save",
                ModelKey(page) + "&txtZoneName=&nbxZoneWidth=&nbxZoneHeight=&arlAllowedTypes=" + typeId, out status);

            // A refused Save still answers 200: the form comes back carrying its messages instead
            // of an error status.
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), refused);
            // Each message is the fixed text "Fix this node." followed by the name of the model
            // field.
            StringAssert.Contains("Fix this node.Name", refused);
            StringAssert.Contains("Fix this node.Width", refused);
            StringAssert.Contains("Fix this node.Height", refused);
        }

        // The type management's quick search finds the stored types with the word typed; its Active folder lists the active ones only.
        [Test]
        public void TheAdTypeManagementSearchesAndFoldersTheStoredTypes()
        {
            using (var client = new AdvertisingServiceClient())
            {
                // The three types let each filter exclude a different one. Two share the word
                // Wavecrest but differ in state, and the third is active without the word.
                var types = new[]
                {
                    new AdTypeCreateDataContract { Name = "Wavecrest skyscraper", ActivationState = BaseStateDataContract.Active },
                    new AdTypeCreateDataContract { Name = "Wavecrest retired", ActivationState = BaseStateDataContract.Inactive },
                    new AdTypeCreateDataContract { Name = "Quiet leaderboard", ActivationState = BaseStateDataContract.Active },
                };
                client.CUDAdType(new CUDAdTypeRequestMessage { EntitiesToCreate = new CustomListDataContract<AdTypeCreateDataContract>(types) });
            }
            HttpStatusCode status;
            string page = WebApplication.Get("Advertising/AdTypeManagement/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);

            // The search word is lower case while the stored names start with a capital. The
            // matches below therefore also show that the quick search ignores case.
            string found = WebApplication.Get("Advertising/AdTypeManagement/QuickSearchAjax?perspective=LastModified&initAction=Index&allWords2Search=wavecrest&displayAdvancedParams=false", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), found);
            StringAssert.Contains("Wavecrest skyscraper", found);
            StringAssert.Contains("Wavecrest retired", found);
            // Quiet leaderboard is active but lacks the word, so its absence shows the search
            // filters by text and not by state.
            StringAssert.DoesNotContain("Quiet leaderboard", found);

            string active = WebApplication.Get("Advertising/AdTypeManagement/Folder?perspective=LastModified&initAction=Index&folderName=Active", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), active);
            StringAssert.Contains("Wavecrest skyscraper", active);
            StringAssert.Contains("Quiet leaderboard", active);
            // Wavecrest retired holds the word but is inactive, so its absence shows the folder
            // filters on state.
            StringAssert.DoesNotContain("Wavecrest retired", active);
        }

        // The type management's Inactive folder link (in its perspective box) opens the management's Inactive folder.
        [Test]
        public void TheAdTypeManagementsInactiveLinkOpensItsFolder()
        {
            HttpStatusCode status;
            // The page is HTML-decoded so that encoded quotes in the inline script become plain
            // quotes. Then every '+' between two quotes is removed, which joins a path that the
            // script builds from quoted pieces into one quoted string the pattern can read.
            string page = WebUtility.HtmlDecode(WebApplication.Get("Advertising/AdTypeManagement/Index", out status)).Replace("'+'", "");
            // Finds the element whose id ends in lnkInactivePerspectiveBoxLink and captures its
            // location.href target without the leading slash. That is the same relative form the
            // other requests use. The lazy [^>]*? keeps the match inside that element's own tag.
            string folder = WebApplication.Get(Regex.Match(page, "id=\"[^\"]*lnkInactivePerspectiveBoxLink\"[^>]*?location.href='/([^']*)'").Groups[1].Value, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), folder);
            // The folder page is checked undecoded, so the link's & appears as &amp;. The Inactive
            // entry marked Selected shows the link led to that folder.
            StringAssert.Contains("<li class=\"Selected\"><a href=\"/Advertising/AdTypeManagement/Folder?folderName=Inactive&amp;folderCode=Folder\">", folder);
        }

        // The zone management's quick search finds the stored zones with the word typed; its Active folder lists the active ones only;
        // the advanced search keeps the zones within the width bounds that allow a type of the name typed.
        [Test]
        public void TheAdZoneManagementSearchesAndFoldersTheStoredZones()
        {
            using (var client = new AdvertisingServiceClient())
            {
                // The type is named Harborbanner so that the advanced search's allowedTypes text,
                // harbor, matches it by part of its name.
                long typeId = client.CUDAdType(new CUDAdTypeRequestMessage { EntitiesToCreate = new CustomListDataContract<AdTypeCreateDataContract>(new[] {
                    new AdTypeCreateDataContract { Name = "Harborbanner" } }) }).CreatedEntities.Single().Id;
                // Each zone is built to be split off by a filter. Lagoon top is 728 wide, active
                // and allows the type. Lagoon retired is 300 wide, inactive and allows nothing.
                // Quiet side is 160 wide, active and allows the type.
                var zones = new[]
                {
                    new AdZoneCreateDataContract { Name = "Lagoon top", Width = 728, Height = 90, ActivationState = BaseStateDataContract.Active, AllowedTypesIds = new CustomListDataContract<long>(new[] { typeId }) },
                    new AdZoneCreateDataContract { Name = "Lagoon retired", Width = 300, Height = 250, ActivationState = BaseStateDataContract.Inactive },
                    new AdZoneCreateDataContract { Name = "Quiet side", Width = 160, Height = 600, ActivationState = BaseStateDataContract.Active, AllowedTypesIds = new CustomListDataContract<long>(new[] { typeId }) },
                };
                client.CUDAdZone(new CUDAdZoneRequestMessage { EntitiesToCreate = new CustomListDataContract<AdZoneCreateDataContract>(zones) });
            }
            HttpStatusCode status;
            string page = WebApplication.Get("Advertising/AdZoneManagement/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Zone Management", page);

            // Unlike the type management, this screen's actions are sent as POST, with their
            // parameters in the form body.
            string found = WebApplication.Post("Advertising/AdZoneManagement/QuickSearchAjax", "perspective=LastModified&allWords2Search=lagoon&displayAdvancedParams=false", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), found);
            StringAssert.Contains("Lagoon top", found);
            StringAssert.Contains("Lagoon retired", found);
            StringAssert.DoesNotContain("Quiet side", found);

            string active = WebApplication.Post("Advertising/AdZoneManagement/Folder", "perspective=LastModified&folderName=Active", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), active);
            StringAssert.Contains("Lagoon top", active);
            StringAssert.Contains("Quiet side", active);
            StringAssert.DoesNotContain("Lagoon retired", active);

            // Traced with minimumWidth 200 and allowedTypes harbor: Lagoon top is 728 wide and
            // allows Harborbanner, so it is kept. Lagoon retired is 300 wide but allows no type,
            // so it is dropped. Quiet side allows the type but is only 160 wide, so it is dropped.
            string advanced = WebApplication.Post("Advertising/AdZoneManagement/AdvancedSearchAjax", "perspective=All&displayAdvancedParams=true&minimumWidth=200&allowedTypes=harbor", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), advanced);
            StringAssert.Contains("Lagoon top", advanced);
            StringAssert.DoesNotContain("Lagoon retired", advanced);
            StringAssert.DoesNotContain("Quiet side", advanced);
        }

        // The instance management lists a stored campaign's instances only; its quick search finds those with the word typed, its Active
        // folder the active ones.
        [Test]
        public void TheAdInstanceManagementSearchesACampaignsInstances()
        {
            long campaignId;
            using (var client = new AdvertisingServiceClient())
            {
                // Two campaigns are created in one call, and their ids are read in the order the
                // entries were sent: ids[0] is Tides and ids[1] is Other tides.
                var campaigns = new[] { new AdCampaignCreateDataContract { Name = "Tides" }, new AdCampaignCreateDataContract { Name = "Other tides" } };
                var ids = client.CUDAdCampaign(new CUDAdCampaignRequestMessage { EntitiesToCreate = new CustomListDataContract<AdCampaignCreateDataContract>(campaigns) }).CreatedEntities.Select(c => c.Id).ToArray();
                campaignId = ids[0];
                // Tide elsewhere matches the search word tide but belongs to the other campaign.
                // Its absence from the answers below shows the lists are limited to campaignId.
                var instances = new[]
                {
                    new AdInstanceCreateDataContract { Name = "Tide banner", CampaignId = ids[0], ActivationState = BaseStateDataContract.Active },
                    new AdInstanceCreateDataContract { Name = "Tide retired", CampaignId = ids[0], ActivationState = BaseStateDataContract.Inactive },
                    new AdInstanceCreateDataContract { Name = "Calm strip", CampaignId = ids[0], ActivationState = BaseStateDataContract.Active },
                    new AdInstanceCreateDataContract { Name = "Tide elsewhere", CampaignId = ids[1], ActivationState = BaseStateDataContract.Active },
                };
                client.CUDAdInstance(new CUDAdInstanceRequestMessage { EntitiesToCreate = new CustomListDataContract<AdInstanceCreateDataContract>(instances) });
            }
            HttpStatusCode status;
            // The index itself already filters on the campaign: Calm strip is listed and Tide
            // elsewhere is not.
            string page = WebApplication.Get("Advertising/AdInstanceManagement/Index?campaignId=" + campaignId, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Calm strip", page);
            StringAssert.DoesNotContain("Tide elsewhere", page);

            // The campaignId goes along with each Ajax post. The word tide matches Tide banner and
            // Tide retired of this campaign, but not Calm strip.
            string found = WebApplication.Post("Advertising/AdInstanceManagement/QuickSearchAjax", "perspective=LastModified&campaignId=" + campaignId + "&allWords2Search=tide&displayAdvancedParams=false", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), found);
            StringAssert.Contains("Tide banner", found);
            StringAssert.Contains("Tide retired", found);
            StringAssert.DoesNotContain("Calm strip", found);
            StringAssert.DoesNotContain("Tide elsewhere", found);

            // The Active folder inside the campaign lists Tide banner and Calm strip, both active,
            // but not the inactive Tide retired.
            string active = WebApplication.Post("Advertising/AdInstanceManagement/Folder", "perspective=LastModified&campaignId=" + campaignId + "&folderName=Active", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), active);
            StringAssert.Contains("Tide banner", active);
            StringAssert.Contains("Calm strip", active);
            StringAssert.DoesNotContain("Tide retired", active);
        }

        // The smarty tip management's quick search finds the stored tips with the word typed (in a title or a description); its Active
        // folder lists the active ones only.
        [Test]
        public void TheSmartyTipManagementSearchesAndFoldersTheStoredTips()
        {
            using (var client = new AdvertisingServiceClient())
            {
                // The word quartz is in the first tip's title and only in the second tip's
                // description, so one search covers both fields. The third tip has it in neither.
                var tips = new[]
                {
                    new SmartyTipCreateDataContract { Title = "Quartz bidding", TipDescription = "Bid early", ActivationState = BaseStateDataContract.Active },
                    new SmartyTipCreateDataContract { Title = "Old advice", TipDescription = "Mind the quartz deadline", ActivationState = BaseStateDataContract.Inactive },
                    new SmartyTipCreateDataContract { Title = "Calm tip", TipDescription = "Read the notice", ActivationState = BaseStateDataContract.Active },
                };
                client.CUDSmartyTip(new CUDSmartyTipRequestMessage { EntitiesToCreate = new CustomListDataContract<SmartyTipCreateDataContract>(tips) });
            }
            HttpStatusCode status;
            string page = WebApplication.Get("Advertising/SmartyTipManagement/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Calm tip", page);

            // Old advice is found although its title lacks the word, which shows the quick search
            // also reads the tip description.
            string found = WebApplication.Post("Advertising/SmartyTipManagement/QuickSearchAjax", "perspective=LastModified&allWords2Search=quartz&displayAdvancedParams=false", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), found);
            StringAssert.Contains("Quartz bidding", found);
            StringAssert.Contains("Old advice", found);
            StringAssert.DoesNotContain("Calm tip", found);

            string active = WebApplication.Post("Advertising/SmartyTipManagement/Folder", "perspective=LastModified&folderName=Active", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), active);
            StringAssert.Contains("Quartz bidding", active);
            StringAssert.Contains("Calm tip", active);
            StringAssert.DoesNotContain("Old advice", active);
        }

        // The smarty tip bulk Activate lists the inactive tips; run on two of them it activates those two only; with none selected it is
        // refused with its warning.
        [Test]
        public void TheSmartyTipBulkActivateRunsOnTheSelectedTips()
        {
            long[] ids;
            using (var client = new AdvertisingServiceClient())
            {
                // All three tips are created inactive so the Activate screen lists them; the test
                // will select only the first two.
                var tips = new[] { "Dormant ember", "Dormant cinder", "Dormant ash" }.Select(t => new SmartyTipCreateDataContract { Title = t, ActivationState = BaseStateDataContract.Inactive });
                ids = client.CUDSmartyTip(new CUDSmartyTipRequestMessage { EntitiesToCreate = new CustomListDataContract<SmartyTipCreateDataContract>(tips) }).CreatedEntities.Select(t => t.Id).ToArray();
            }
            HttpStatusCode status;
            // The bulk screen is opened first to get the model key that the action posts back.
            string page = WebApplication.Get("Advertising/SmartyTipManagementBulkAction/Activate?perspective=Activate", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Dormant cinder", page);
            // The action route ends with the grid's selection parameter left open, and the
            // selected ids are appended to it. initAction=Activate matches the screen the key came
            // from.
            string action = "Advertising/SmartyTipManagementBulkAction/ActivateSmartyTips?perspective=Activate&initAction=Activate&tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=";

            // The two ids are joined by %2C, the URL encoding of a comma; for ids 11 and 12 the
            // query would end in Selection=11%2C12. The selection travels in the query, and the
            // model key goes in the form body.
            string done = WebApplication.Post(action + ids[0] + "%2C" + ids[1], ModelKey(page), out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), done);
            StringAssert.Contains("SmartyTip: the operation was successful.", done);
            using (var client = new AdvertisingServiceClient())
            {
                // The tips are read back through the service rather than the screen, so the check
                // is on stored state. The word dormant covers all three tips.
                var found = client.SmartyTipIndexedSearch(new SmartyTipIndexedSearchRequestMessage { QueryParameters = new SmartyTipIndexedSearchQueryParametersDataContract { AllWords2Search = "dormant" } }).QueryResult;
                // The active ids must be exactly the first two, since the third was not selected.
                // EquivalentTo ignores order.
                Assert.That(found.Where(t => t.State == BaseStateDataContract.Active).Select(t => t.Id), Is.EquivalentTo(ids.Take(2)));
            }

            // This is the same route with the selection left empty. It must answer with its
            // warning, still at status 200.
            string refused = WebApplication.Post(action, ModelKey(page), out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), refused);
            StringAssert.Contains("SmartyTip: select at least one to activate.", refused);
        }

        // The ad campaign bulk Activate lists the campaigns not active yet; run on two of them it activates those two only; with none
        // selected it is refused with its warning.
        [Test]
        public void TheAdCampaignBulkActivateRunsOnTheSelectedCampaigns()
        {
            long[] ids;
            using (var client = new AdvertisingServiceClient())
            {
                var campaigns = new[] { "Harvest fair", "Harvest market", "Harvest moon" }.Select(n => new AdCampaignCreateDataContract { Name = n, ActivationState = BaseStateDataContract.Inactive });
                ids = client.CUDAdCampaign(new CUDAdCampaignRequestMessage { EntitiesToCreate = new CustomListDataContract<AdCampaignCreateDataContract>(campaigns) }).CreatedEntities.Select(c => c.Id).ToArray();
            }
            HttpStatusCode status;
            string page = WebApplication.Get("Advertising/AdCampaignManagementBulkAction/Activate?perspective=Activate", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Harvest market", page);
            string action = "Advertising/AdCampaignManagementBulkAction/ActivateAdCampaigns?perspective=Activate&initAction=Activate&tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=";

            string done = WebApplication.Post(action + ids[0] + "%2C" + ids[1], ModelKey(page), out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), done);
            StringAssert.Contains("AdCampaign: the operation was successful.", done);
            using (var client = new AdvertisingServiceClient())
            {
                // Here the service filters on State itself, so the result should hold only active
                // harvest campaigns, and it is compared as a whole with the first two ids. The
                // expected ids are cast to long? to compare with the search result's ids.
                var found = client.AdCampaignIndexedSearch(new AdCampaignIndexedSearchRequestMessage { QueryParameters = new AdCampaignIndexedSearchQueryParametersDataContract { AllWords2Search = "harvest", State = BaseStateDataContract.Active } }).QueryResult;
                Assert.That(found.Select(c => c.Id), Is.EquivalentTo(ids.Take(2).Cast<long?>()));
            }

            string refused = WebApplication.Post(action, ModelKey(page), out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), refused);
            StringAssert.Contains("AdCampaign: select at least one to activate.", refused);
        }

        // The ad campaign bulk action's second separator row, built by its initializer, is its cell's parent.
        [Test]
        public void TheAdCampaignBulkActionsSeparatorRowIsItsCellsParent()
        {
            // The controller is built directly, and no request is made: only the separator
            // initializer runs.
            var controller = new CampaignBulkAction();

            controller.InitializeMainTableRowMiddleCell1FormFormSeparator2Element();

            // Not.Null is needed because SameAs alone would pass if both the parent and the row
            // were null.
            Assert.That(controller.SeparatorCell.ParentElement, Is.Not.Null.And.SameAs(controller.SeparatorRow));
        }

        /// <summary>
        /// Exposes two fields of the campaign bulk action controller through read-only properties,
        /// and adds no behavior.
        /// </summary>
        private class CampaignBulkAction : AlneDex.Mvc.Community.Advertising.Controllers.AdCampaignManagementBulkActionController
        {
            public Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow SeparatorRow => _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;

            /// <summary>
            /// The cell of that separator row whose parent the test checks.
            /// </summary>
            public Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell SeparatorCell => _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        }

        // The ad instance bulk Deactivate lists a campaign's active instances; run on two of them it deactivates those two only; with
        // none selected it is refused with its warning.
        [Test]
        public void TheAdInstanceBulkDeactivateRunsOnTheSelectedInstances()
        {
            long campaignId;
            long[] ids;
            using (var client = new AdvertisingServiceClient())
            {
                campaignId = client.CUDAdCampaign(new CUDAdCampaignRequestMessage { EntitiesToCreate = new CustomListDataContract<AdCampaignCreateDataContract>(new[] { new AdCampaignCreateDataContract { Name = "Ripples" } }) }).CreatedEntities.Single().Id;
                // The instances start active, since the Deactivate screen lists the active ones.
                var instances = new[] { "Ripple one", "Ripple two", "Ripple three" }.Select(n => new AdInstanceCreateDataContract { Name = n, CampaignId = campaignId, ActivationState = BaseStateDataContract.Active });
                ids = client.CUDAdInstance(new CUDAdInstanceRequestMessage { EntitiesToCreate = new CustomListDataContract<AdInstanceCreateDataContract>(instances) }).CreatedEntities.Select(i => i.Id).ToArray();
            }
            HttpStatusCode status;
            string page = WebApplication.Get("Advertising/AdInstanceManagementBulkAction/Deactivate?perspective=Deactivate&campaignId=" + campaignId, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Ripple two", page);
            // The route carries campaignId so the action works inside the campaign the screen was
            // opened on. It has no initAction part, unlike the tip and campaign routes.
            string action = "Advertising/AdInstanceManagementBulkAction/DeactivateAdInstances?perspective=Deactivate&campaignId=" + campaignId + "&tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=";

            string done = WebApplication.Post(action + ids[0] + "%2C" + ids[1], ModelKey(page), out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), done);
            StringAssert.Contains("the operation was successful.", done);
            using (var client = new AdvertisingServiceClient())
            {
                var found = client.AdInstanceByCampaignIndexedSearch(new AdInstanceByCampaignIndexedSearchRequestMessage { QueryParameters = new AdInstanceByCampaignIndexedSearchQueryParametersDataContract { CampaignId = campaignId } }).QueryResult;
                // Instance ids come back nullable, hence .Value. The inactive ones must be exactly
                // the first two ids.
                Assert.That(found.Where(i => i.ActivationState == BaseStateDataContract.Inactive).Select(i => i.Id.Value), Is.EquivalentTo(ids.Take(2)));
            }

            string refused = WebApplication.Post(action, ModelKey(page), out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), refused);
            StringAssert.Contains("select at least one to deactivate.", refused);
        }

        // The ad type bulk Delete (opened by a post, as its management's button does) lists the active types; run on two of them it
        // deletes those two only; with none selected it is refused with its warning.
        [Test]
        public void TheAdTypeBulkDeleteRunsOnTheSelectedTypes()
        {
            long[] ids;
            using (var client = new AdvertisingServiceClient())
            {
                var types = new[] { "Ripcurl one", "Ripcurl two", "Ripcurl three" }.Select(n => new AdTypeCreateDataContract { Name = n, ActivationState = BaseStateDataContract.Active });
                ids = client.CUDAdType(new CUDAdTypeRequestMessage { EntitiesToCreate = new CustomListDataContract<AdTypeCreateDataContract>(types) }).CreatedEntities.Select(t => t.Id).ToArray();
            }
            HttpStatusCode status;
            // The screen is opened with POST and perspective=Delete in the body, as the
            // management's button sends it.
            string page = WebApplication.Post("Advertising/AdTypeManagementBulkAction/Delete", "perspective=Delete", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Ripcurl two", page);
            string action = "Advertising/AdTypeManagementBulkAction/DeleteAdTypes?perspective=Delete&tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=";

            string done = WebApplication.Post(action + ids[0] + "%2C" + ids[1], ModelKey(page), out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), done);
            StringAssert.Contains("the operation was successful.", done);
            using (var client = new AdvertisingServiceClient())
            {
                // The trailing % acts as a wildcard, so the search returns the stored types whose
                // name starts with Ripcurl. After the delete, the result must be only the third
                // one, ids.Skip(2).
                var found = client.AdTypeSearch(new AdTypeSearchRequestMessage { QueryParameters = new AdTypeSearchQueryParametersDataContract { Name = "Ripcurl%" } }).QueryResult;
                Assert.That(found.Select(t => t.Id), Is.EquivalentTo(ids.Skip(2)));
            }

            string refused = WebApplication.Post(action, ModelKey(page), out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), refused);
            StringAssert.Contains("select at least one to delete.", refused);
        }

        // The ad type bulk Activate lists the types not active yet, its Deactivate the active ones.
        [Test]
        public void TheAdTypeBulkActivateAndDeactivateListTheTypesTheyCanChange()
        {
            using (var client = new AdvertisingServiceClient())
            {
                // One active and one inactive type share the same prefix, so each bulk screen must
                // show one and hide the other.
                var types = new[]
                {
                    new AdTypeCreateDataContract { Name = "Tidepool live", ActivationState = BaseStateDataContract.Active },
                    new AdTypeCreateDataContract { Name = "Tidepool idle", ActivationState = BaseStateDataContract.Inactive },
                };
                client.CUDAdType(new CUDAdTypeRequestMessage { EntitiesToCreate = new CustomListDataContract<AdTypeCreateDataContract>(types) });
            }
            HttpStatusCode status;
            string activate = WebApplication.Get("Advertising/AdTypeManagementBulkAction/Activate?perspective=Activate", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), activate);
            StringAssert.Contains("Tidepool idle", activate);
            StringAssert.DoesNotContain("Tidepool live", activate);

            string deactivate = WebApplication.Get("Advertising/AdTypeManagementBulkAction/Deactivate?perspective=Deactivate", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), deactivate);
            StringAssert.Contains("Tidepool live", deactivate);
            StringAssert.DoesNotContain("Tidepool idle", deactivate);
        }

        // The ad type bulk action's name header sorts the types by name: the sort value the header gives is one the search knows.
        [Test]
        public void TheAdTypeBulkActionsNameHeaderSortsTheTypesByName()
        {
            using (var client = new AdvertisingServiceClient())
            {
                // The two names first differ at their second letter, a before b, so an ascending
                // name sort puts Aaron banner first.
                foreach (string name in new[] { "Aaron banner", "Abbot banner" })
                    client.CUDAdType(new CUDAdTypeRequestMessage { EntitiesToCreate = new CustomListDataContract<AdTypeCreateDataContract>(new[] { new AdTypeCreateDataContract { Name = name, ActivationState = BaseStateDataContract.Active } }) });
            }
            HttpStatusCode status;
            string page = WebApplication.Post("Advertising/AdTypeManagementBulkAction/Delete", "perspective=Delete", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            // Reads the sort value the page's name header would send. The script writes it after
            // sort= as quoted pieces joined by +, with quotes either plain or encoded as &#39;,
            // and the value is the word that follows.
            string sort = Regex.Match(page, "sort=(?:'|&#39;)\\+(?:'|&#39;)(\\w+)").Groups[1].Value;

            // Replays the header's click: column NameCol with that sort value, in the Delete
            // perspective and on the page's model.
            string sorted = WebApplication.Get("Advertising/AdTypeManagementBulkAction/ResultListOrderBy?columnId=NameCol&perspective=Delete&sort=" + sort + "&" + ModelKey(page), out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), sorted);
            // IndexOf returns -1 for a missing name. GreaterThan(-1) requires Aaron banner to be
            // present, and LessThan the Abbot position requires it to come first; if Abbot banner
            // were missing, the bound is -1 and the check fails too. The sort value is the failure
            // message.
            Assert.That(sorted.IndexOf("Aaron banner"), Is.GreaterThan(-1).And.LessThan(sorted.IndexOf("Abbot banner")), sort);
        }

        // The ad zone bulk Activate (opened by a post, as its management's button does) lists the zones not active yet; run on two of
        // them it activates those two only; with none selected it is refused with its warning.
        [Test]
        public void TheAdZoneBulkActivateRunsOnTheSelectedZones()
        {
            long[] ids;
            using (var client = new AdvertisingServiceClient())
            {
                // Width and height are filled in, and the zones are created inactive so that the
                // Activate screen lists them.
                var zones = new[] { "Lagoon one", "Lagoon two", "Lagoon three" }.Select(n => new AdZoneCreateDataContract { Name = n, Width = 300, Height = 250, ActivationState = BaseStateDataContract.Inactive });
                ids = client.CUDAdZone(new CUDAdZoneRequestMessage { EntitiesToCreate = new CustomListDataContract<AdZoneCreateDataContract>(zones) }).CreatedEntities.Select(z => z.Id).ToArray();
            }
            HttpStatusCode status;
            string page = WebApplication.Post("Advertising/AdZoneManagementBulkAction/Activate", "perspective=Activate", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Lagoon two", page);
            // This route uses currentInitAction where the tip and campaign routes use initAction.
            string action = "Advertising/AdZoneManagementBulkAction/ActivateAdZones?perspective=Activate&currentInitAction=Activate&tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=";

            string done = WebApplication.Post(action + ids[0] + "%2C" + ids[1], ModelKey(page), out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), done);
            StringAssert.Contains("the operation was successful.", done);
            using (var client = new AdvertisingServiceClient())
            {
                // Reads the zones back by name prefix, keeps the active ones and compares their
                // ids with the first two created.
                var found = client.AdZoneSearch(new AdZoneSearchRequestMessage { QueryParameters = new AdZoneSearchQueryParametersDataContract { Name = "Lagoon%" } }).QueryResult;
                Assert.That(found.Where(z => z.ActivationState == BaseStateDataContract.Active).Select(z => z.Id.Value), Is.EquivalentTo(ids.Take(2)));
            }

            string refused = WebApplication.Post(action, ModelKey(page), out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), refused);
            StringAssert.Contains("select at least one to activate.", refused);
        }

        // The smarty tip bulk action's advanced search answers the tips found with its fields, the advanced part open.
        [Test]
        public void TheSmartyTipBulkAdvancedSearchAnswersItsFieldsWithTheAdvancedSearchOpen()
        {
            // Builds a fresh word on each run. The Guid's N format gives 32 hex digits with no
            // hyphens, and the first 8 are kept, so the word is Opal followed by eight hex
            // characters. The search then finds this test's tip and none stored earlier.
            string word = "Opal" + System.Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var client = new AdvertisingServiceClient())
            {
                client.CUDSmartyTip(new CUDSmartyTipRequestMessage { EntitiesToCreate = new CustomListDataContract<SmartyTipCreateDataContract>(new[] {
                    new SmartyTipCreateDataContract { Title = word + " tip", ActivationState = BaseStateDataContract.Inactive } }) });
            }
            HttpStatusCode status;
            string page = WebApplication.Get("Advertising/SmartyTipManagementBulkAction/Activate?perspective=Activate", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);

            // displayAdvancedParams=true asks for the answer with the advanced fields open. The
            // trAdvancedSearchParams div checked below is that part.
            string found = WebApplication.Get("Advertising/SmartyTipManagementBulkAction/AdvancedSearchAjax?" + ModelKey(page) + "&perspective=Activate&currentInitAction=Activate&allWords2Search=" + word + "&displayAdvancedParams=true", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), found);
            StringAssert.Contains(word + " tip", found);
            StringAssert.Contains("<div id=\"trAdvancedSearchParams\">", found);
        }

        // The ad zone bulk action's advanced search answers the zones found with its fields, the advanced part open.
        [Test]
        public void TheAdZoneBulkAdvancedSearchAnswersItsFieldsWithTheAdvancedSearchOpen()
        {
            // Same fresh-word scheme as the tip test, with Reef and eight hex characters, so the
            // zone found is this test's own.
            string word = "Reef" + System.Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var client = new AdvertisingServiceClient())
            {
                client.CUDAdZone(new CUDAdZoneRequestMessage { EntitiesToCreate = new CustomListDataContract<AdZoneCreateDataContract>(new[] {
                    new AdZoneCreateDataContract { Name = word + " zone", Width = 300, Height = 250, ActivationState = BaseStateDataContract.Inactive } }) });
            }
            HttpStatusCode status;
            // As on the zone Activate test, the bulk screen is opened by POST, and its model key
            // goes into the search request.
            string page = WebApplication.Post("Advertising/AdZoneManagementBulkAction/Activate", "perspective=Activate", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);

            string found = WebApplication.Get("Advertising/AdZoneManagementBulkAction/AdvancedSearchAjax?" + ModelKey(page) + "&perspective=Activate&currentInitAction=Activate&allWords2Search=" + word + "&displayAdvancedParams=true", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), found);
            StringAssert.Contains(word + " zone", found);
            StringAssert.Contains("<div id=\"trAdvancedSearchParams\">", found);
        }

        // The instance management on a campaign that is not stored does not open: it goes back to the campaign management.
        [Test]
        public void TheAdInstanceManagementOfAnUnknownCampaignGoesBackToTheCampaigns()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Advertising/AdInstanceManagement/Index?campaignId=987654", out status);

            // The answer is status 200 with the campaign screen's title and without the instance
            // screen's. That is how the test sees it went back.
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Campaign Management", page);
            StringAssert.DoesNotContain("Instance Management", page);
        }

        // A new campaign whose first Save is refused for its dates is still new: the Save that follows reports it created.
        [Test]
        public void ANewCampaignRefusedForItsDatesIsReportedCreatedOnTheNextSave()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Advertising/AdCampaignEdit/Create", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            // Dates are sent as yyyy-MM-dd, counted from today's UTC date. The start is ten days
            // ahead and the first end five days ahead, so the end falls five days before the start
            // and the Save is refused. The second end, forty days ahead, lies thirty days after
            // the start.
            string start = System.DateTime.UtcNow.Date.AddDays(10).ToString("yyyy-MM-dd");
            // These are the fields shared by both posts. The same model key is reused, so the
            // second Save acts on the model the refused one left behind.
            string form = ModelKey(page) + "&txtNameGen=Dune+banners&selTarget=2&cbxPlafondValueGen=100&selPlafondCurrencyP3Gen=EUR&dtbStartDate=" + start;

            string refused = WebApplication.Post("Advertising/AdCampaignEdit/Save", form + "&dtbEndDate=" + System.DateTime.UtcNow.Date.AddDays(5).ToString("yyyy-MM-dd"), out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), refused);
            StringAssert.Contains("End date must not be before the beginning date.", refused);

            string saved = WebApplication.Post("Advertising/AdCampaignEdit/Save", form + "&dtbEndDate=" + System.DateTime.UtcNow.Date.AddDays(40).ToString("yyyy-MM-dd"), out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), saved);
            // The created message, not an update, shows the refused Save left the campaign unsaved
            // and still new.
            StringAssert.Contains("AdCampaign created with success.", saved);
        }

        // The campaign edit's Create opens the empty form; Save with its required fields left empty is refused with the validator's
        // messages.
        [Test]
        public void SavingAnEmptyAdCampaignIsRefused()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Advertising/AdCampaignEdit/Create", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("name=\"txtNameGen\"", page);

            // Only name and dates are posted empty. Target and currency are not sent at all and
            // are still reported, so the messages cover fields the form did not post.
            string refused = WebApplication.Post("Advertising/AdCampaignEdit/Save", ModelKey(page) + "&txtNameGen=&dtbStartDate=&dtbEndDate=", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), refused);
            StringAssert.Contains("Fix this node.Name", refused);
            StringAssert.Contains("Fix this node.StartDate", refused);
            StringAssert.Contains("Fix this node.Target", refused);
            StringAssert.Contains("Fix this node.PlafondCurrencyCode", refused);
        }

        // The campaign management opens on its search and grid; its quick search and Active folder run and, with no campaign the
        // backend holds, show the screen's empty grid.
        [Test]
        public void TheAdCampaignManagementSearchesAndFolders()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Advertising/AdCampaignManagement/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("name=\"txtAllWords2Search\"", page);
            StringAssert.Contains("LAST MODIFIED CAMPAIGNS", page);

            string found = WebApplication.Get("Advertising/AdCampaignManagement/QuickSearchAjax?perspective=LastModified&initAction=Index&allWords2Search=summer&displayAdvancedParams=false", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), found);
            // The typed word comes back in the title between HTML-encoded quotes (&#39;).
            StringAssert.Contains("SEARCH RESULTS FOR &#39;summer&#39;", found);

            string active = WebApplication.Get("Advertising/AdCampaignManagement/Folder?perspective=LastModified&initAction=Index&folderName=Active", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), active);
            StringAssert.Contains("ACTIVE CAMPAIGNS", active);
        }

        // The campaign display shows a stored campaign read-only, with its Edit button on the campaign's id.
        [Test]
        public void TheAdCampaignDisplayShowsACampaign()
        {
            long id;
            // Target is set to Suppliers so the display's selected option can be checked.
            var campaign = new AdCampaignCreateDataContract { Name = "Winter tenders", Description = "Banners for buyers", Target = AdCampaignTargetTypeDataContract.Suppliers };
            using (var client = new AdvertisingServiceClient())
                id = client.CUDAdCampaign(new CUDAdCampaignRequestMessage { EntitiesToCreate = new CustomListDataContract<AdCampaignCreateDataContract>(new[] { campaign }) }).CreatedEntities.Single().Id;
            HttpStatusCode status;
            string page = WebApplication.Get("Advertising/AdCampaignDisplay/Index?id=" + id, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("AdCampaign Detail", page);
            StringAssert.Contains("value=\"Winter tenders\"", page);
            StringAssert.Contains("Banners for buyers", page);
            // The Target list marks the stored value as selected.
            StringAssert.Contains("<option value=\"2\" selected=\"selected\" id=\"Suppliers\">", page);
            // The Edit button's script builds the Update URL from quoted pieces joined by +,
            // HTML-encoded here, ending with the stored campaign's id.
            StringAssert.Contains("AdCampaignEdit/Update&#39;+&#39;?id=&#39;+&#39;" + id + "&#39;", page);
        }

        // The ad instance display shows a stored instance read-only, with its zone chosen among the stored zones.
        [Test]
        public void TheAdInstanceDisplayShowsAnInstance()
        {
            long id, zoneId;
            using (var client = new AdvertisingServiceClient())
            {
                // The zone gets a name only, and the instance refers to it by ZoneId.
                zoneId = client.CUDAdZone(new CUDAdZoneRequestMessage { EntitiesToCreate = new CustomListDataContract<AdZoneCreateDataContract>(new[] { new AdZoneCreateDataContract { Name = "Top banner zone" } }) }).CreatedEntities.Single().Id;
                var instance = new AdInstanceCreateDataContract { Name = "Spring banner", Description = "Shown to buyers", TargetURL = "http://example.org/spring", ZoneId = zoneId };
                id = client.CUDAdInstance(new CUDAdInstanceRequestMessage { EntitiesToCreate = new CustomListDataContract<AdInstanceCreateDataContract>(new[] { instance }) }).CreatedEntities.Single().Id;
            }
            HttpStatusCode status;
            string page = WebApplication.Get("Advertising/AdInstanceDisplay/Index?id=" + id, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("AdInstance Detail", page);
            StringAssert.Contains("Spring banner", page);
            StringAssert.Contains("http://example.org/spring", page);
            // The pattern allows other attributes after selected and whitespace before the zone's
            // name. The zone id is digits only, so it needs no escaping in the pattern.
            StringAssert.IsMatch("<option value=\"" + zoneId + "\" selected=\"selected\"[^>]*>\\s*Top banner zone", page);
        }

        // The ad instance edit opens on a stored campaign; a Save without a name is refused with the instance model's message (the
        // campaign, filled, passes), a named one is not (it is stored unless types stored by other tests, which have no format, are
        // refused with it).
        [Test]
        public void TheAdInstanceEditRefusesANamelessInstance()
        {
            long campaignId;
            // The campaign has its dates, ceiling, currency and target filled, so the instance's
            // campaign part passes validation.
            var campaign = new AdCampaignCreateDataContract { Name = "Autumn", StartDate = System.DateTime.Today, EndDate = System.DateTime.Today.AddDays(30), PlafondValue = 100, PlafondCurrencyCode = "EUR", Target = AdCampaignTargetTypeDataContract.Buyers };
            using (var client = new AdvertisingServiceClient())
                campaignId = client.CUDAdCampaign(new CUDAdCampaignRequestMessage { EntitiesToCreate = new CustomListDataContract<AdCampaignCreateDataContract>(new[] { campaign }) }).CreatedEntities.Single().Id;
            HttpStatusCode status;
            string page = WebApplication.Get("Advertising/AdInstanceEdit/Create?campaignId=" + campaignId, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("AdInstance Edit", page);

            // Posting only the key sends no field at all. The name is reported missing, while no
            // StartDate message may appear.
            string refused = WebApplication.Post("Advertising/AdInstanceEdit/Save", ModelKey(page), out status);
            StringAssert.Contains("Fix this node.Name", refused);
            StringAssert.DoesNotContain("Fix this node.StartDate", refused);

            // The same key is sent, now with a name and a target URL. No status or success is
            // asserted, only that the name message is gone.
            string saved = WebApplication.Post("Advertising/AdInstanceEdit/Save", ModelKey(page) + "&txtNameGen=Autumn+banner&txtTargetURLGen=http%3A%2F%2Fexample.org", out status);
            StringAssert.DoesNotContain("Fix this node.Name", saved);
        }

        // The campaign edit's owner dialog opens on the edit's model; selecting a company closes it and has the edit refresh its
        // companies.
        [Test]
        public void TheCampaignOwnerDialogSelectsACompany()
        {
            HttpStatusCode status;
            // The dialog is opened with the edit page's key, so the selection is made on that
            // edit's model.
            string key = ModelKey(WebApplication.Get("Advertising/AdCampaignEdit/Create", out status));
            string dialog = WebApplication.Get("Advertising/CompanySelectionViewSupport/Index?" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), dialog);
            StringAssert.Contains("grdCompaniesListP2Gen", dialog);

            string selected = WebApplication.Get("Advertising/CompanySelectionViewSupport/SelectCompany?companyId=7&" + key, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), selected);
            // The answer to a selection holds the edit's RefreshCompanies route.
            StringAssert.Contains("/Advertising/AdCampaignEdit/RefreshCompanies", selected);
        }

        // The smarty tip edit's Create opens the empty form; a Save without title and description is refused with the validator's
        // messages; a complete one is stored and the screen goes on to its Update, which shows the stored tip.
        [Test]
        public void TheSmartyTipEditRefusesAnEmptyTipAndStoresACompleteOne()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Advertising/SmartyTipEdit/Create", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("name=\"txtTitleValue\"", page);

            // The two failures give messages of different shapes: the title gets the generic field
            // message, and the description gets its own text.
            string refused = WebApplication.Post("Advertising/SmartyTipEdit/Save", ModelKey(page) + "&txtTitleValue=&rtxaDescriptionValue=", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), refused);
            StringAssert.Contains("Fix this node.Title", refused);
            StringAssert.Contains("Tip description is required.", refused);

            string saved = WebApplication.Post("Advertising/SmartyTipEdit/Save", ModelKey(page) + "&txtTitleValue=Lantern+tip&rtxaDescriptionValue=Answer+before+the+deadline", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), saved);
            StringAssert.Contains("Smarty Tip Successfully created.", saved);
            // The saved page links to the tip's Update screen, and the digits after Id= are the
            // new tip's id. The Update requested with that id must show the stored title and
            // description.
            string id = Regex.Match(saved, "/Advertising/SmartyTipEdit/Update\\?Id=(\\d+)").Groups[1].Value;
            string update = WebApplication.Get("Advertising/SmartyTipEdit/Update?id=" + id, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), update);
            StringAssert.Contains("value=\"Lantern tip\"", update);
            StringAssert.Contains("Answer before the deadline", update);
        }

        private static long StoreMarketplaceConfiguration(string code, string name)
        {
            // Uses the Administration service client, through the namespace alias, to store one
            // configuration with the given code and name. It returns the created one's id, and
            // Single throws if the count is not one.
            using (var client = new Administration.AdministrationServiceClient())
            {
                var configuration = new Administration.MarketplaceConfigurationCreateDataContract { Code = code, Name = name };
                return client.CUDMarketplaceConfiguration(new Administration.CUDMarketplaceConfigurationRequestMessage { EntitiesToCreate = new CustomListDataContract<Administration.MarketplaceConfigurationCreateDataContract>(new[] { configuration }) }).CreatedEntities.Single().Id;
            }
        }

        // The marketplace ids a stored tip holds, as the tip edit's init answers them.
        private static long[] StoredMarketplaceIds(string savedPage)
        {
            // long.Parse throws a FormatException if the saved page lacks the Update link, which
            // fails the calling test at this point.
            long id = long.Parse(Regex.Match(savedPage, "/Advertising/SmartyTipEdit/Update\\?Id=(\\d+)").Groups[1].Value);
            using (var client = new AdvertisingSmartyTipEditServiceClient())
            {
                // The tip is read back through the edit service's init for Update, not through a
                // screen.
                var tip = client.InitSmartyTipEditModel(new InitSmartyTipEditModelRequestMessage { Id = id, ControllerInitActionName = "Update" }).CurrentSmartyTip;
                // A null marketplace list is answered as an empty array, so callers can compare
                // with Is.Empty or an exact array either way.
                return tip.TipMarketplaceIds == null ? new long[0] : tip.TipMarketplaceIds.Items.ToArray();
            }
        }

        // The tip edit's marketplace dialog opens on the edit's model; its search lists the configurations whose code or name holds
        // the text; selecting one closes it and has the edit refresh its marketplace grid, which then shows it; the tip is saved
        // with it.
        [Test]
        public void TheMarketplaceDialogSelectsAConfigurationForTheTip()
        {
            // Two configurations give the dialog's search one to include and one to exclude. Only
            // the Nordic id is kept, for the final check.
            long nordic = StoreMarketplaceConfiguration("MKT-NORDIC", "Nordic market");
            StoreMarketplaceConfiguration("MKT-BALTIC", "Baltic market");
            HttpStatusCode status;
            string key = ModelKey(WebApplication.Get("Advertising/SmartyTipEdit/Create", out status));
            // Switches the tip edit to select by marketplace before the dialog opens; its answer
            // is not checked.
            WebApplication.Get("Advertising/SmartyTipEdit/SelectSmartyTipByMarketplace?" + key, out status);
            string dialog = WebApplication.Get("Advertising/MarketplaceConfigurationsSupportViewSupport/Index?" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), dialog);
            StringAssert.Contains("id=\"txtSearchInputText\"", dialog);

            // The text Nordic matches the code MKT-NORDIC and the name Nordic market, but not the
            // Baltic one.
            string found = WebApplication.Get("Advertising/MarketplaceConfigurationsSupportViewSupport/Search?inputText=Nordic&" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), found);
            StringAssert.Contains("Nordic market", found);
            StringAssert.DoesNotContain("Baltic market", found);

            // The configuration is selected by its code, not its id, on the edit's model.
            string selected = WebApplication.Get("Advertising/MarketplaceConfigurationsSupportViewSupport/SelectSingle?elementCode=MKT-NORDIC&" + key, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), selected);
            StringAssert.Contains("/Advertising/SmartyTipEdit/RefreshMarketplaceGrid", selected);
            string grid = WebApplication.Get("Advertising/SmartyTipEdit/RefreshMarketplaceGrid?" + key, out status);
            StringAssert.Contains("Nordic market", grid);
            // The tip is saved with the same key, so the stored tip carries the selected
            // marketplace; exactly Nordic's id must come back.
            string saved = WebApplication.Post("Advertising/SmartyTipEdit/Save", key + "&txtTitleValue=Nordic+tip&rtxaDescriptionValue=For+the+north", out status);
            StringAssert.Contains("Smarty Tip Successfully created.", saved);
            Assert.That(StoredMarketplaceIds(saved), Is.EqualTo(new[] { nordic }));
        }

        // A marketplace chosen while the by-marketplace filter was on is dropped when the filter is switched off again before the
        // Save: the tip is stored with no marketplace.
        [Test]
        public void ASmartyTipSavedWithItsMarketplaceFilterOffKeepsNoMarketplace()
        {
            StoreMarketplaceConfiguration("MKT-IBERIA", "Iberian market");
            HttpStatusCode status;
            string key = ModelKey(WebApplication.Get("Advertising/SmartyTipEdit/Create", out status));
            // The order matters: the filter is switched on, a marketplace is selected, and then
            // this second identical call switches the filter off before the Save.
            WebApplication.Get("Advertising/SmartyTipEdit/SelectSmartyTipByMarketplace?" + key, out status);
            WebApplication.Get("Advertising/MarketplaceConfigurationsSupportViewSupport/SelectSingle?elementCode=MKT-IBERIA&" + key, out status);
            WebApplication.Get("Advertising/SmartyTipEdit/SelectSmartyTipByMarketplace?" + key, out status);

            string saved = WebApplication.Post("Advertising/SmartyTipEdit/Save", key + "&txtTitleValue=Iberian+tip&rtxaDescriptionValue=For+the+south", out status);

            StringAssert.Contains("Smarty Tip Successfully created.", saved);
            Assert.That(StoredMarketplaceIds(saved), Is.Empty);
        }

        // Create opens the empty form; Save with every required field left empty is refused with the validator's messages.
        [Test]
        public void SavingAnEmptyAdTypeIsRefused()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Advertising/AdTypeEdit/Create", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("name=\"txtNameGen\"", page);

            // Only name and format are posted; DisplayTextOnly is reported though it is not sent.
            string refused = WebApplication.Post("Advertising/AdTypeEdit/Save", ModelKey(page) + "&txtNameGen=&selFormatP2Gen=", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), refused);
            StringAssert.Contains("Fix this node.Name", refused);
            StringAssert.Contains("Fix this node.Format", refused);
            StringAssert.Contains("Fix this node.DisplayTextOnly", refused);
        }

        // A named ad type is still refused: the stand-in backend offers no format to choose, and the format is required.
        [Test]
        public void ANamedAdTypeWithoutFormatIsRefused()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Advertising/AdTypeEdit/Create", out status);

            string refused = WebApplication.Post("Advertising/AdTypeEdit/Save",
                ModelKey(page) + "&txtNameGen=Banner&selFormatP2Gen=&chkDisplayTextOnly=true", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), refused);
            StringAssert.Contains("Fix this node.Format", refused);
            StringAssert.DoesNotContain("Fix this node.Name", refused);
        }

        // A campaign search's criteria keep their system date when the service's criteria carry none.
        [Test]
        public void ACampaignSearchKeepsItsSystemDateWhenTheServiceSendsNone()
        {
            var date = new System.DateTime(2024, 3, 1);
            var indexed = new AdCampaignIndexedSearchQueryParametersModel();
            // SystemDate is set on both kinds of campaign criteria before the transform.
            indexed.SystemDate.Value = date;
            var plain = new AdCampaignSearchQueryParametersModel();
            plain.SystemDate.Value = date;

            // The contracts carry only a name, and the transform must leave the models' dates as
            // they were.
            AdvertisingModelsAdapter.Transform(indexed, new AdCampaignIndexedSearchQueryParametersDataContract { Name = "Spring" });
            AdvertisingModelsAdapter.Transform(plain, new AdCampaignSearchQueryParametersDataContract { Name = "Spring" });

            Assert.That(indexed.SystemDate.Value, Is.EqualTo(date));
            Assert.That(plain.SystemDate.Value, Is.EqualTo(date));
        }

        // Saving a list of ad types sends unsaved entries for creation, stored ones for update and the ids taken out for deletion;
        // a list with nothing in it sends nothing.
        [Test]
        public void AnAdTypeListIsSplitIntoNewExistingAndDeletedEntries()
        {
            var list = new AdTypeModelValueNodeCollectionValueNode();
            // An empty list gives null, not an object holding three empty lists.
            Assert.That(AdvertisingModelsAdapter.TransformToCUDList(list), Is.Null);

            // fresh has no id and counts as new, and stored has id 42 and counts as existing.
            // removed, with id 7, is added and then taken out, which is what puts its id among the
            // deletions.
            var fresh = new AdTypeModel();
            fresh.Name.Value = "Banner";
            var stored = new AdTypeModel();
            stored.Id.Value = 42;
            var removed = new AdTypeModel();
            removed.Id.Value = 7;
            list.AddValueItem(new AdTypeModelValueNode(fresh));
            list.AddValueItem(new AdTypeModelValueNode(stored));
            var removedNode = new AdTypeModelValueNode(removed);
            list.AddValueItem(removedNode);
            list.RemoveValueItem(removedNode);

            var cud = AdvertisingModelsAdapter.TransformToCUDList(list);

            // Traced: NewEntities holds Banner, ExistingEntities holds id 42, and DeletedEntities
            // holds the bare id 7.
            Assert.That(cud.NewEntities.Items.Select(e => e.Name), Is.EqualTo(new[] { "Banner" }));
            Assert.That(cud.ExistingEntities.Items.Select(e => e.Id), Is.EqualTo(new[] { 42L }));
            Assert.That(cud.DeletedEntities.Items, Is.EqualTo(new[] { 7L }));
        }
    }
}
