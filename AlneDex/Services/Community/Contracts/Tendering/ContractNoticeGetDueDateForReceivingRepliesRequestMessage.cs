// Stand-in for the product's own contracts (no part ships them): the request of the operation ContractNoticeGetDueDateForReceivingReplies (part 024's opportunity dossier management).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class ContractNoticeGetDueDateForReceivingRepliesRequestMessage : RequestMessageDataContract
    {
        public ContractNoticeGetDueDateForReceivingRepliesRequestMessage()
        {
        }

        public ContractNoticeGetDueDateForReceivingRepliesRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public ContractNoticeGetDueDateForReceivingRepliesQueryParametersDataContract QueryParameters { get; set; }
    }
}
