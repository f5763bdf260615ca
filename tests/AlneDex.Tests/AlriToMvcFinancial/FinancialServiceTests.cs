namespace AlneDex.Tests.AlriToMvcFinancial
{
    using System;
    using AlneDex.AlriTo.Services.Contracts.Financial;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using NUnit.Framework;

    // Part 022's service contract (AlneDex/AlriTo/Services/Contracts/Financial): the calls the screens make cross WCF to stubs/ServiceHost,
    // whose plain stand-in answers for the financial backend that is not in the first commit.
    [TestFixture]
    public class FinancialServiceTests
    {
        private static readonly RequestMessageInfo Info = new RequestMessageInfo { UserCode = "user1", CompanyCode = "company1", LanguageCode = "en" };

        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        [Test]
        public void ASearchWithCriteriaReachesTheServiceHostAndFindsNoContractThere()
        {
            using (var client = new FinancialServiceClient())
            {
                var request = new SalesContractIntegrationSearchRequestMessage(Info)
                {
                    QueryParameters = new SalesContractIntegrationSearchQueryParametersDataContract
                    {
                        Reference = "%SC-2026%",
                        CreatedFrom = new DateTime(2026, 1, 1),
                        OrderParam = SalesContractIntegrationSearchOrderParamDataContract.ReferenceDesc,
                        CompanyCode = "company1",
                        StartIdx = 1,
                        EndIdx = 20,
                    },
                };

                SalesContractIntegrationSearchResponseMessage response = client.SalesContractIntegrationSearch(request);

                Assert.That(response, Is.Not.Null);
                Assert.That(response.QueryResult == null || response.QueryResult.Count == 0);
            }
        }

        [Test]
        public void TwoSelectedContractsSentToTheERPAreNotReportedIntegratedByTheStandIn()
        {
            using (var client = new FinancialServiceClient())
            {
                var request = new SalesContractERPIntegrationRequestMessage(Info) { SalesContractIds = new EntityIdListDataRecord(new long[] { 11, 12 }) };

                Assert.That(client.SalesContractERPIntegration(request).IntegrationSuccess, Is.False);
            }
        }
    }
}
