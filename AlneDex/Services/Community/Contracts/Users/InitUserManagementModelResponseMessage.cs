// Stand-in for the product's own code: the response message of the Community users service's InitUserManagementModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>The model of the users management.</summary>
    [MessageContract]
    public class InitUserManagementModelResponseMessage : InitManagementModelResponseMessage<UserSearchAllUsersQueryResultSetDataContract, UserSearchAllUsersQueryParametersDataContract>
    {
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
