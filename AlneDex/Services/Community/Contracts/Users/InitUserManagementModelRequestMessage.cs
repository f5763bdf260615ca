// Stand-in for the product's own code: the request message of the Community users service's InitUserManagementModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the users management: its opening search.</summary>
    [MessageContract]
    public class InitUserManagementModelRequestMessage : InitManagementModelRequestMessage<UserSearchAllUsersQueryParametersDataContract>
    {
        public InitUserManagementModelRequestMessage()
        {
        }

        public InitUserManagementModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
