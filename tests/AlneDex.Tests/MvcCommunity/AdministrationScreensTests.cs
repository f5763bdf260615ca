namespace AlneDex.Tests.MvcCommunity
{
    using System.Linq;
    using System.Net;
    using AlneDex.Services.Community.Contracts.Administration;
    using Fenlalio.CommonLibrary.SOA;
    using NUnit.Framework;

    // Part 004's Administration area in the web application (its service is the service host's in-memory stand-in,
    // AdministrationService).
    [TestFixture]
    public class AdministrationScreensTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        // The scope display on a horizontal language shows its code and the portal and market its stored criteria limit it to.
        [Test]
        public void TheScopeDisplayShowsTheLanguageAndItsCriteria()
        {
            long id;
            using (var client = new AdministrationServiceClient())
            {
                var request = new CUDScopeCriteriaRequestMessage { EntitiesToCreate = new CustomListDataContract<ScopeCriteriaCreateDataContract>() };
                request.EntitiesToCreate.Add(new ScopeCriteriaCreateDataContract { HorizontalLanguageCode = "HLSCOPE", Code = "PORTAL7", Name = "Portal seven", ScopeCriteriaType = ScopeCriteriaTypeDataContract.PortalCriteria });
                request.EntitiesToCreate.Add(new ScopeCriteriaCreateDataContract { HorizontalLanguageCode = "HLSCOPE", Code = "MARKET3", Name = "Market three", ScopeCriteriaType = ScopeCriteriaTypeDataContract.MarketCriteria });
                client.CUDScopeCriteria(request);
                id = Enumerable.Range(1, 10).First(i => client.InitScopeDisplayModel(new InitScopeDisplayModelRequestMessage { HorizontalLanguageId = i }).HorizontalLanguageToDisplay.Code == "HLSCOPE");
            }

            HttpStatusCode status;
            string page = WebApplication.Get("Administration/ScopeDisplay/Index?id=" + id, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("value=\"HLSCOPE\"", page);
            StringAssert.Contains("value=\"PORTAL7\"", page);
            StringAssert.Contains("value=\"MARKET3\"", page);
        }
    }
}
