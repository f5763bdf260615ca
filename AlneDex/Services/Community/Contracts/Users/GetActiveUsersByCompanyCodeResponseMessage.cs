// Stand-in for the product's own code: the response message of the Community users service's GetActiveUsersByCompanyCode, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The active users found.</summary>
    [MessageContract]
    public class GetActiveUsersByCompanyCodeResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<GetActiveUsersByCompanyCodeQueryResultSetDataContract> QueryResult { get; set; }
    }
}
