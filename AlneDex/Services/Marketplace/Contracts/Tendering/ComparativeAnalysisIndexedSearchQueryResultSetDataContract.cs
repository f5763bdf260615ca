// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisIndexedSearchQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The comparative analysis indexed search query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ComparativeAnalysisIndexedSearchQueryResultSetDataContract
    {
        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string BaseState { get; set; }

        [DataMember]
        public string PPI { get; set; }
    }
}
