// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisItemDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The comparative analysis item on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ComparativeAnalysisItemDataContract
    {
        [DataMember]
        public ComparativeAnalysisItemTypeDataContract Type { get; set; }

        [DataMember]
        public string LineIdentifier { get; set; }

        [DataMember]
        public string SourceIdentifier { get; set; }

        [DataMember]
        public string SupplierCode { get; set; }
    }
}
