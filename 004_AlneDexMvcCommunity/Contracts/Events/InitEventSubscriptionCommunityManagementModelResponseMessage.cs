// Stand-in for the product's own code: the response message InitEventSubscriptionCommunityManagementModelResponseMessage, which no part ships (the members the event subscription management's generated FillModel reads).
namespace AlneDex.Services.Community.Contracts.Events
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    using AlneDex.CommonBusiness.Services.Contracts.Events;

    /// <summary>The initial data of the community event subscription management: its search, page, folders and the job types and states to choose from.</summary>
    [MessageContract]
    public class InitEventSubscriptionCommunityManagementModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<EventSubscriptionIndexedSearchCommunityQueryResultSetDataContract> MatchingResult { get; set; }

        [MessageBodyMember]
        public EventSubscriptionIndexedSearchCommunityQueryParametersDataContract SearchCriteria { get; set; }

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
        public CustomListDataContract<EventSubscriptionJobTypeDataContract> EventSubscriptionJobTypes { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<BaseStateDataContract> BaseStates { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<FolderDataContract> ExtraFolders { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<QueryResultRowDataContract> CustomQueryResult { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<QueryResultColumnDataContract> CustomQueryColumns { get; set; }
    }
}
