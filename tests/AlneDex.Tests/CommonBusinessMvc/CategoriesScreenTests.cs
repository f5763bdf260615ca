/*
 * Drives the Categories screens over HTTP and checks the HTML they return. The fixture starts the
 * service host and writes a categorization system file. WriteCategorization stores a
 * categorization through the service client, and the edit screen loads it. A dialog is tied to its
 * opener by the __ModelKey that ModelKeyOf reads from the previous response. Each request
 * therefore depends on the page fetched before it, and the steps must run in the order shown.
 */
namespace AlneDex.Tests.CommonBusinessMvc
{
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Text.RegularExpressions;
    using AlneDex.CommonBusiness.Services.Contracts.Categories;
    using Fenlalio.CommonLibrary.SOA;
    using NUnit.Framework;

    // Part 027's Categories screens in the web application, reading what part 007's Categories service holds
    // (written here through part 028's client). The categorization system they follow is a configuration file
    // of the web application's App_Data/CategorizationSystems (Web.config), written by the fixture.
    [TestFixture]
    public class CategoriesScreenTests
    {
        /// <summary>
        /// Sent with every service request.
        /// </summary>
        private static readonly RequestMessageInfo Info = new RequestMessageInfo { UserCode = "user1", CompanyCode = "company1", LanguageCode = "en" };

        /// <summary>
        /// Held from setup to teardown so the written file can be deleted.
        /// </summary>
        private string configFile;

        [OneTimeSetUp]
        public void StartServiceHostAndWriteTheSystem()
        {
            // The services must be running before any test writes through the client or loads a
            // screen.
            ServiceHosting.EnsureStarted();
            string folder = Path.Combine(WebApplication.Root, "009_AlneDexWebPTExternalIntegration", "App_Data", "CategorizationSystems");
            Directory.CreateDirectory(folder);
            configFile = Path.Combine(folder, "tests-office.xml");
            // TESTOFFICE has a required single main item of type CPV and an optional lot. The lot
            // is a complex item holding a required place, which holds a required simple site of
            // type NUTS. Occurs0 and Occurs1 bound how often an item may appear.
            File.WriteAllText(configFile,
                "<CategorizationSystemConfig xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"><UniqueName>TESTOFFICE</UniqueName>"
                + "<Label><TranslatorKey>Office.Categorization</TranslatorKey><Default>Office categorization</Default></Label><Items>"
                + "<CategorizationItem xsi:type=\"CategorizationSimpleItem\"><UniqueIdentifier>main</UniqueIdentifier>"
                + "<Label><TranslatorKey>Office.Main</TranslatorKey><Default>Main category</Default></Label>"
                + "<MinOccurs>Occurs1</MinOccurs><MaxOccurs>Occurs1</MaxOccurs><CategoryTypeRefDataCode>CPV</CategoryTypeRefDataCode>"
                + "</CategorizationItem>"
                + "<CategorizationItem xsi:type=\"CategorizationComplexItem\"><UniqueIdentifier>lot</UniqueIdentifier>"
                + "<Label><TranslatorKey>Office.Lot</TranslatorKey><Default>Lot</Default></Label><MinOccurs>Occurs0</MinOccurs><MaxOccurs>Occurs1</MaxOccurs><Items>"
                + "<CategorizationItem xsi:type=\"CategorizationComplexItem\"><UniqueIdentifier>place</UniqueIdentifier>"
                + "<Label><TranslatorKey>Office.Place</TranslatorKey><Default>Place of delivery</Default></Label><MinOccurs>Occurs1</MinOccurs><MaxOccurs>Occurs1</MaxOccurs><Items>"
                + "<CategorizationItem xsi:type=\"CategorizationSimpleItem\"><UniqueIdentifier>site</UniqueIdentifier>"
                + "<Label><TranslatorKey>Office.Site</TranslatorKey><Default>Delivery site</Default></Label>"
                + "<MinOccurs>Occurs1</MinOccurs><MaxOccurs>Occurs1</MaxOccurs><CategoryTypeRefDataCode>NUTS</CategoryTypeRefDataCode>"
                + "</CategorizationItem></Items></CategorizationItem></Items></CategorizationItem></Items></CategorizationSystemConfig>");
        }

        [OneTimeTearDown]
        public void RemoveTheSystem()
        {
            // Only the file is removed; the categorizations the tests stored are not deleted here.
            File.Delete(configFile);
        }

