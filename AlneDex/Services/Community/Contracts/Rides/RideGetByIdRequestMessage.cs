// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Community.Contracts.Rides.RideGetByIdRequestMessage.
namespace AlneDex.Services.Community.Contracts.Rides
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the ride read by id.</summary>
    [MessageContract]
    public class RideGetByIdRequestMessage : RequestMessageDataContract
    {
        public RideGetByIdRequestMessage()
        {
        }

        public RideGetByIdRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
