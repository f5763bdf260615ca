/*
 * Tests that drive the Categories screens of the web application over HTTP and read the HTML they
 * answer. Where a screen needs data, a group is first saved straight through the Categories
 * service client, and its id is taken from a search by name. Screens that keep a server-side model
 * embed its key in the page. ModelKeyOf reads that key, and later requests in the same test carry
 * it back as __ModelKey. Each such test therefore loads the screen's page before posting to its
 * actions.
 */
namespace AlneDex.Tests.MvcCommunity
{
    using System.Linq;
    using System.Net;
    using System.Text.RegularExpressions;
    using AlneDex.CommonBusiness.Services.Contracts.Categories;
    using AlneDex.Services.Community.Contracts.Categories;
    using Fenlalio.CommonLibrary.SOA;
    using NUnit.Framework;
    using CategoriesServiceClient = AlneDex.Services.Community.Contracts.Categories.CategoriesServiceClient;

    // Part 004's Categories screens in the web application; the Community Categories service behind them is the service host's
    // stand-in (its groups in memory). The categorization system that groups follow (the host's setting) is a configuration file
    // the web application ships in App_Data/CategorizationSystems.
    [TestFixture]
    public class CategoriesScreensTests
    {
        /// <summary>
        /// Runs once before any test in the fixture, because every test reaches the web application
        /// and, through it, the service host.
        /// </summary>
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        private static string ModelKeyOf(string page)
        {
            // Captures only lowercase hexadecimal digits after the hidden __ModelKey field's value
            // attribute.
            return Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
        }

        // A group stored through the service, with its main category; its id.
        private static long StoreGroup(string name)
        {
            using (var client = new CategoriesServiceClient())
            {
                // The group's single item, marked as its main category; a group without one is
                // refused by the edit screen, as a later test shows.
                var main = new CategorizationItemUpdateDataContract { Identifier = "main", CategoryTypeRefDataCode = "CPV", CategoryRefDataCode = "30192000", CategoryRefDataDescription = "Office supplies", ItemLabel = "30192000 - Office supplies", Type = CategorizationItemTypeDataContract.Simple, IsMain = true };
                // The item is sent among the existing entities of the categorization list, under
                // the groups' meta-model name.
                var category = new CategorizationDataContract { MetaModelUniqueName = "CATEGORIESGROUPS", Items = new CategorizationItemCUDListDataContract { ExistingEntities = new CustomListDataContract<CategorizationItemUpdateDataContract>(new[] { main }) } };
                client.SaveCategoriesGroup(new SaveCategoriesGroupRequestMessage { CategoriesGroupName = name, CategoriesGroupVirtualCategory = category });
                // The id is read back through a search by the same name, since this code takes
                // nothing from the save's answer.
                var found = client.CategoriesGroupsSearch(new CategoriesGroupsSearchRequestMessage { QueryParameters = new CategoriesGroupsSearchQueryParametersDataContract { Name = name } });
                // Single throws unless exactly one group carries the name, so each name must be
                // unique among the stored groups.
                return found.QueryResult.Items.Single().Id;
            }
        }

        // The groups bulk action in its Deactivate perspective lists the active groups searched; the selected group is deactivated,
        // so the Activate perspective lists it then and the Deactivate one no more.
        [Test]
        public void TheGroupsBulkActionDeactivatesTheSelectedGroup()
        {
            long id = StoreGroup("Paper goods");

            HttpStatusCode status;
            string page = WebApplication.Get("Categories/CategoriesGroupsManagementBulkAction/Deactivate?perspective=Deactivate", out status);
            // Kept as a ready query fragment, so the same model is reused by the searches and by
            // the posted form.
            string key = "__ModelKey=" + ModelKeyOf(page);
            // The lowercase word still finds "Paper goods", so the quick search matches regardless
            // of case.
            string found = WebApplication.Get("Categories/CategoriesGroupsManagementBulkAction/QuickSearchAjax?perspective=Deactivate&allWords2Search=paper&" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), found);
            StringAssert.Contains("Paper goods", found);

            // The selection field of the results grid carries the id of the group to deactivate.
            string done = WebApplication.Post("Categories/CategoriesGroupsManagementBulkAction/DeactivateCategoriesGroups?perspective=Deactivate", key + "&tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=" + id, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), done);
            StringAssert.Contains("CategoriesGroup: the operation was successful.", done);

