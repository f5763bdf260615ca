// Stand-in for the product's own code: the generated part of the response message InitSupplierWarrantyViewModelResponseMessage
// (its fields, which the supplier warranty view reads through this type), which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering.Generated
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The supplier warranty the view shows, its purposes, the types, subtypes, purpose types and fiduciary entities to offer and the buttons available.</summary>
    [MessageContract]
    public class InitSupplierWarrantyViewModelResponseMessageGenerated : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public SupplierWarrantiesDataContract CurrentWarranty { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<WarrantyPurposeDataContract> WarrantyPurposesAuxList { get; set; }

        [MessageBodyMember]
        public bool? IsFromMarketplace { get; set; }

        [MessageBodyMember]
        public bool? IsBuyerSide { get; set; }

        [MessageBodyMember]
        public bool? IsSeriousnessOfTheOffer { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<WarrantyTypeDataContract> WarrantyTypes { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<WarrantySubTypeDataContract> WarrantySubTypes { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<WarrantyPurposeTypeDataContract> WarrantyPurposeTypes { get; set; }

        [MessageBodyMember]
        public string CurrencyCode { get; set; }

        [MessageBodyMember]
        public short? TotalDecimalPlaces { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.FiduciaryEntityDataContract> FiduciaryEntitiesChoices { get; set; }

        [MessageBodyMember]
        public string WarrantyPurposeModalTitle { get; set; }

        [MessageBodyMember]
        public WarrantyPurposeDataContract WarrantyPurposeInEdition { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> SelectedDocuments { get; set; }

        [MessageBodyMember]
        public bool? ConfirmButtonAvailable { get; set; }

        [MessageBodyMember]
        public bool? ConfirmModificationButtonAvailable { get; set; }

        [MessageBodyMember]
        public bool? ApproveWarrantyButtonAvailable { get; set; }

        [MessageBodyMember]
        public bool? ConfirmApproveButtonAvailable { get; set; }

        [MessageBodyMember]
        public string WarrantyCatalogName { get; set; }

        [MessageBodyMember]
        public bool? IsFromContractNotice { get; set; }

        [MessageBodyMember]
        public string ApprovalInformation { get; set; }
    }
}
