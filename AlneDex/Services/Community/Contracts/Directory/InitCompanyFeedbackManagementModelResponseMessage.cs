// Stand-in for the product's own code: the response message InitCompanyFeedbackManagementModelResponseMessage of the Community Directory service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Directory
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

    /// <summary>The initial data of the company feedback management screen.</summary>
    [MessageContract]
    public class InitCompanyFeedbackManagementModelResponseMessage : ResponseMessageDataContract
    {
        /// <summary>
        /// Rows of CompanyFeedbackSearchQueryResultSetDataContract, the feedback search's typed
        /// result set; SearchCriteria below carries the criteria alongside them.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<CompanyFeedbackSearchQueryResultSetDataContract> MatchingResult { get; set; }

        /// <summary>
        /// This uses the same parameter type as the request's InitialSearchParameters, so criteria
        /// come back to the screen in the shape they were sent.
        /// </summary>
        [MessageBodyMember]
        public CompanyFeedbackSearchQueryParametersDataContract SearchCriteria { get; set; }

        /// <summary>
        /// Like every flag in this message, this is nullable, so it can carry an unset value that
        /// is distinct from false.
        /// </summary>
        [MessageBodyMember]
        public bool? DisplayAdvancedParams { get; set; }

        [MessageBodyMember]
        public bool? SearchExecuted { get; set; }

        /// <summary>
        /// All three paging numbers are nullable ints, and each may be absent from the message.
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

        /// <summary>
        /// The text and its key-value autocomplete list come as a pair, just as SelectedCompanyText
        /// does with its datasource below.
        /// </summary>
        [MessageBodyMember]
        public string CompanyAuthorCodeText { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<KeyValuePairDataContract> CompanyAuthorCodeAutoCompleteDatasource { get; set; }

        [MessageBodyMember]
        public string SelectedCompanyText { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<KeyValuePairDataContract> SelectedCompanyAutoCompleteDatasource { get; set; }

        /// <summary>
        /// Lists of the same value types that the feedback result sets in this namespace hold as
        /// their nullable State and Type.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<CompanyFeedbackStateDataContract> CompanyFeedbackStates { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyFeedbackTypeDataContract> CompanyFeedbackTypes { get; set; }

        /// <summary>
        /// These are more folders in the same FolderDataContract shape as SelectedFolder.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<FolderDataContract> ExtraFolders { get; set; }

        /// <summary>
        /// These rows and columns use the query builder's generic contracts, which are separate
        /// from MatchingResult's typed rows.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<QueryResultRowDataContract> CustomQueryResult { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<QueryResultColumnDataContract> CustomQueryColumns { get; set; }
    }
}
