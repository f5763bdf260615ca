// Stand-in for the product's own code: the response message of the Community users service's InitUserManagementBulkActionModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

    /// <summary>The model of the users management bulk action.</summary>
    [MessageContract]
    public class InitUserManagementBulkActionModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<UserSearchAllUsersQueryResultSetDataContract> MatchingResult { get; set; }

        [MessageBodyMember]
        public UserSearchAllUsersQueryParametersDataContract SearchCriteria { get; set; }

        [MessageBodyMember]
        public bool? DisplayAdvancedParams { get; set; }

        [MessageBodyMember]
        public bool? SearchExecuted { get; set; }

        [MessageBodyMember]
        public int? PageNumber { get; set; }

        [MessageBodyMember]
        public int? StartIndex { get; set; }

        [MessageBodyMember]
        public int? EndIndex { get; set; }

        [MessageBodyMember]
        public int? CurrentPagingStyle { get; set; }

        [MessageBodyMember]
        public bool? CustomSearchMode { get; set; }

        [MessageBodyMember]
        public FolderDataContract SelectedFolder { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<FolderDataContract> ExtraFolders { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<QueryResultRowDataContract> CustomQueryResult { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<QueryResultColumnDataContract> CustomQueryColumns { get; set; }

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
