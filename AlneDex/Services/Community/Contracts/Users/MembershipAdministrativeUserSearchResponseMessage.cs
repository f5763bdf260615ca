// Stand-in for the product's own code: the response message MembershipAdministrativeUserSearchResponseMessage of the community users service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;

    /// <summary>The administrative users the search found, in the order and page asked.</summary>
    [MessageContract]
    public class MembershipAdministrativeUserSearchResponseMessage : SearchResponseMessage<MembershipAdministrativeUserSearchQueryResultSetDataContract>
    {
    }
}
