// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationQuestDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The supplier evaluation quest on the wire.</summary>
    [Serializable]
    [DataContract]
    public class SupplierEvaluationQuestDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public SupplierEvaluationLocationDataContract? EvaluationLocation { get; set; }
    }
}
