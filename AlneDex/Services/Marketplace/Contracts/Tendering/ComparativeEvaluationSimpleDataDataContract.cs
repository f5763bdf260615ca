// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeEvaluationSimpleDataDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A comparative evaluation as a phase of an evaluation sheet lists it, on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ComparativeEvaluationSimpleDataDataContract
    {
        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public ComparativeEvaluationBaseStateDataContract? BaseState { get; set; }

        [DataMember]
        public string StateLabel { get; set; }

        [DataMember]
        public bool? SelectedToAward { get; set; }
    }
}
