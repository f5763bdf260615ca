// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SIIFIntegrationItemDataContract.
namespace AlneDex.Services.Marketplace.Contracts.ExternalIntegration
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>The siif integration item on the wire.</summary>
    [Serializable]
    [DataContract]
    public class SIIFIntegrationItemDataContract
    {
        // The members of the item model that the SIIF item edit's init fills it with.
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public ItemTypeEnumDataContract? ItemType { get; set; }

        [DataMember]
        public string PCICode { get; set; }

        [DataMember]
        public decimal? UsedValue { get; set; }

        [DataMember]
        public decimal? Balance { get; set; }

        [DataMember]
        public ItemIntegrationStateEnumDataContract? IntegrationState { get; set; }

        [DataMember]
        public bool? IsValid { get; set; }

        // The members part 024's request settings dialog of an amendment reads of an item loaded again (the item model's members of
        // the same names): whether it is selected, the id of the integration that lists it and its version.
        [DataMember]
        public bool? IsSelected { get; set; }

        [DataMember]
        public long? SIIFIntegrationItemsId { get; set; }

        [DataMember]
        public int? VersionNumber { get; set; }
    }
}
