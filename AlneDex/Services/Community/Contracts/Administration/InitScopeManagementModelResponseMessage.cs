// Stand-in for the product's own code: the response message InitScopeManagementModelResponseMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.Translator.Services.Contracts.Core;

    /// <summary>The initial data of the ScopeManagement screen (the horizontal languages of the translator).</summary>
    [MessageContract]
    public class InitScopeManagementModelResponseMessage : ResponseMessageDataContract
    {
        /// <summary>
        /// Rows of the horizontal language search, typed as the same result set that
        /// HorizontalLanguageSearchResponseMessage returns.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<HorizontalLanguageSearchQueryResultSetDataContract> MatchingResult { get; set; }

        /// <summary>
        /// Same contract type as the request's InitialSearchParameters, so the screen can send it
        /// back as search parameters.
        /// </summary>
        [MessageBodyMember]
        public HorizontalLanguageSearchQueryParametersDataContract SearchCriteria { get; set; }

        /// <summary>
        /// Nullable, so a reply may leave this flag unset instead of false.
        /// </summary>
        [MessageBodyMember]
        public bool? DisplayAdvancedParams { get; set; }

        [MessageBodyMember]
        public bool? SearchExecuted { get; set; }

        /// <summary>
        /// PageNumber, StartIndex and EndIndex are all nullable, so the reply can omit paging.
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
        /// Folder-typed, like ExtraFolders below.
        /// </summary>
        [MessageBodyMember]
        public FolderDataContract SelectedFolder { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<FolderDataContract> ExtraFolders { get; set; }

        /// <summary>
        /// Query-builder rows, separate from the typed MatchingResult.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<QueryResultRowDataContract> CustomQueryResult { get; set; }

        /// <summary>
        /// Column definitions sent beside the CustomQueryResult rows.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<QueryResultColumnDataContract> CustomQueryColumns { get; set; }
    }
}
