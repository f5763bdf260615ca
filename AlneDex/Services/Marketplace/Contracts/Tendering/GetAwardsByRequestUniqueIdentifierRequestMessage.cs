// Stand-in for the product's own contracts (no part ships them): the request for the awards of a procedure request (part 024's award edit).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetAwardsByRequestUniqueIdentifierRequestMessage : RequestMessageDataContract
    {
        public GetAwardsByRequestUniqueIdentifierRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public GetAwardsByRequestUniqueIdentifierRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public GetAwardsByRequestUniqueIdentifierQueryParametersDataContract QueryParameters { get; set; }
    }
}
