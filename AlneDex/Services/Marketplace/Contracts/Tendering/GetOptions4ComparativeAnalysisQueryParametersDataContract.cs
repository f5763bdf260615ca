// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.GetOptions4ComparativeAnalysisQueryParametersDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>What the reply options of a comparative analysis are asked for: the request and, with lots, the lot.</summary>
    [Serializable]
    [DataContract]
    public class GetOptions4ComparativeAnalysisQueryParametersDataContract
    {
        [DataMember]
        public string LotUniqueIdentifier { get; set; }

        [DataMember]
        public string RequestUniqueIdentifier { get; set; }
    }
}
