// Stand-in for the product's own code: the response message of the Community companies service's InitCompanyRegistrationConfirmationManagementBulkActionModel (the registration confirmations' bulk action initial data and selected ids), which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// No IsWrapped or WrapperName is set, so WCF wraps the body in an element named after this
    /// class, and renaming the class changes the message for both ends.
    /// </summary>
    [MessageContract]
    public class InitCompanyRegistrationConfirmationManagementBulkActionModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<CompanyRegistrationConfirmationIndexedSearchQueryResultSetDataContract> MatchingResult { get; set; }

        /// <summary>
        /// Shares its type with the request's InitialSearchParameters, so returned criteria fit
        /// back into that request as they are.
        /// </summary>
        [MessageBodyMember]
        public CompanyRegistrationConfirmationIndexedSearchQueryParametersDataContract SearchCriteria { get; set; }

        [MessageBodyMember]
        public bool? DisplayAdvancedParams { get; set; }

        [MessageBodyMember]
        public bool? SearchExecuted { get; set; }

        /// <summary>
        /// PageNumber, StartIndex and EndIndex are nullable ints, so null, for an unset value,
        /// stays apart from zero.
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

        [MessageBodyMember]
        public CustomListDataContract<FolderDataContract> ExtraFolders { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<QueryResultRowDataContract> CustomQueryResult { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<QueryResultColumnDataContract> CustomQueryColumns { get; set; }

        /// <summary>
        /// This is the one member this response adds over
        /// InitCompanyRegistrationConfirmationManagementModelResponseMessage; its values are plain
        /// longs, the same type the edit request uses for CompRegConfId.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> CompanyRegistrationConfirmationsSelected { get; set; }
    }
}
