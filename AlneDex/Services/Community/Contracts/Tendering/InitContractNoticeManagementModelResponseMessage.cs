// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Community.Contracts.Tendering.InitContractNoticeManagementModelResponseMessage,
// with the members part 004's contract notice management fills its model from.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.Companies;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the contract notice management: its search (criteria, rows, paging), folders, state options, procedure
    /// profiles, authorities and selected companies.</summary>
    [MessageContract]
    public class InitContractNoticeManagementModelResponseMessage : ResponseMessageDataContract
    {
        /// <summary>
        /// As in the frame variant, each member is a nullable message body part that the server
        /// must set. A null list means nothing was sent, so readers check before iterating.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<ContractNoticePublicSearchQueryResultSetDataContract> MatchingResult { get; set; }

        /// <summary>
        /// This shares its type with the request's InitialSearchParameters, which lets the opening
        /// criteria be echoed back to the view.
        /// </summary>
        [MessageBodyMember]
        public ContractNoticePublicSearchQueryParametersDataContract SearchCriteria { get; set; }

        [MessageBodyMember]
        public bool? DisplayAdvancedParams { get; set; }

        [MessageBodyMember]
        public bool? SearchExecuted { get; set; }

        /// <summary>
        /// Paging travels as three nullable ints with no rule linking them here, so a null means
        /// "not given" rather than zero.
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
        public string MainCategoryText { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<KeyValuePairDataContract> MainCategoryAutoCompleteDatasource { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ContractNoticeStateDataContract> ContractNoticeStates { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<FolderDataContract> ExtraFolders { get; set; }

        /// <summary>
        /// The custom search rows and their columns are separate lists that the writer must keep in
        /// step, and the class neither checks nor aligns them.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<QueryResultRowDataContract> CustomQueryResult { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<QueryResultColumnDataContract> CustomQueryColumns { get; set; }

        [MessageBodyMember]
        public string ExternalId { get; set; }

        [MessageBodyMember]
        public string LogicalId { get; set; }

        /// <summary>
        /// Because this is nullable, three states reach the reader: true, false and not set.
        /// Treating null as false is the reader's choice and is not enforced here.
        /// </summary>
        [MessageBodyMember]
        public bool? FromMarketplace { get; set; }

        [MessageBodyMember]
        public string MainCategorizationSystem { get; set; }

        /// <summary>
        /// Authority data arrives as a string, a selected company, a company list and a second
        /// string. All are plain properties, so setting one leaves the others unchanged.
        /// </summary>
        [MessageBodyMember]
        public string AuthorityVatNumbers { get; set; }

        [MessageBodyMember]
        public CompanyDataContract SelectedAuthorityVATNumber { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyDataContract> AuthorityVatNumbersList { get; set; }

        [MessageBodyMember]
        public string AuthorityVatNumbersListJSON { get; set; }

        /// <summary>
        /// Procedure profiles and selected companies appear only in this variant and not in the
        /// frame response, so code shared between the two must not rely on them.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<PPCatalogNamesDistinctQueryResultSetDataContract> ProcedureProfiles { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<GetCompaniesInSearchViewByCodesQueryResultSetDataContract> SelectedCompanyCodes { get; set; }
    }
}
