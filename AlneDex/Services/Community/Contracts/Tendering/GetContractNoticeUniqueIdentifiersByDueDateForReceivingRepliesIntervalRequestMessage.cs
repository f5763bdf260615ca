// Stand-in for the product's own code: the request message GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalRequestMessage of the
// Community Tendering service (the contract notices whose due date for receiving replies falls in an interval; either bound may
// be missing), which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalRequestMessage : RequestMessageDataContract
    {
        public GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalRequestMessage()
        {
        }

        public GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public DateTime? ReplySubmissionDeadlineFrom { get; set; }

        [MessageBodyMember]
        public DateTime? ReplySubmissionDeadlineTo { get; set; }
    }
}
