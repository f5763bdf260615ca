// Stand-in for the product's own contracts (no part ships them): the request for the contract notice of a procedure request, which the buyer work area polls while the notice is being created (part 024).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetContractNoticeByRequestUniqueIdentifierRequestMessage : RequestMessageDataContract
    {
        public GetContractNoticeByRequestUniqueIdentifierRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public GetContractNoticeByRequestUniqueIdentifierRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        // What is asked for.
        [MessageBodyMember]
        public GetContractNoticeByRequestUniqueIdentifierQueryParametersDataContract QueryParameters { get; set; }
    }
}
