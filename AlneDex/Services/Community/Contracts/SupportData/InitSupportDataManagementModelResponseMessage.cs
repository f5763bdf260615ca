// Stand-in for the product's own code: the message InitSupportDataManagementModelResponseMessage of the Community support data service, which no part ships (the members that
// part 004's SupportData models and their models adapter name).
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [MessageContract]
    public class InitSupportDataManagementModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public string CurrentPagingStyle { get; set; }

        [MessageBodyMember]
        public string CustomQueryColumns { get; set; }

        [MessageBodyMember]
        public string CustomQueryResult { get; set; }

        [MessageBodyMember]
        public string CustomSearchMode { get; set; }

        [MessageBodyMember]
        public string DisplayAdvancedParams { get; set; }

        [MessageBodyMember]
        public string EndIndex { get; set; }

        [MessageBodyMember]
        public string ExtraFolders { get; set; }

        [MessageBodyMember]
        public string MatchingResult { get; set; }

        [MessageBodyMember]
        public string PageNumber { get; set; }

        [MessageBodyMember]
        public string SearchCriteria { get; set; }

        [MessageBodyMember]
        public string SearchExecuted { get; set; }

        [MessageBodyMember]
        public string SelectedFolder { get; set; }

        [MessageBodyMember]
        public string StartIndex { get; set; }

        [MessageBodyMember]
        public string SupportDataAccessTypes { get; set; }

        [MessageBodyMember]
        public string SupportDataTypes { get; set; }
    }
}
