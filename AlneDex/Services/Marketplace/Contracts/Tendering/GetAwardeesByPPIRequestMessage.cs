// Stand-in for the product's own code: the request message GetAwardeesByPPIRequestMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetAwardeesByPPIRequestMessage : RequestMessageDataContract
    {
        public GetAwardeesByPPIRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public GetAwardeesByPPIRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public GetAwardeesByPPIQueryParametersDataContract QueryParameters { get; set; }
    }
}
