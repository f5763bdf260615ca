// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Community.Contracts.Rides.RideRequestsGetByIdResponseMessage.
namespace AlneDex.Services.Community.Contracts.Rides
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the ride request read by id: the request found.</summary>
    [MessageContract]
    public class RideRequestsGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public RideRequestsDataContract QueryResult { get; set; }
    }
}
