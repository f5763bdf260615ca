// Stand-in for the product's own code: the response message InitCompanyRegistryConfigManagementBulkActionModelResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

    /// <summary>The initial data of the CompanyRegistryConfigManagementBulkAction screen.</summary>
    [MessageContract]
    public class InitCompanyRegistryConfigManagementBulkActionModelResponseMessage : ResponseMessageDataContract
    {
        /// <summary>
        /// MatchingResult and SearchCriteria use the CompanyRegistryConfigSearch query's result-set
        /// and parameters types, and SearchCriteria's type is the one the request sends as
        /// InitialSearchParameters.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<CompanyRegistryConfigSearchQueryResultSetDataContract> MatchingResult { get; set; }

        [MessageBodyMember]
        public CompanyRegistryConfigSearchQueryParametersDataContract SearchCriteria { get; set; }

        /// <summary>
        /// Nullable flags and numbers let null, for no value, stay apart from false and zero.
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

        /// <summary>
        /// PortalCodeText and PortalCodeAutoCompleteDatasource are what this response has beyond
        /// the registration confirmation bulk action response, apart from its query types and
        /// selection list. The text is not checked against the list's entries.
        /// </summary>
        [MessageBodyMember]
        public string PortalCodeText { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<KeyValuePairDataContract> PortalCodeAutoCompleteDatasource { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<BaseStateDataContract> BaseStates { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<FolderDataContract> ExtraFolders { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<QueryResultRowDataContract> CustomQueryResult { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<QueryResultColumnDataContract> CustomQueryColumns { get; set; }

        /// <summary>
        /// A list of long values, in the place CompanyRegistrationConfirmationsSelected holds in
        /// the registration confirmation bulk action response; the message does not check that they
        /// appear among MatchingResult's rows.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> CompanyRegistryConfigsSelected { get; set; }
    }
}
