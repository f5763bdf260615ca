// Stand-in for the product's own code: the request message of the Community users service's InitUserManagementBulkActionModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the users management bulk action: its opening search.</summary>
    [MessageContract]
    public class InitUserManagementBulkActionModelRequestMessage : RequestMessageDataContract
    {
        public InitUserManagementBulkActionModelRequestMessage()
        {
        }

        public InitUserManagementBulkActionModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public UserSearchAllUsersQueryParametersDataContract InitialSearchParameters { get; set; }
    }
}
