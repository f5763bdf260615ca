// Stand-in for the product's own code: the response of the operation that searches evaluation teams.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class EvaluationTeamSearchResponseMessage : ResponseMessageDataContract
    {
    }
}
