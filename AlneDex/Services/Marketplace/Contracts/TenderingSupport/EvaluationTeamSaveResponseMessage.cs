// Stand-in for the product's own code: the response of the operation that stores an evaluation team.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class EvaluationTeamSaveResponseMessage : ResponseMessageDataContract
    {
        // The id of the stored team.
        [MessageBodyMember]
        public long? Id { get; set; }
    }
}
