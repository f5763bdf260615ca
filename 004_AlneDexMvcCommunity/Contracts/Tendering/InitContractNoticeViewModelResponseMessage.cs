// Stand-in for the product's own code: the response message of the Community Tendering service's InitContractNoticeViewModel, which
// no part ships. It carries the notice's category as part 028's categorization contract (the one the Categories adapter of part 027
// takes), which the Tendering contract in AlneDex/ is built below: it stands here, beside the part, with the operation that answers it.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.CommonBusiness.Services.Contracts.Categories;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitContractNoticeViewModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public ContractNoticeDataContract CurrentNotice { get; set; }

        [MessageBodyMember]
        public bool? CanReadContractNotice { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AwardSupplierReportContractNoticeViewDataContract> RelatedAwards { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<string> DocumentsToUpload { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<DocumentDataContract> AwardDocuments { get; set; }

        [MessageBodyMember]
        public string ManagingAuthorityName { get; set; }

        [MessageBodyMember]
        public ProcedureBiddersRepliesListDataContract CurrentBiddersRepliesList { get; set; }

        [MessageBodyMember]
        public bool? CanDownloadReplyDocuments { get; set; }

        [MessageBodyMember]
        public CategorizationDataContract CurrentCategory { get; set; }

        [MessageBodyMember]
        public string CategorizationSystemUniqueName { get; set; }

        [MessageBodyMember]
        public string BudgetSettingsHTML { get; set; }

        [MessageBodyMember]
        public string BudgetSettingsHtmlUrl { get; set; }

        [MessageBodyMember]
        public PublishedProcedureInterestedListDataContract CurrentPublishedInterestedList { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<PublishedProcedureInterestedListItemDataContract> CurrentPublishedInterestedListItems { get; set; }

        [MessageBodyMember]
        public string ContentErrorMessage { get; set; }
    }
}
