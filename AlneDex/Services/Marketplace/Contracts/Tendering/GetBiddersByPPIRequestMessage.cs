// Stand-in for the product's own code: the request message GetBiddersByPPIRequestMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetBiddersByPPIRequestMessage : RequestMessageDataContract
    {
        public GetBiddersByPPIRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public GetBiddersByPPIRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public GetBiddersByPPIQueryParametersDataContract QueryParameters { get; set; }
    }
}
