// Stand-in for the product's own contracts (no part ships them): the request for the sales contracts of a procedure request (part 024's contract notice view's contracts grid).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetSalesContractsByRequestUniqueIdentifierForContractNoticeRequestMessage : RequestMessageDataContract
    {
        public GetSalesContractsByRequestUniqueIdentifierForContractNoticeRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public GetSalesContractsByRequestUniqueIdentifierForContractNoticeRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public GetSalesContractsByRequestUniqueIdentifierForContractNoticeQueryParametersDataContract QueryParameters { get; set; }
    }
}
