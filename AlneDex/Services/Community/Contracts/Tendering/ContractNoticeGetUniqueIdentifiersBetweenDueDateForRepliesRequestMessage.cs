// Stand-in for the product's own contracts (no part ships them): the request of the operation ContractNoticeGetUniqueIdentifiersBetweenDueDateForReplies (part 024's opportunity dossier management).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class ContractNoticeGetUniqueIdentifiersBetweenDueDateForRepliesRequestMessage : RequestMessageDataContract
    {
        public ContractNoticeGetUniqueIdentifiersBetweenDueDateForRepliesRequestMessage()
        {
        }

        public ContractNoticeGetUniqueIdentifiersBetweenDueDateForRepliesRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public ContractNoticeGetUniqueIdentifiersBetweenDueDateForRepliesQueryParametersDataContract QueryParameters { get; set; }
    }
}
