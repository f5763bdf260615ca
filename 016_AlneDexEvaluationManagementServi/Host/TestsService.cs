// Stand-in for the product's own code: the Tests service of the evaluation services host, whose
// integration check part 008 tests (the host is not in the first commit).
namespace AlneDex.EvaluationManagement.Services.Host
{
    using System;
    using System.Text;
    using AlneDex.EvaluationManagement.Services.Contracts.Tests;
    using AlneDex.Services.Marketplace.Contracts.Crm;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Answers Ping, and IntegrationTest: pings, through its client, each Marketplace service that
    /// the evaluation services call, and reports for each whether it answered, in the order
    /// tendering, customer management, tendering support.
    /// </summary>
    public class TestsService : ITestsService
    {
        void IService.Ping(PingRequestMessage request)
        {
        }

        IntegrationTestResultDataContractCollection IService.IntegrationTest()
        {
            var results = new IntegrationTestResultDataContractCollection();
            // Each client is made inside its check: a missing endpoint in the configuration fails
            // that service's line only.
            results.Add(Check("Marketplace.ITenderingService", () => { using (var client = new TenderingServiceClient()) client.Ping(); }));
            results.Add(Check("Marketplace.ICrmService", () => { using (var client = new CrmServiceClient()) client.Ping(); }));
            results.Add(Check("Marketplace.ITenderingSupportService", () => { using (var client = new TenderingSupportServiceClient()) client.Ping(); }));
            return results;
        }

        private static IntegrationTestResultDataContract Check(string serviceName, Action ping)
        {
            var result = new IntegrationTestResultDataContract { ServiceName = serviceName };
            try
            {
                ping();
                result.Result = true;
            }
            catch (Exception e)
            {
                result.Result = false;
                result.Error = MessagesOf(e);
            }
            return result;
        }

        // The message of the exception and of each inner exception, one a line.
        private static string MessagesOf(Exception e)
        {
            var text = new StringBuilder();
            for (; e != null; e = e.InnerException)
                text.AppendLine(e.GetType().FullName + ": " + e.Message);
            return text.ToString();
        }
    }
}
