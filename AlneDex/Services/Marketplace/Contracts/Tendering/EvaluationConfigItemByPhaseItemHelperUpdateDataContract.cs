// Stand-in for the product's own contracts (no part ships them): an item of an evaluation configuration in a phase, as the change of the
// configuration answers it (one that exists).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class EvaluationConfigItemByPhaseItemHelperUpdateDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string LotIdentifier { get; set; }

        [DataMember]
        public string DivisionIdentifier { get; set; }
    }
}
