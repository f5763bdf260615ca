// Stand-in for the product's own code: the request message UserSearchAllUsersRequestMessage of the community users service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The users search.</summary>
    [MessageContract]
    public class UserSearchAllUsersRequestMessage : SearchRequestMessage<UserSearchAllUsersQueryParametersDataContract>
    {
        public UserSearchAllUsersRequestMessage()
        {
        }

        public UserSearchAllUsersRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
