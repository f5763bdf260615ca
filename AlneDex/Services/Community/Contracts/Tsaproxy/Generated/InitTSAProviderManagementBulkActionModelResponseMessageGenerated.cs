// Stand-in for the product's own code: the generated base of the response message of the Community Tsaproxy service's
// InitTSAProviderManagementBulkActionModel (the providers found, the search state, the time-stamp modes, the default provider and the
// providers selected that the provider bulk action shows), which no part ships.
namespace AlneDex.Services.Community.Contracts.Tsaproxy.Generated
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitTSAProviderManagementBulkActionModelResponseMessageGenerated : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<TSAProviderIndexedSearchQueryResultSetDataContract> MatchingResult { get; set; }

        [MessageBodyMember]
        public TSAProviderIndexedSearchQueryParametersDataContract SearchCriteria { get; set; }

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
        public CustomListDataContract<TimeStampModesDataContract> TimeStampModess { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<FolderDataContract> ExtraFolders { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<QueryResultRowDataContract> CustomQueryResult { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<QueryResultColumnDataContract> CustomQueryColumns { get; set; }

        [MessageBodyMember]
        public string Default { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> TSAProvidersSelected { get; set; }
    }
}
