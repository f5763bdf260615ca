// Stand-in for the product's own code: the response message of the Community Advertising service's
// InitAdCampaignManagementBulkActionModel (the campaigns found, the search state, the target types, the states and the campaigns
// selected that the campaign bulk action shows), which no part ships.
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Returns everything the campaign bulk action renders in one message: matching rows, the
    /// criteria behind them, flags, paging, folder and state lists, custom query output and the
    /// selection. No member has an initializer, so each one stays null unless the service sets it.
    /// </summary>
    [MessageContract]
    public class InitAdCampaignManagementBulkActionModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<AdCampaignIndexedSearchQueryResultSetDataContract> MatchingResult { get; set; }

        [MessageBodyMember]
        public AdCampaignIndexedSearchQueryParametersDataContract SearchCriteria { get; set; }

        [MessageBodyMember]
        public bool? DisplayAdvancedParams { get; set; }

        [MessageBodyMember]
        public bool? SearchExecuted { get; set; }

        /// <summary>
        /// PageNumber, StartIndex and EndIndex are int?. Readers must treat null as "not provided",
        /// not as page or index zero.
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

        [MessageBodyMember]
        public FolderDataContract SelectedFolder { get; set; }

        /// <summary>
        /// Uses the same element contract as CampaignTargetTypes in the campaign edit and display
        /// responses.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<AdCampaignTargetTypeDataContract> AdCampaignTargetTypes { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<BaseStateDataContract> BaseStates { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<FolderDataContract> ExtraFolders { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<QueryResultRowDataContract> CustomQueryResult { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<QueryResultColumnDataContract> CustomQueryColumns { get; set; }

        /// <summary>
        /// The one member that InitAdCampaignManagementModelResponseMessage lacks. It holds long
        /// values rather than full campaign contracts.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> AdCampaignsSelected { get; set; }
    }
}
