// Stand-in for the product's own code: the generated base of the response message of the Community common service's LocationGetByUniqueIdentifier (a location by its unique identifier), which no part ships.
namespace AlneDex.Services.Community.Contracts.Common.Generated
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class LocationGetByUniqueIdentifierResponseMessageGenerated : ResponseMessageDataContract
    {
        public LocationGetByUniqueIdentifierResponseMessageGenerated()
        {
        }

        [MessageBodyMember]
        public LocationDataContract QueryResult { get; set; }
    }
}
