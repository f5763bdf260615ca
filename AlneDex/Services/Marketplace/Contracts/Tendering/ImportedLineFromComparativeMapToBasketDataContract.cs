// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.ImportedLineFromComparativeMapToBasketDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The imported line from comparative map to basket on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ImportedLineFromComparativeMapToBasketDataContract
    {
        // The reply the line comes from, its supplier and lot, and the line (none when the whole reply is picked).
        [DataMember]
        public string SourceIdentifier { get; set; }

        [DataMember]
        public string SupplierCode { get; set; }

        [DataMember]
        public string LotIdentifier { get; set; }

        [DataMember]
        public long? LineId { get; set; }

        [DataMember]
        public string LineIdentifier { get; set; }
    }
}
