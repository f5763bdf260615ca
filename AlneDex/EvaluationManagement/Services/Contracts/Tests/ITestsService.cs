// Stand-in for the product's own code: the Tests service contract that TestsServiceClient declares.
namespace AlneDex.EvaluationManagement.Services.Contracts.Tests
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Tests service of the evaluation services: the checks that every service answers
    /// (<see cref="IService"/>): Ping, and IntegrationTest, the check of the Marketplace services
    /// that the evaluation services call.
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/evaluationmanagement/Tests")]
    public interface ITestsService : IService
    {
    }
}
