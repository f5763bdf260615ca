// Stand-in for the product's own code: the message InitSupportDataManagementModelResponseMessage of the Community support data service, which no part ships (the members that
// part 004's SupportData models and their models adapter name; the fields its support data management's init fills its model from).
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

    [MessageContract]
    public class InitSupportDataManagementModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public int? CurrentPagingStyle { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<QueryResultColumnDataContract> CustomQueryColumns { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<QueryResultRowDataContract> CustomQueryResult { get; set; }

        [MessageBodyMember]
        public bool? CustomSearchMode { get; set; }

        [MessageBodyMember]
        public bool? DisplayAdvancedParams { get; set; }

        [MessageBodyMember]
        public int? EndIndex { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<FolderDataContract> ExtraFolders { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<SupportDataSearchQueryResultSetDataContract> MatchingResult { get; set; }

        [MessageBodyMember]
        public int? PageNumber { get; set; }

        [MessageBodyMember]
        public SupportDataSearchQueryParametersDataContract SearchCriteria { get; set; }

        [MessageBodyMember]
        public bool? SearchExecuted { get; set; }

        [MessageBodyMember]
        public FolderDataContract SelectedFolder { get; set; }

        [MessageBodyMember]
        public int? StartIndex { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<SupportDataAccessTypeDataContract> SupportDataAccessTypes { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<SupportDataTypeDataContract> SupportDataTypes { get; set; }
    }
}
