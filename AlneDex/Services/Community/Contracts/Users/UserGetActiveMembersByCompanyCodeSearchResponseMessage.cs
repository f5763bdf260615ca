// Stand-in for the product's own code: the response message UserGetActiveMembersByCompanyCodeSearchResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The active members of a company found.</summary>
    [MessageContract]
    public class UserGetActiveMembersByCompanyCodeSearchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<UserGetActiveMembersByCompanyCodeSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
