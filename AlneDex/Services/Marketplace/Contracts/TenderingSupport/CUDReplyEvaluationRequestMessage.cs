// Stand-in for the product's own code: the request of the operation that creates, updates and deletes reply evaluations.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDReplyEvaluationRequestMessage : RequestMessageDataContract
    {
        public CUDReplyEvaluationRequestMessage()
        {
        }

        public CUDReplyEvaluationRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<ReplyEvaluationUpdateDataContract> EntitiesToUpdate { get; set; }
    }
}
