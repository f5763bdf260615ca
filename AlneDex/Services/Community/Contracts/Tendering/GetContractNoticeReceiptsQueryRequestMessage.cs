// Stand-in for the product's own contracts (no part ships them): the request for a contract notice's receipts, a page of them (part 024's contract notice view's receipts grid).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetContractNoticeReceiptsQueryRequestMessage : RequestMessageDataContract
    {
        public GetContractNoticeReceiptsQueryRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public GetContractNoticeReceiptsQueryRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public GetContractNoticeReceiptsQueryQueryParametersDataContract QueryParameters { get; set; }
    }
}
