/*
 * NUnit fixture that calls the test service's IntegrationTest operation once, before any test
 * runs. Each test then checks one entry of the returned collection by its position: the expected
 * service name, a true Result and no error text. The tests therefore rely on the service returning
 * entries in a fixed order.
 */
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.EvaluationManagement.Services.Host.Tests
{
    using AlneDex.EvaluationManagement.Services.Contracts.Tests;
    using NUnit.Framework;

    [TestFixture]
    public class TestServiceTests
    {
        /// <summary>
        /// Shared by every test and filled only once, in Init.
        /// </summary>
        private IntegrationTestResultDataContractCollection col;

        [OneTimeSetUp]
        public void Init()
        {
            col = new IntegrationTestResultDataContractCollection();
            // The using block disposes the client as soon as the single call returns.
            using (TestsServiceClient client = new TestsServiceClient())
            {
                col = client.IntegrationTest();
            }
        }

        [Test]
        public void MarketplaceITenderingService()
        {
            Assert.AreEqual("Marketplace.ITenderingService", col[0].ServiceName);
            // Throwing with the service's Error text puts that message in the failure report.
            if (!col[0].Result)
            {
                throw new AssertionException($"Error Message:\n{col[0].Error}");
            }
            // Reached only when Result is true, and it still requires Error to be null.
            Assert.AreEqual(null, col[0].Error);
        }

        [Test]
        public void MarketplaceICrmService()
        {
            Assert.AreEqual("Marketplace.ICrmService", col[1].ServiceName);
            if (!col[1].Result)
            {
                throw new AssertionException($"Error Message:\n{col[1].Error}");
            }
            Assert.AreEqual(null, col[1].Error);
        }

        [Test]
        public void MarketplaceITenderingSupportService()
        {
            Assert.AreEqual("Marketplace.ITenderingSupportService", col[2].ServiceName);
            if (!col[2].Result)
            {
                throw new AssertionException($"Error Message:\n{col[2].Error}");
            }
            Assert.AreEqual(null, col[2].Error);
        }
    }
}