        // A categorization of the system with its main category, written through the service; its id and its item's id.
        private static long[] WriteCategorization()
        {
            using (var client = new CategoriesServiceClient())
            {
                // Identifier main matches the system's main item, and IsMain marks it as the main
                // category.
                var item = new CategorizationItemCreateDataContract { Identifier = "main", CategoryTypeRefDataCode = "CPV", CategoryRefDataCode = "30192000", CategoryRefDataDescription = "Office supplies", ItemLabel = "30192000 - Office supplies", Type = CategorizationItemTypeDataContract.Simple, IsMain = true };
                var create = new CUDCategorizationRequestMessage(Info) { EntitiesToCreate = new CustomListDataContract<CategorizationCreateDataContract>() };
                // MetaModelUniqueName ties the categorization to the system written in setup.
                create.EntitiesToCreate.Add(new CategorizationCreateDataContract { MetaModelUniqueName = "TESTOFFICE", Items = new CategorizationItemCUDListDataContract { NewEntities = new CustomListDataContract<CategorizationItemCreateDataContract>(new[] { item }) } });
                // Single throws unless exactly one entity was created.
                long id = client.CUDCategorization(create).CreatedEntities.Single().Id;
                // The item's id is taken from the categorization read back by its id. Single again
                // requires exactly one item.
                long itemId = client.CategorizationGetById(new CategorizationGetByIdRequestMessage(Info) { Id = id }).QueryResult.Items.ExistingEntities.Single().Id;
                // Callers read index 0 as the categorization and index 1 as its item.
                return new[] { id, itemId };
            }
        }

        private static string ModelKeyOf(string page)
        {
            // Takes the hex value of the hidden __ModelKey input. With no match the group is
            // empty, and the next request carries no usable key.
            return Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
        }

        [Test]
        public void TheEditScreenShowsTheCategoryTheServiceHolds()
        {
            long id = WriteCategorization()[0];

            HttpStatusCode status;
            // The edit screen is opened by a POST carrying catId.
            string body = WebApplication.Post("Categories/CategorizationEdit/Update", "catId=" + id, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<legend>", body);
            StringAssert.Contains("Office categorization", body);
            // The lookup's hidden field is named from the item identifier and its index (main_0)
            // and holds the category code. The label sits in a separate visible value.
            StringAssert.Contains("name=\"main_0_Lookup_LookupHiddenText\" value=\"30192000\"", body);
            StringAssert.Contains("value=\"30192000 - Office supplies\"", body);
        }

        [Test]
        public void TheItemDialogRefusesAMainCategoryLeftEmpty()
        {
            long[] ids = WriteCategorization();
            HttpStatusCode status;
            string edit = WebApplication.Post("Categories/CategorizationEdit/Update", "catId=" + ids[0], out status);
            // Opens the dialog for the main item with the edit page's key, the parent item's id
            // and selectedIndex 0. The dialog answers with a key of its own.
            string dialog = WebApplication.Get("Categories/AddCategorizationItemSupport/Create?__ModelKey=" + ModelKeyOf(edit) + "&parentItemId=" + ids[1] + "&selectedIndex=0&configIdentifier=main", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), dialog);

            // Only the dialog's key is posted, with no category, so the required main item is
            // empty.
            string body = WebApplication.Post("Categories/AddCategorizationItemSupport/Confirm", "__ModelKey=" + ModelKeyOf(dialog), out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            // The refusal is a 200 page with a validation list. Because it has no window.close(),
            // the dialog stays open.
            StringAssert.Contains("<ul class=\"ValidationMessages\">", body);
            StringAssert.Contains("Main category</li>", body);
            StringAssert.DoesNotContain("window.close()", body);
        }

        // The item dialog of a complex item (a lot) whose child (its place of delivery) holds a simple field: the child's region
        // shows that field.
        [Test]
        public void TheItemDialogShowsTheSimpleFieldOfAComplexItemsChild()
        {
            long[] ids = WriteCategorization();
            HttpStatusCode status;
            string edit = WebApplication.Post("Categories/CategorizationEdit/Update", "catId=" + ids[0], out status);

            // This time configIdentifier is lot and no selectedIndex is sent.
            string dialog = WebApplication.Get("Categories/AddCategorizationItemSupport/Create?__ModelKey=" + ModelKeyOf(edit) + "&parentItemId=" + ids[1] + "&configIdentifier=lot", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), dialog);
            // The child region's id ends in index 0, and the site lookup uses the site_0 prefix,
            // like main_0.
            StringAssert.Contains("id=\"fdsComplexChildItemRegion_0\"", dialog);
            StringAssert.Contains("Delivery site", dialog);
            StringAssert.Contains("site_0_Lookup", dialog);
        }

        [Test]
        public void TheCategoryTreeScreenShowsItsSearch()
        {
            HttpStatusCode status;
            // Needs no stored data and no model key.
            string body = WebApplication.Get("Categories/CategoryTreeView/Index", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Search for categories", body);
            StringAssert.Contains("id=\"txtQuickSearchText_CategoryTreeView\"", body);
        }
    }
}
