// Stand-in for the product's own code: the response message of the Community Advertising service's InitAdZoneManagementBulkActionModel,
// which no part ships: the ad zones found, the search state and the zones selected that the bulk action shows.
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Matches InitAdZoneManagementModelResponseMessage member for member, with AdZonesSelected
    /// added at the end. Unlike its ad type counterpart, it has no list of format types.
    /// </summary>
    [MessageContract]
    public class InitAdZoneManagementBulkActionModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<AdZoneSearchQueryResultSetDataContract> MatchingResult { get; set; }

        [MessageBodyMember]
        public AdZoneSearchQueryParametersDataContract SearchCriteria { get; set; }

        /// <summary>
        /// The three flags are nullable bools, so a reader has to tell null from false.
        /// </summary>
        [MessageBodyMember]
        public bool? DisplayAdvancedParams { get; set; }

        [MessageBodyMember]
        public bool? SearchExecuted { get; set; }

        /// <summary>
        /// The paging numbers are nullable ints, and null stays distinct from zero.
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

        [MessageBodyMember]
        public CustomListDataContract<FolderDataContract> ExtraFolders { get; set; }

        /// <summary>
        /// Custom query rows and columns come as two separate lists beside the typed
        /// MatchingResult.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<QueryResultRowDataContract> CustomQueryResult { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<QueryResultColumnDataContract> CustomQueryColumns { get; set; }

        /// <summary>
        /// The selected zones come as plain long values, not as result rows.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> AdZonesSelected { get; set; }
    }
}
