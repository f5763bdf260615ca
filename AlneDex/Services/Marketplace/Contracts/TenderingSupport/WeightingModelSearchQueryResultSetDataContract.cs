// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.TenderingSupport.WeightingModelSearchQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The weighting model search query result set on the wire: a weighting model found.</summary>
    [Serializable]
    [DataContract]
    public class WeightingModelSearchQueryResultSetDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public bool? IsMainModel { get; set; }
    }
}
