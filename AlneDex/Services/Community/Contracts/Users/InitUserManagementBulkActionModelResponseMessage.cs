// Stand-in for the product's own code: the response message of the Community users service's InitUserManagementBulkActionModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>The model of the users management bulk action.</summary>
    [MessageContract]
    public class InitUserManagementBulkActionModelResponseMessage : InitManagementModelResponseMessage<UserSearchAllUsersQueryResultSetDataContract, UserSearchAllUsersQueryParametersDataContract>
    {
        [MessageBodyMember]
        public CustomListDataContract<long> UsersSelected { get; set; }

        [MessageBodyMember]
        public string MemberInText { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<KeyValuePairDataContract> MemberInAutoCompleteDatasource { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<BaseStateDataContract> BaseStates { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<GendersDataContract> Genderss { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ErrorsImportDataContract> ErrorsImportAttr { get; set; }
    }
}
