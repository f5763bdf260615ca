// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SPGRIntegrationItemDataContract.
namespace AlneDex.Services.Marketplace.Contracts.ExternalIntegration
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>The spgr integration item on the wire.</summary>
    [Serializable]
    [DataContract]
    public class SPGRIntegrationItemDataContract
    {
        // The members of the item model that the SPGR item edit's init fills it with.
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string CDPCode { get; set; }

        [DataMember]
        public string BPINCode { get; set; }

        [DataMember]
        public string PCICode { get; set; }

        [DataMember]
        public decimal? ValueToUse { get; set; }

        [DataMember]
        public SPGRIntegrationStateDataContract? IntegrationState { get; set; }

        [DataMember]
        public bool? IsValid { get; set; }

        // The members part 024's request settings dialog of an amendment reads of an item loaded again (the item model's members of
        // the same names): its type, the CDP's state, total value and balance, the id of the integration that lists it and its version.
        [DataMember]
        public string ItemType { get; set; }

        [DataMember]
        public string CDPState { get; set; }

        [DataMember]
        public decimal? TotalValue { get; set; }

        [DataMember]
        public decimal? Balance { get; set; }

        [DataMember]
        public long? SPGRIntegrationItemsId { get; set; }

        [DataMember]
        public int? VersionNumber { get; set; }

        // Whether the item is selected (the items consulted in the budget system are the selected ones).
        [DataMember]
        public bool? IsSelected { get; set; }
    }
}
