/*
 * Tests of the global search: one request to the screen over HTTP, where the search answers no
 * object, and direct calls to GlobalSearchController that turn a found item into a result link.
 * Found builds the result node from an id and a class name. The controller then gives a user an
 * href and a user access a popup trigger instead.
 */
namespace AlneDex.Tests.MvcCommunity
{
    using System.Linq;
    using System.Net;
    using AlneDex.Mvc.Community.Globalsearch.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using NUnit.Framework;

    // Part 004's global search screen in the web application (the Community Globalsearch service's init and the framework's search,
    // both the service host's stand-in, which answers no object), and the links of the objects it finds.
    [TestFixture]
    public class GlobalsearchScreensTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        [Test]
        public void TheSearchOpensWithTheWordsTypedAndNoObjectFound()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Globalsearch/GlobalSearch/Index?words=tender", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Does.Contain("name=\"words\"").And.Contain("value=\"tender\""));
            // lnkDetail1P3_ prefixes the result links, so its absence means no object was listed,
            // while the divResults container is still rendered.
            Assert.That(body, Does.Contain("id=\"divResults\"").And.Not.Contain("lnkDetail1P3_"));
        }

        [Test]
        public void AFoundUserLinksToItsDisplayAndAFoundUserAccessOpensItsDetailInAPopup()
        {
            var controller = new GlobalSearchController();

            // The controller is created and called directly, with no request. The last argument is
            // the row index.
            MVCViewLink user = controller.InitializeDetail1P3GenElement(new MVCViewDiv(), Found(5, "AlneDex.Entities.Community.Users.User"), 0);
            MVCViewLink access = controller.InitializeDetail1P3GenElement(new MVCViewDiv(), Found(7, "AlneDex.Entities.Community.Users.UserAccess"), 1);

            // A user becomes a plain link to its display screen, with its id in the query and no
            // click trigger. A user access has no href and only one popup trigger, aimed at
            // UserAccessDetail and carrying a single id argument.
            Assert.That(user.Href.Value, Is.EqualTo("/Users/UserDisplay/Index?id=5"));
            Assert.That(user.OnClick, Is.Empty);
            Assert.That(access.Href, Is.Null);
            var popup = access.OnClick.OfType<MVCViewElementOpenPopupViewTrigger>().Single();
            Assert.That(popup.AreaName + "/" + popup.ControllerName + "/" + popup.ActionName, Is.EqualTo("Users/UserAccessDetail/Index"));
            Assert.That(popup.Arguments.Single().Name, Is.EqualTo("id"));
        }

        /// <summary>
        /// Sets only the id and the class name on the item, which are the two values these link
        /// tests need.
        /// </summary>
        private static GlobalSearchResultItemModelValueNode Found(long id, string className)
        {
            var item = new GlobalSearchResultItemModel();
            item.NieId.Value = id;
            item.NieClassName.Value = className;
            return new GlobalSearchResultItemModelValueNode(item);
        }
    }
}
