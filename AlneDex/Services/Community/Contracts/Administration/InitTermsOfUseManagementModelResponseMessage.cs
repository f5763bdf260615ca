// Stand-in for the product's own code: the response message InitTermsOfUseManagementModelResponseMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The initial data of the TermsOfUseManagement screen.</summary>
    [MessageContract]
    public class InitTermsOfUseManagementModelResponseMessage : ResponseMessageDataContract
    {
        /// <summary>
        /// Same shape as the SkinManagement response, with terms of use search types in place of
        /// skin ones. TargetTypess stands where the skin screen has BaseStates and its company,
        /// market and portal lists.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<TermsOfUseSearchQueryResultSetDataContract> MatchingResult { get; set; }

        /// <summary>
        /// Uses the same parameters type that the request sends as InitialSearchParameters.
        /// </summary>
        [MessageBodyMember]
        public TermsOfUseSearchQueryParametersDataContract SearchCriteria { get; set; }

        [MessageBodyMember]
        public bool? DisplayAdvancedParams { get; set; }

        [MessageBodyMember]
        public bool? SearchExecuted { get; set; }

        /// <summary>
        /// Nullable paging values; the contract sets no relation among PageNumber, StartIndex and
        /// EndIndex.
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

        /// <summary>
        /// SelectedFolder is one FolderDataContract, while ExtraFolders below lists more of the
        /// same type.
        /// </summary>
        [MessageBodyMember]
        public FolderDataContract SelectedFolder { get; set; }

        /// <summary>
        /// TargetTypess is also the wire name of this body part, so it keeps this spelling unless
        /// every client changes with it.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<TargetTypesDataContract> TargetTypess { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<FolderDataContract> ExtraFolders { get; set; }

        /// <summary>
        /// The rows and columns of a custom query come as two separate lists from the Querybuilder
        /// contracts.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<QueryResultRowDataContract> CustomQueryResult { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<QueryResultColumnDataContract> CustomQueryColumns { get; set; }
    }
}
