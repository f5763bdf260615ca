// Stand-in for the product's own contracts (no part ships them): the request for a contract notice's public messages, a page of them (part 024's contract notice view's messages grid).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetContractNoticeMessagesRequestMessage : RequestMessageDataContract
    {
        public GetContractNoticeMessagesRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public GetContractNoticeMessagesRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public GetContractNoticeMessagesQueryParametersDataContract QueryParameters { get; set; }
    }
}
