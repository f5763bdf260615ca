// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Community.Contracts.Rides.RideGetByIdResponseMessage.
namespace AlneDex.Services.Community.Contracts.Rides
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the ride read by id: the ride found.</summary>
    [MessageContract]
    public class RideGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public RideDataContract QueryResult { get; set; }
    }
}
