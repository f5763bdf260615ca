// Stand-in for the product's own code: the response message of the Community users service's GetAdminIpsByIds, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The admin IPs of the ids asked.</summary>
    [MessageContract]
    public class GetAdminIpsByIdsResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<GetAdminIpsByIdsQueryResultSetDataContract> QueryResult { get; set; }
    }
}
