// Stand-in for the product's own code: the request message of the Community users service's SaveConnectUsersPermissions, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class SaveConnectUsersPermissionsRequestMessage : RequestMessageDataContract
    {
        public SaveConnectUsersPermissionsRequestMessage()
        {
        }

        public SaveConnectUsersPermissionsRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<GetUsersAccessByCompanyIdQueryResultSetDataContract> UsersToChange { get; set; }
    }
}
