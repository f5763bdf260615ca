// Stand-in for the product's own code: the response of the operation that creates, updates and deletes reply evaluations: the ones it updated.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDReplyEvaluationResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<ReplyEvaluationDataContract> UpdatedEntities { get; set; }
    }
}
