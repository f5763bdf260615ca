// Stand-in for the product's own code: the response message InitHolidayManagementBulkActionModelResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

    /// <summary>The model of the holiday management's bulk action.</summary>
    [MessageContract]
    public class InitHolidayManagementBulkActionModelResponseMessage : ResponseMessageDataContract
    {
        /// <summary>
        /// The search members mirror the contract notice responses, but the results and criteria
        /// use the holiday search types. Each list stays null unless the server fills it.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<HolidayIndexedSearchQueryResultSetDataContract> MatchingResult { get; set; }

        /// <summary>
        /// This has the same type as the request's InitialSearchParameters, so the opening search
        /// can be returned to the view if the server copies it.
        /// </summary>
        [MessageBodyMember]
        public HolidayIndexedSearchQueryParametersDataContract SearchCriteria { get; set; }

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

        /// <summary>
        /// The paging and mode members are nullable, so null means not supplied, and nothing here
        /// checks the indexes against the page number.
        /// </summary>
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

        /// <summary>
        /// The selection travels as a list of long values only, and this class neither removes
        /// duplicates nor checks them against MatchingResult.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> HolidaysSelected { get; set; }
    }
}
