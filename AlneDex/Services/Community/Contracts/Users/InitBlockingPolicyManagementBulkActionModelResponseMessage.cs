// Stand-in for the product's own code: the response message of the Community users service's InitBlockingPolicyManagementBulkActionModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

    /// <summary>The model of the blocking policies management bulk action.</summary>
    [MessageContract]
    public class InitBlockingPolicyManagementBulkActionModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<BlockingPolicySearchQueryResultSetDataContract> MatchingResult { get; set; }

        [MessageBodyMember]
        public BlockingPolicySearchQueryParametersDataContract SearchCriteria { get; set; }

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
        public CustomListDataContract<long> BlockingPolicysSelected { get; set; }

        [MessageBodyMember]
        public string CompanyText { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<KeyValuePairDataContract> CompanyAutoCompleteDatasource { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<BaseStateDataContract> BaseStates { get; set; }
    }
}
