// Stand-in for the product's own code: the generated base of the response message of the Community companies service's
// InitCompanyTypeManagementModel (the company type management screen's initial data), which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies.Generated
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

    /// <summary>
    /// Body members carry no Order, so the message body lists them alphabetically by property name,
    /// not in declared order. Renaming a property renames its body element on the wire.
    /// </summary>
    [MessageContract]
    public class InitCompanyTypeManagementModelResponseMessageGenerated : ResponseMessageDataContract
    {
        /// <summary>
        /// MatchingResult and SearchCriteria use the company type search contracts, and
        /// SearchCriteria has the same parameters type that the request's InitialSearchParameters
        /// carries.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<CompanyTypeSearchQueryResultSetDataContract> MatchingResult { get; set; }

        [MessageBodyMember]
        public CompanyTypeSearchQueryParametersDataContract SearchCriteria { get; set; }

        /// <summary>
        /// The flags and paging numbers are nullable, so a response can leave any of them unset
        /// (null) instead of sending false or 0.
        /// </summary>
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
        public CustomListDataContract<BaseStateDataContract> BaseStates { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<FolderDataContract> ExtraFolders { get; set; }

        /// <summary>
        /// CustomQueryResult and CustomQueryColumns are separate lists, and nothing in the type
        /// checks that the rows match the columns.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<QueryResultRowDataContract> CustomQueryResult { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<QueryResultColumnDataContract> CustomQueryColumns { get; set; }
    }
}
