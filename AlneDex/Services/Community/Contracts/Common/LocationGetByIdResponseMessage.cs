// Stand-in for the product's own code: the response message LocationGetByIdResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class LocationGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public LocationDataContract QueryResult { get; set; }
    }
}
