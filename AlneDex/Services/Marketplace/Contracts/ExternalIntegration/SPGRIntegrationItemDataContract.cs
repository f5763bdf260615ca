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
    }
}
