// Stand-in for the product's own code: the response message of the Community Tsaproxy service's InitTSARulesManagementBulkActionModel,
// which no part ships: the rules found, the search state and the rules selected that the bulk action shows.
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Mirrors the provider management response with rule types in place of provider types. It
    /// drops TimeStampModess and Default and adds TSARulesSelected.
    /// </summary>
    [MessageContract]
    public class InitTSARulesManagementBulkActionModelResponseMessage : ResponseMessageDataContract
    {
        /// <summary>
        /// Rows are TSARuleIndexedSearchQueryResultSetDataContract, matching the
        /// TSARuleIndexedSearch operation's type family.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<TSARuleIndexedSearchQueryResultSetDataContract> MatchingResult { get; set; }

        [MessageBodyMember]
        public TSARuleIndexedSearchQueryParametersDataContract SearchCriteria { get; set; }

        [MessageBodyMember]
        public bool? DisplayAdvancedParams { get; set; }

        [MessageBodyMember]
        public bool? SearchExecuted { get; set; }

        /// <summary>
        /// The paging members are nullable ints, as in the provider responses.
        /// </summary>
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

        /// <summary>
        /// The slot between SelectedFolder and ExtraFolders is where the provider responses carry
        /// TimeStampModess.
        /// </summary>
        [MessageBodyMember]
        public FolderDataContract SelectedFolder { get; set; }


        [MessageBodyMember]
        public CustomListDataContract<FolderDataContract> ExtraFolders { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<QueryResultRowDataContract> CustomQueryResult { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<QueryResultColumnDataContract> CustomQueryColumns { get; set; }

        /// <summary>
        /// Ids of the rules picked for the bulk action, as longs. An empty list and null are
        /// different values on the wire.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> TSARulesSelected { get; set; }

    }
}
