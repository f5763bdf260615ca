// Stand-in for the product's own code: the response message of the Community common service's LocationGetByUniqueIdentifier (a location by its unique identifier), which no part ships.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts.Common.Generated;

    [MessageContract]
    public class LocationGetByUniqueIdentifierResponseMessage : LocationGetByUniqueIdentifierResponseMessageGenerated
    {
        public LocationGetByUniqueIdentifierResponseMessage()
        {
        }
    }
}
