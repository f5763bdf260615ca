// Stand-in for the product's own code: the generated base of the response message of the Community Certificatekb service's InitEldeDexManagementModel (the EldeDex logging management's opening search and lists), which no part ships.
namespace AlneDex.Services.Community.Contracts.Certificatekb.Generated
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Carries what the logging management needs when it opens: the search criteria, a first set of
    /// matching rows, the paging state and the lists for its filters.
    /// InitEldeDexManagementModelResponseMessage derives from this class and adds no members, so a
    /// member added here goes on the wire through that subclass.
    /// </summary>
    [MessageContract]
    public class InitEldeDexManagementModelResponseMessageGenerated : ResponseMessageDataContract
    {
        /// <summary>
        /// EldeDexLoggingSearch returns its QueryResult rows as this same type, so rows from a
        /// later search have the same shape as these.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<EldeDexLoggingSearchQueryResultSetDataContract> MatchingResult { get; set; }

        [MessageBodyMember]
        public EldeDexLoggingSearchQueryParametersDataContract SearchCriteria { get; set; }

        [MessageBodyMember]
        public bool? DisplayAdvancedParams { get; set; }

        /// <summary>
        /// These flags and indexes are nullable, so null means unset and is not the same as false
        /// or 0.
        /// </summary>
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
        public CustomListDataContract<DocumentTypeDataContract> DocumentTypes { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ActionTypeLoggingDataContract> ActionTypeLoggings { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<FolderDataContract> ExtraFolders { get; set; }

        /// <summary>
        /// CustomQueryResult and CustomQueryColumns hold rows and column descriptions as generic
        /// query-builder types. They are separate from the typed rows in MatchingResult.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<QueryResultRowDataContract> CustomQueryResult { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<QueryResultColumnDataContract> CustomQueryColumns { get; set; }
    }
}
