// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Community.Contracts.Rides.RideRequestsGetByIdRequestMessage.
namespace AlneDex.Services.Community.Contracts.Rides
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the ride request read by id.</summary>
    [MessageContract]
    public class RideRequestsGetByIdRequestMessage : RequestMessageDataContract
    {
        public RideRequestsGetByIdRequestMessage()
        {
        }

        public RideRequestsGetByIdRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
