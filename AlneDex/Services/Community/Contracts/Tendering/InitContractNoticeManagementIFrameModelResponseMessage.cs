// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Community.Contracts.Tendering.InitContractNoticeManagementIFrameModelResponseMessage.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.Companies;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the contract notice management in a frame: its search (criteria, rows, paging), folders, state options and authorities.</summary>
    [MessageContract]
    public class InitContractNoticeManagementIFrameModelResponseMessage : ResponseMessageDataContract
    {
        /// <summary>
        /// Every member is a message body part that stays null until the server sets it, so a
        /// reader must test the lists for null before iterating.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<ContractNoticePublicSearchQueryResultSetDataContract> MatchingResult { get; set; }

        /// <summary>
        /// This has the same type as the request's InitialSearchParameters, so the criteria a
        /// caller sent can be returned for display, but nothing here copies them across.
        /// </summary>
        [MessageBodyMember]
        public ContractNoticePublicSearchQueryParametersDataContract SearchCriteria { get; set; }

        [MessageBodyMember]
        public bool? DisplayAdvancedParams { get; set; }

        [MessageBodyMember]
        public bool? SearchExecuted { get; set; }

        /// <summary>
        /// The page number and the start and end indexes are separate nullable ints with no check
        /// between them. Null means not supplied rather than zero, and the writer must keep the
        /// three consistent.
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
        /// Rows and columns are independent lists, and nothing ties a row's values to the column
        /// list, so both must be filled together.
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
        /// The company and language codes exist only in this frame variant. The non-frame response
        /// carries marketplace, procedure profile and selected company members instead.
        /// </summary>
        [MessageBodyMember]
        public string CompanyCode { get; set; }

        [MessageBodyMember]
        public string LanguageCode { get; set; }

        [MessageBodyMember]
        public string MainCategorizationSystem { get; set; }

        /// <summary>
        /// The authorities come in three independent forms: two strings and a company list. None is
        /// derived from another here, so each must be set on its own.
        /// </summary>
        [MessageBodyMember]
        public string AuthorityVatNumbers { get; set; }

        [MessageBodyMember]
        public CompanyDataContract SelectedAuthorityVATNumber { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyDataContract> AuthorityVatNumbersList { get; set; }

        [MessageBodyMember]
        public string AuthorityVatNumbersListJSON { get; set; }
    }
}
