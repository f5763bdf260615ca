// Stand-in for the product's own code: the response message of the Community Advertising service's InitAdTypeManagementBulkActionModel,
// which no part ships: the ad types found, the search state and the types selected that the bulk action shows.
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Has the same members, in the same order, as InitAdTypeManagementModelResponseMessage, with
    /// AdTypesSelected added at the end. The two are separate classes, so a member added to one
    /// does not appear in the other.
    /// </summary>
    [MessageContract]
    public class InitAdTypeManagementBulkActionModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<AdTypeSearchQueryResultSetDataContract> MatchingResult { get; set; }

        [MessageBodyMember]
        public AdTypeSearchQueryParametersDataContract SearchCriteria { get; set; }

        [MessageBodyMember]
        public bool? DisplayAdvancedParams { get; set; }

        [MessageBodyMember]
        public bool? SearchExecuted { get; set; }

        /// <summary>
        /// PageNumber, StartIndex, EndIndex and CurrentPagingStyle are nullable ints, so an unset
        /// value arrives as null rather than zero.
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
        /// Neither ad zone management response has a list like AdTypeFormatTypes.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<AdTypeFormatTypeDataContract> AdTypeFormatTypes { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<FolderDataContract> ExtraFolders { get; set; }

        /// <summary>
        /// Custom query rows and columns come as two separate lists apart from the typed
        /// MatchingResult rows.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<QueryResultRowDataContract> CustomQueryResult { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<QueryResultColumnDataContract> CustomQueryColumns { get; set; }

        /// <summary>
        /// The selected types come as plain long values, kept apart from the full result rows in
        /// MatchingResult.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> AdTypesSelected { get; set; }
    }
}
