// Stand-in for the product's own contracts (no part ships them): the request for the contract notice of a procedure request, whose version the buyer work area compares with the request's before it finishes the request (part 024).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetContractByRequestUniqueIdentifierRequestMessage : RequestMessageDataContract
    {
        public GetContractByRequestUniqueIdentifierRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public GetContractByRequestUniqueIdentifierRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        // The procedure request whose contract notice is asked for.
        [MessageBodyMember]
        public string RequestUniqueIdentifier { get; set; }
    }
}
