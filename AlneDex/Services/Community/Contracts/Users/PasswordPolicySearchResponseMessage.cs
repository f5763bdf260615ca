// Stand-in for the product's own code: the response message PasswordPolicySearchResponseMessage of the community users service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;

    /// <summary>The password policies the search found, in the order and page asked.</summary>
    [MessageContract]
    public class PasswordPolicySearchResponseMessage : SearchResponseMessage<PasswordPolicySearchQueryResultSetDataContract>
    {
    }
}
