// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Community.Contracts.Rides.PublicOperationRidesSearchRequestMessage.
namespace AlneDex.Services.Community.Contracts.Rides
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the public operation rides search operation.</summary>
    [MessageContract]
    public class PublicOperationRidesSearchRequestMessage : RequestMessageDataContract
    {
        public PublicOperationRidesSearchRequestMessage()
        {
        }

        public PublicOperationRidesSearchRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public PublicOperationRidesSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
