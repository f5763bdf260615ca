// Stand-in for the product's own code: the response message InitPageRedirectionManagementBulkActionModelResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

    /// <summary>The model of the page redirection management's bulk actions.</summary>
    [MessageContract]
    public class InitPageRedirectionManagementBulkActionModelResponseMessage : ResponseMessageDataContract
    {
        /// <summary>
        /// Each property here is marked as a MessageBodyMember, so WCF serializes it as its own
        /// part of the message body rather than as a member nested inside one data contract.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<SearchQueryResultSetDataContract> MatchingResult { get; set; }

        [MessageBodyMember]
        public SearchQueryParametersDataContract SearchCriteria { get; set; }

        /// <summary>
        /// Declared as bool? rather than bool, so null stays distinct from false and a receiver can
        /// tell a flag that was never set from a negative one.
        /// </summary>
        [MessageBodyMember]
        public bool? DisplayAdvancedParams { get; set; }

        [MessageBodyMember]
        public bool? SearchExecuted { get; set; }

        /// <summary>
        /// PageNumber, StartIndex, EndIndex and CurrentPagingStyle are separate nullable ints. The
        /// class has no check that keeps them consistent with each other, so a consumer must handle
        /// any one of them being null on its own.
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
        /// The element type is a nullable value type, so the list can hold null entries alongside
        /// real statuses, and a consumer reading it must check HasValue on each entry.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<RedirectionStatusDataContract?> RedirectionStatuss { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<FolderDataContract> ExtraFolders { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<QueryResultRowDataContract> CustomQueryResult { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<QueryResultColumnDataContract> CustomQueryColumns { get; set; }

        /// <summary>
        /// This is the only member this bulk-action response adds over
        /// InitPageRedirectionManagementModelResponseMessage: a list of long values that the other
        /// response does not carry.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> PageRedirectionsSelected { get; set; }
    }
}
