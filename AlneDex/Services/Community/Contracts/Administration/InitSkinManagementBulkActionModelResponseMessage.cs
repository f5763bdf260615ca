// Stand-in for the product's own code: the response message InitSkinManagementBulkActionModelResponseMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The initial data of the SkinManagementBulkAction screen: the skins found, the skins chosen ...</summary>
    [MessageContract]
    public class InitSkinManagementBulkActionModelResponseMessage : ResponseMessageDataContract
    {
        /// <summary>
        /// Each member is a separate WCF body part named after its property, so a rename breaks
        /// clients. The members match the SkinManagement response, plus SkinsSelected.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<SkinSearchQueryResultSetDataContract> MatchingResult { get; set; }

        [MessageBodyMember]
        public SkinSearchQueryParametersDataContract SearchCriteria { get; set; }

        [MessageBodyMember]
        public bool? DisplayAdvancedParams { get; set; }

        /// <summary>
        /// Like the other flags here, this is a bool?, so the response can leave it unset. Null
        /// reaches the reader as its own value, distinct from false.
        /// </summary>
        [MessageBodyMember]
        public bool? SearchExecuted { get; set; }

        /// <summary>
        /// The three paging values are separate nullable ints. Nothing in this contract ties
        /// StartIndex and EndIndex to PageNumber, so whatever fills them must keep them consistent.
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
        public CustomListDataContract<BaseStateDataContract> BaseStates { get; set; }

        /// <summary>
        /// The company filter and the market filter each come as a text plus an autocomplete source
        /// of key-value pairs.
        /// </summary>
        [MessageBodyMember]
        public string CompanyIdText { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<KeyValuePairDataContract> CompanyIdAutoCompleteDatasource { get; set; }

        [MessageBodyMember]
        public string MarketIdText { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<KeyValuePairDataContract> MarketIdAutoCompleteDatasource { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<PortalDataContract> Portals { get; set; }

        /// <summary>
        /// Holds ids of type long, unlike the other lists here, which carry full data contracts. It
        /// is the one member the SkinManagement response lacks.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> SkinsSelected { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<FolderDataContract> ExtraFolders { get; set; }

        /// <summary>
        /// Custom query results come as rows and columns in two separate lists, typed from the
        /// Querybuilder contracts namespace.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<QueryResultRowDataContract> CustomQueryResult { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<QueryResultColumnDataContract> CustomQueryColumns { get; set; }
    }
}
