// Stand-in for the product's own code: the response message InitOperationTypeManagementModelResponseMessage of the
// Community Operations service, which no part ships (the members the operation type management's FillModel reads).
namespace AlneDex.Services.Community.Contracts.Operations
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

    /// <summary>
    /// Each MessageBodyMember is a separate body part. Without Order values, WCF sorts them
    /// alphabetically by name on the wire, so renaming a member moves its part.
    /// </summary>
    [MessageContract]
    public class InitOperationTypeManagementModelResponseMessage : ResponseMessageDataContract
    {
        /// <summary>
        /// MatchingResult uses OperationTypeSearchQueryResultSetDataContract, and SearchCriteria
        /// uses OperationTypeSearchQueryParametersDataContract, the same type the request sends as
        /// InitialSearchParameters.
        /// </summary>
        [MessageBodyMember] public CustomListDataContract<OperationTypeSearchQueryResultSetDataContract> MatchingResult { get; set; }
        [MessageBodyMember] public OperationTypeSearchQueryParametersDataContract SearchCriteria { get; set; }
        [MessageBodyMember] public bool? DisplayAdvancedParams { get; set; }
        [MessageBodyMember] public bool? SearchExecuted { get; set; }
        /// <summary>
        /// PageNumber, StartIndex and EndIndex are int? here, while the company search parameters
        /// use long? StartIdx and EndIdx.
        /// </summary>
        [MessageBodyMember] public int? PageNumber { get; set; }
        [MessageBodyMember] public int? StartIndex { get; set; }
        [MessageBodyMember] public int? EndIndex { get; set; }
        [MessageBodyMember] public int? CurrentPagingStyle { get; set; }
        [MessageBodyMember] public bool? CustomSearchMode { get; set; }
        [MessageBodyMember] public FolderDataContract SelectedFolder { get; set; }
        [MessageBodyMember] public CustomListDataContract<BaseStateDataContract> BaseStates { get; set; }
        [MessageBodyMember] public CustomListDataContract<FolderDataContract> ExtraFolders { get; set; }
        /// <summary>
        /// CustomQueryResult and CustomQueryColumns are separate lists, and nothing in this
        /// contract ties a row to a column.
        /// </summary>
        [MessageBodyMember] public CustomListDataContract<QueryResultRowDataContract> CustomQueryResult { get; set; }
        [MessageBodyMember] public CustomListDataContract<QueryResultColumnDataContract> CustomQueryColumns { get; set; }
    }
}
