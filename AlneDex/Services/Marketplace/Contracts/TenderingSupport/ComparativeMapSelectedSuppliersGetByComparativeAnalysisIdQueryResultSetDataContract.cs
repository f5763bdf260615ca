// Stand-in for the product's own contracts (no part ships them): a supplier selected in a comparative analysis's map (its reply,
// its code and the lot).
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class ComparativeMapSelectedSuppliersGetByComparativeAnalysisIdQueryResultSetDataContract
    {
        [DataMember]
        public string SourceUniqueIdentifier { get; set; }

        [DataMember]
        public string OwnerCode { get; set; }

        [DataMember]
        public string LotIdentifier { get; set; }
    }
}
