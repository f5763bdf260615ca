namespace AlneDex.Tests.MvcCommunity
{
    using System.Net;
    using AlneDex.Services.Community.Contracts.Operations;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;
    using NUnit.Framework;

    // Part 004's Operations area in the web application (its service is the service host's in-memory stand-in, OperationsService).
    [TestFixture]
    public class OperationsScreensTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        // The test page pings the Community Operations service (the service host's stand-in answers it).
        [Test]
        public void ThePingReachesTheService()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Operations/Test/Ping?goToBE=true", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Is.Empty);
        }

        // The operation type display on a stored operation type shows its code, name and description read-only; an id the service
        // does not hold is refused.
        [Test]
        public void TheOperationTypeDisplayShowsTheStoredOperationType()
        {
            long id;
            using (var client = new OperationsServiceClient())
            {
                var request = new CUDOperationTypeRequestMessage { EntitiesToCreate = new CustomListDataContract<OperationTypeCreateDataContract>() };
                request.EntitiesToCreate.Add(new OperationTypeCreateDataContract
                {
                    Code = "OPT-WORKS", DefaultLanguage = "en", ActivationState = BaseStateDataContract.Active,
                    Name = new MultiLanguageDataContractValueCollection<string> { new MultiLanguageDataContractValue<string> { Language = "en", Value = "Works supervision" } },
                    Description = new MultiLanguageDataContractValueCollection<string> { new MultiLanguageDataContractValue<string> { Language = "en", Value = "Supervision of public works" } },
                });
                id = client.CUDOperationType(request).CreatedEntities.Items[0].Id;
            }

            HttpStatusCode status;
            string page = WebApplication.Get("Operations/OperationTypeDisplay/Index?id=" + id, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("value=\"OPT-WORKS\"", page);
            StringAssert.Contains("Works supervision", page);
            StringAssert.Contains("Supervision of public works", page);

            WebApplication.Get("Operations/OperationTypeDisplay/Index?id=" + (id + 1000), out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.InternalServerError));
        }
    }
}
