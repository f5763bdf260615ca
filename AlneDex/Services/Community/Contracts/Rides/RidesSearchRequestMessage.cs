// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Community.Contracts.Rides.RidesSearchRequestMessage.
namespace AlneDex.Services.Community.Contracts.Rides
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the rides search operation.</summary>
    [MessageContract]
    public class RidesSearchRequestMessage : RequestMessageDataContract
    {
        public RidesSearchRequestMessage()
        {
        }

        public RidesSearchRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public RidesSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
