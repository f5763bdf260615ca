// Stand-in for the product's own code: the initial data of the reference data management screen (part 004's ReferenceData area).
namespace AlneDex.Services.Community.Contracts.ReferenceData
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    using Fenlalio.ReferenceData.Services.Contracts.Core;

    /// <summary>
    /// Carries both a typed result list and a custom query result made of rows and columns, along
    /// with the paging state and folder state of the screen.
    /// </summary>
    [MessageContract]
    public class InitReferenceDataManagementModelResponseMessage : ResponseMessageDataContract
    {
        /// <summary>
        /// The rows matching SearchCriteria, in the typed form.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<ReferenceDataSearchQueryResultSetDataContract> MatchingResult { get; set; }

        [MessageBodyMember]
        public ReferenceDataSearchQueryParametersDataContract SearchCriteria { get; set; }

        /// <summary>
        /// Nullable flags, so each of these flags has three states: true, false, or not sent.
        /// </summary>
        [MessageBodyMember]
        public bool? DisplayAdvancedParams { get; set; }

        [MessageBodyMember]
        public bool? SearchExecuted { get; set; }

        /// <summary>
        /// Paging values are nullable ints here, while the search criteria elsewhere use long
        /// indexes.
        /// </summary>
        [MessageBodyMember]
        public int? PageNumber { get; set; }

        [MessageBodyMember]
        public int? StartIndex { get; set; }

        [MessageBodyMember]
        public int? EndIndex { get; set; }

        /// <summary>
        /// A bare int; its values are not defined in this message.
        /// </summary>
        [MessageBodyMember]
        public int? CurrentPagingStyle { get; set; }

        [MessageBodyMember]
        public bool? CustomSearchMode { get; set; }

        /// <summary>
        /// SelectedFolder is a single folder, and ExtraFolders is a separate list; nothing ties the
        /// selected one to that list.
        /// </summary>
        [MessageBodyMember]
        public FolderDataContract SelectedFolder { get; set; }

        // The kinds of reference data list the type drop-down offers.
        [MessageBodyMember]
        public CustomListDataContract<ReferenceDataTypeDataContract> ReferenceDataTypes { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<FolderDataContract> ExtraFolders { get; set; }

        /// <summary>
        /// These rows are meant to be read against CustomQueryColumns, so the two lists go
        /// together.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<QueryResultRowDataContract> CustomQueryResult { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<QueryResultColumnDataContract> CustomQueryColumns { get; set; }
    }
}