            // The same model, searched again after the deactivation, no longer lists the group
            // among the active ones.
            string active = WebApplication.Get("Categories/CategoriesGroupsManagementBulkAction/QuickSearchAjax?perspective=Deactivate&allWords2Search=paper&" + key, out status);
            StringAssert.DoesNotContain("Paper goods", active);
            // The Activate perspective is loaded as its own page, so its search uses that page's
            // model key.
            string activate = WebApplication.Get("Categories/CategoriesGroupsManagementBulkAction/Activate?perspective=Activate", out status);
            string inactive = WebApplication.Get("Categories/CategoriesGroupsManagementBulkAction/QuickSearchAjax?perspective=Activate&allWords2Search=paper&__ModelKey=" + ModelKeyOf(activate), out status);
            StringAssert.Contains("Paper goods", inactive);
        }

        // The groups bulk action's advanced search answers the groups found and its fields, with the advanced search open.
        [Test]
        public void TheGroupsBulkActionsAdvancedSearchAnswersItsFieldsWithTheAdvancedSearchOpen()
        {
            // A random suffix keeps the name unique, so StoreGroup's single match holds and the
            // search finds only this group.
            string word = "Folders" + System.Guid.NewGuid().ToString("N").Substring(0, 8);
            StoreGroup(word);

            HttpStatusCode status;
            string page = WebApplication.Get("Categories/CategoriesGroupsManagementBulkAction/Deactivate?perspective=Deactivate", out status);
            // displayAdvancedParams=true asks for the answer with the advanced search block open,
            // which the assertions check for.
            string found = WebApplication.Get("Categories/CategoriesGroupsManagementBulkAction/AdvancedSearchAjax?__ModelKey=" + ModelKeyOf(page) + "&perspective=Deactivate&currentInitAction=Deactivate&name=" + word + "&displayAdvancedParams=true", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), found);
            StringAssert.Contains(word, found);
            StringAssert.Contains("<div id=\"trAdvancedSearchParams\">", found);
        }

        [Test]
        public void TheGroupsManagementScreenSearchesTheWordsTyped()
        {
            HttpStatusCode status;
            // Called without a model key; the answer is the whole search form with the typed words
            // echoed back.
            string body = WebApplication.Get("Categories/CategoriesGroupsManagement/QuickSearchAjax?perspective=Default&allWords2Search=office", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Search for Categories Group", body);
            StringAssert.Contains("value=\"office\" id=\"txtAllWords2Search\"", body);
            // The quotes around the word come back HTML-encoded as &#39;.
            StringAssert.Contains("SEARCH RESULTS FOR &#39;office&#39;", body);
        }

        [Test]
        public void TheGroupsManagementScreenOpensTheFolderChosen()
        {
            HttpStatusCode status;
            // The folder named Active shows its heading in capitals.
            string body = WebApplication.Get("Categories/CategoriesGroupsManagement/Folder?folderName=Active&folderCode=Folder", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("ACTIVE CATEGORIES GROUPS", body);
        }

        [Test]
        public void TheGroupEditOpensOnCreateWithTheGroupsCategorization()
        {
            HttpStatusCode status;
            // Create opens an empty form whose categorization part follows the groups'
            // categorization system, with a main-category lookup.
            string body = WebApplication.Get("Categories/CategoriesGroupEdit/Create", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<input type=\"text\" name=\"txtCategoryName_Field\"", body);
            StringAssert.Contains("<fieldset id=\"fdsRenderElement\" title=\"Groups categorization\">", body);
            StringAssert.Contains("<label for=\"main_0_Lookup_LookupText\" id=\"main_0_LabelText\">Main category</label>", body);
        }

        [Test]
        public void TheGroupEditRefusesAGroupWithoutCategory()
        {
            HttpStatusCode status;
            string form = WebApplication.Get("Categories/CategoriesGroupEdit/Create", out status);
            // Only a name is posted, with no category chosen.
            string body = WebApplication.Post("Categories/CategoriesGroupEdit/CreateAndBack", "__ModelKey=" + ModelKeyOf(form) + "&txtCategoryName_Field=Stationery", out status);

            // The refusal comes back with status 200, as page content showing the message.
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("The group should have at least one category.", body);
        }

        // A stored group opens on Edit with its name; a new name saved goes back to the management screen, whose search finds it.
        [Test]
        public void TheGroupEditSavesTheNewNameOfAStoredGroup()
        {
            long id = StoreGroup("Office furniture");

            HttpStatusCode status;
            string form = WebApplication.Get("Categories/CategoriesGroupEdit/Edit?id=" + id, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), form);
            StringAssert.Contains("value=\"Office furniture\"", form);

            // Office+chairs is the form-encoded "Office chairs".
            string body = WebApplication.Post("Categories/CategoriesGroupEdit/CreateAndBack", "__ModelKey=" + ModelKeyOf(form) + "&txtCategoryName_Field=Office+chairs", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            // The answer points back to the management screen's Index rather than staying on the
            // edit form.
            StringAssert.Contains("/Categories/CategoriesGroupsManagement/Index", body);

            // A fresh search for a word of the new name finds the renamed group.
            string found = WebApplication.Get("Categories/CategoriesGroupsManagement/QuickSearchAjax?perspective=Default&allWords2Search=chairs", out status);
            StringAssert.Contains("Office chairs", found);
        }
    }
}
