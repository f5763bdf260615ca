// Stand-in for the product's own code: the response message InitConnectUsersManagementModelResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

    /// <summary>The initial data of the ConnectUsersManagement screen.</summary>
    [MessageContract]
    public class InitConnectUsersManagementModelResponseMessage : ResponseMessageDataContract
    {
        /// <summary>
        /// Rows of the company-name-by-resources query, whose parameters the request sends as
        /// InitialSearchParameters. Each member is its own SOAP body element named after the
        /// property.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<GetCompanyNameByResourcesQueryResultSetDataContract> MatchingResult { get; set; }

        [MessageBodyMember]
        public GetCompanyNameByResourcesQueryParametersDataContract SearchCriteria { get; set; }

        /// <summary>
        /// Nullable flags and paging values, so null is kept apart from false or 0.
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

        /// <summary>
        /// A nullable int rather than an enum, so any integer value fits the contract.
        /// </summary>
        [MessageBodyMember]
        public int? CurrentPagingStyle { get; set; }

        [MessageBodyMember]
        public bool? CustomSearchMode { get; set; }

        /// <summary>
        /// One folder. Unlike the other management responses here, this one has no BaseStates list
        /// beside the folders.
        /// </summary>
        [MessageBodyMember]
        public FolderDataContract SelectedFolder { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<FolderDataContract> ExtraFolders { get; set; }

        /// <summary>
        /// Querybuilder rows and columns, apart from the typed MatchingResult rows.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<QueryResultRowDataContract> CustomQueryResult { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<QueryResultColumnDataContract> CustomQueryColumns { get; set; }
    }
}
