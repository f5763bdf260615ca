// Stand-in for the product's own contracts (no part ships them): the request for the contract notice of a procedure request.
namespace AlneDex.Services.Marketplace.Contracts.References
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetContractNoticeRefByRequestUniqueIdentifierRequestMessage : RequestMessageDataContract
    {
        protected GetContractNoticeRefByRequestUniqueIdentifierRequestMessage()
        {
        }

        public GetContractNoticeRefByRequestUniqueIdentifierRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string RequestUniqueIdentifier { get; set; }
    }
}
