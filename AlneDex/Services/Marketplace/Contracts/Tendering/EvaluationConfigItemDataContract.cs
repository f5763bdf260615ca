// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigItemDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The evaluation config item on the wire.</summary>
    [Serializable]
    [DataContract]
    public class EvaluationConfigItemDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string LotIdentifier { get; set; }

        [DataMember]
        public string DivisionIdentifier { get; set; }
    }
}
