// Stand-in for the product's own code: the response message InitOpportunitiesWidgetManagementModelResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    using AlneDex.Services.Community.Contracts.Administration;

    /// <summary>The model of the opportunities widget management.</summary>
    [MessageContract]
    public class InitOpportunitiesWidgetManagementModelResponseMessage : ResponseMessageDataContract
    {
        /// <summary>
        /// Each member is a separate body part, and with no Order given on MessageBodyMember, WCF
        /// lays body parts out alphabetically by name, so renaming a member moves it and changes
        /// its element name for every client.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<OpportunitiesWidgetIndexedSearchQueryResultSetDataContract> MatchingResult { get; set; }

        [MessageBodyMember]
        public OpportunitiesWidgetIndexedSearchQueryParametersDataContract SearchCriteria { get; set; }

        /// <summary>
        /// The bool? flags here have three states, and a reader that takes .Value without checking
        /// HasValue throws InvalidOperationException when one is left null.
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

        /// <summary>
        /// Same type as the items of ExtraFolders, so a folder can be carried both as the selection
        /// and in that list.
        /// </summary>
        [MessageBodyMember]
        public FolderDataContract SelectedFolder { get; set; }

        [MessageBodyMember]
        public string CompanyCodeText { get; set; }

        /// <summary>
        /// Key-value pairs for the company code auto-complete, carried beside the free text in
        /// CompanyCodeText.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<KeyValuePairDataContract> CompanyCodeAutoCompleteDatasource { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<MarketDataContract> Markets { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<PPCatalogDataContract> PPCatalogs { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<FolderDataContract> ExtraFolders { get; set; }

        /// <summary>
        /// Paired with CustomQueryColumns; both are typed from the Querybuilder contracts, and
        /// either can be null on its own.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<QueryResultRowDataContract> CustomQueryResult { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<QueryResultColumnDataContract> CustomQueryColumns { get; set; }
    }
}
