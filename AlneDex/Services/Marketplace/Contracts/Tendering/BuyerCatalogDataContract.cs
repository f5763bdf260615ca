// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The buyer catalog on the wire.</summary>
    [Serializable]
    [DataContract]
    public class BuyerCatalogDataContract
    {
        /// <summary>
        /// Id and the other value members are nullable, so each can be left unset on the wire,
        /// apart from a real 0, false or date.
        /// </summary>
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string CatalogTitle { get; set; }

        /// <summary>
        /// CatalogType holds one of the BuyerCatalogTypeDataContract members, or null for none.
        /// </summary>
        [DataMember]
        public BuyerCatalogTypeDataContract? CatalogType { get; set; }

        /// <summary>
        /// SelectedMainCategory is a plain string code, while VirtualCategory below holds the
        /// categorization as its own contract; nothing in this class keeps the two in step.
        /// </summary>
        [DataMember]
        public string SelectedMainCategory { get; set; }

        [DataMember]
        public string CompanyCreationCode { get; set; }

        [DataMember]
        public BuyerCatalogBaseStateDataContract? BaseState { get; set; }

        [DataMember]
        public DateTime? StartDate { get; set; }

        [DataMember]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// IsEndDateRenewable and DueDateForRenew are separate nullable members, so neither forces
        /// the other to be set.
        /// </summary>
        [DataMember]
        public bool? IsEndDateRenewable { get; set; }

        [DataMember]
        public DateTime? DueDateForRenew { get; set; }

        [DataMember]
        public bool? HasLimitedQuantities { get; set; }

        /// <summary>
        /// Lots and CatalogSupplierData use CustomListDataContract with its full namespace, because
        /// this file imports only System and System.Runtime.Serialization.
        /// </summary>
        [DataMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<LotDataContract> Lots { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<CatalogSupplierDataDataContract> CatalogSupplierData { get; set; }

        // The catalogue's category (part 028's categorization: its system and categories, part 024's buyer catalogue edit's).
        [DataMember]
        public AlneDex.CommonBusiness.Services.Contracts.Categories.CategorizationDataContract VirtualCategory { get; set; }
    }
}
