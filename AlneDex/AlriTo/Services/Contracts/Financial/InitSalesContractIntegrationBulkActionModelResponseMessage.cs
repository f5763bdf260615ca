// Stand-in for the product's own code: the initial data of the sales contract integration bulk action screen (the AlriTo financial service that part 022's screens call).
namespace AlneDex.AlriTo.Services.Contracts.Financial
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    /// <summary>
    /// As a message contract, each body member travels as its own element of the message body. With
    /// no Order given, the members are ordered by name, so renaming one changes both its element
    /// name and its position for callers.
    /// </summary>
    [MessageContract]
    public class InitSalesContractIntegrationBulkActionModelResponseMessage : ResponseMessageDataContract
    {
        /// <summary>
        /// Carries the typed search results, while CustomQueryResult and CustomQueryColumns below
        /// carry results as generic rows and columns.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<SalesContractIntegrationSearchQueryResultSetDataContract> MatchingResult { get; set; }

        [MessageBodyMember]
        public SalesContractIntegrationSearchQueryParametersDataContract SearchCriteria { get; set; }

        /// <summary>
        /// The nullable flags and counters let the response leave a value out as null, which a
        /// caller must tell apart from false or 0.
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
        public CustomListDataContract<FolderDataContract> ExtraFolders { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<QueryResultRowDataContract> CustomQueryResult { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<QueryResultColumnDataContract> CustomQueryColumns { get; set; }

        /// <summary>
        /// The only member beyond those of InitSalesContractIntegrationModelResponseMessage: a list
        /// of long values, which may be null as well as empty.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> SalesContractsSelected { get; set; }
    }
}
