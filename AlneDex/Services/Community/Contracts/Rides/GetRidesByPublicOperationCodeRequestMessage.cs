// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Community.Contracts.Rides.GetRidesByPublicOperationCodeRequestMessage.
namespace AlneDex.Services.Community.Contracts.Rides
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the rides of a public operation operation.</summary>
    [MessageContract]
    public class GetRidesByPublicOperationCodeRequestMessage : RequestMessageDataContract
    {
        public GetRidesByPublicOperationCodeRequestMessage()
        {
        }

        public GetRidesByPublicOperationCodeRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public GetRidesByPublicOperationCodeQueryParametersDataContract QueryParameters { get; set; }
    }
}
