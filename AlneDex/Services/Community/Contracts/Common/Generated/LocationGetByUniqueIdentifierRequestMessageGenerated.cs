// Stand-in for the product's own code: the generated base of the request message of the Community common service's LocationGetByUniqueIdentifier (a location by its unique identifier), which no part ships.
namespace AlneDex.Services.Community.Contracts.Common.Generated
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class LocationGetByUniqueIdentifierRequestMessageGenerated : RequestMessageDataContract
    {
        public LocationGetByUniqueIdentifierRequestMessageGenerated()
        {
        }

        public LocationGetByUniqueIdentifierRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string UniqueIdentifier { get; set; }
    }
}
