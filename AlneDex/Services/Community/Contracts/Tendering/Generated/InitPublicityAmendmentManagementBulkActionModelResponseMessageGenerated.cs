// Stand-in for the product's own code: the generated part of the response message InitPublicityAmendmentManagementBulkActionModelResponseMessage
// (its fields, which the bulk action screen reads through this type), which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering.Generated
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

    /// <summary>The model of the publicity amendment management's bulk actions.</summary>
    [MessageContract]
    public class InitPublicityAmendmentManagementBulkActionModelResponseMessageGenerated : ResponseMessageDataContract
    {
        /// <summary>
        /// The typed result rows and the generic CustomQueryResult rows with their
        /// CustomQueryColumns are separate members, and this type does not tie them together. This
        /// message matches the publicity amendment management response member for member, except
        /// for the added PublicityAmendmentsSelected list.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<PublicityAmendmentSearchQueryResultSetDataContract> MatchingResult { get; set; }

        /// <summary>
        /// SearchCriteria has the same type as the request's InitialSearchParameters, so the search
        /// that was asked for can be returned as it stands or adjusted.
        /// </summary>
        [MessageBodyMember]
        public PublicityAmendmentSearchQueryParametersDataContract SearchCriteria { get; set; }

        [MessageBodyMember]
        public bool? DisplayAdvancedParams { get; set; }

        [MessageBodyMember]
        public bool? SearchExecuted { get; set; }

        /// <summary>
        /// The paging values are three unrelated nullable ints, so keeping start, end and page
        /// number in step is left to the sender.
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
        /// CompanyIdText is a plain string beside a list of key-value pairs for autocomplete.
        /// Nothing here checks that the text matches any pair in the list.
        /// </summary>
        [MessageBodyMember]
        public string CompanyIdText { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<KeyValuePairDataContract> CompanyIdAutoCompleteDatasource { get; set; }

        /// <summary>
        /// BaseStates is a list that is sent alongside the search results, and nothing in this type
        /// links it to the search criteria.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<BaseStateDataContract> BaseStates { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<FolderDataContract> ExtraFolders { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<QueryResultRowDataContract> CustomQueryResult { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<QueryResultColumnDataContract> CustomQueryColumns { get; set; }

        /// <summary>
        /// The selection holds bare long values rather than result rows. Its element type is not
        /// nullable, so every entry is a number, though the list itself may be null or empty.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> PublicityAmendmentsSelected { get; set; }
    }
}
