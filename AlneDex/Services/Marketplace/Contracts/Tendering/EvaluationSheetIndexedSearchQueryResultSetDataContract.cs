// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationSheetIndexedSearchQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>An evaluation sheet found by the indexed search, on the wire.</summary>
    [Serializable]
    [DataContract]
    public class EvaluationSheetIndexedSearchQueryResultSetDataContract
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
