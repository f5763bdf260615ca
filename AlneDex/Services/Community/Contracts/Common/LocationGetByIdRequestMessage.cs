// Stand-in for the product's own code: the request message LocationGetByIdRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class LocationGetByIdRequestMessage : RequestMessageDataContract
    {
        public LocationGetByIdRequestMessage()
        {
        }

        public LocationGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
