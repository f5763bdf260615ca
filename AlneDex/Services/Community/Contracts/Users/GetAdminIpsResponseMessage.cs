// Stand-in for the product's own code: the response message of the Community users service's GetAdminIps, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The admin IP of that address (none when it is not one).</summary>
    [MessageContract]
    public class GetAdminIpsResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public GetAdminIpsQueryResultSetDataContract QueryResult { get; set; }
    }
}
