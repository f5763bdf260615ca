// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.TenderingSupport.GetOrderedNorlaRensForComparativeAnalysisQueryParametersDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>What a page of the buyer's lines of a comparative analysis (from a base line on) are asked for.</summary>
    [Serializable]
    [DataContract]
    public class GetOrderedNorlaRensForComparativeAnalysisQueryParametersDataContract
    {
        [DataMember]
        public string BaseLineIdentifier { get; set; }

        [DataMember]
        public long EndIdx { get; set; }

        [DataMember]
        public long ComparativeAnalysisId { get; set; }
    }
}
