// Stand-in for the product's own code: the generated part of the response message InitContractDetailModificationViewModelResponseMessage
// (its fields, which the contract detail modification view reads through this type), which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering.Generated
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;

    /// <summary>The contract detail modification the view shows, its documents, its buyer's and supplier's changes and their logs.</summary>
    [MessageContract]
    public class InitContractDetailModificationViewModelResponseMessageGenerated : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public ContractDetailModificationDataContract CurrentModification { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<DocumentDataContract> ModificationDocuments { get; set; }

        [MessageBodyMember]
        public string ProcessCodeBuyer { get; set; }

        [MessageBodyMember]
        public string ProcessCodeSupplier { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ContractDetailModificationDetailDataContract> BuyerDetails { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ContractDetailModificationDetailDataContract> SupplierDetails { get; set; }

        [MessageBodyMember]
        public bool? HasRejectedBySupplierLogs { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<string> RejectedBySupplierLogs { get; set; }

        [MessageBodyMember]
        public bool? HasAcknowledgeBySupplierLogs { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<string> AcknowledgeBySupplierLogs { get; set; }

        [MessageBodyMember]
        public bool? HasRejectedByBuyerLogs { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<string> RejectedByBuyerLogs { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<string> RejectedByBuyerLogsReason { get; set; }

        [MessageBodyMember]
        public bool? HasAcknowledgeByBuyerLogs { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<string> AcknowledgeByBuyerLogs { get; set; }
    }
}
