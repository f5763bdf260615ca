// Stand-in for the product's own code: the request of the operation that searches evaluation systems.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class EvaluationSystemSearchRequestMessage : RequestMessageDataContract
    {
    }
}
