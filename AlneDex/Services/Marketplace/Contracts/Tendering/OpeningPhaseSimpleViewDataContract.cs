// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.OpeningPhaseSimpleViewDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The opening phase simple view on the wire.</summary>
    [Serializable]
    [DataContract]
    public class OpeningPhaseSimpleViewDataContract
    {
        // The phase's label (asked for by GetPhaseLabel; part 024's existing requests dialog shows a request's first phase by it).
        [DataMember]
        public string Label { get; set; }

        // The phase's id, state and estimated and effective opening dates (part 024's buyer dossier workspace grids show a request's phases by them).
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public OpeningPhaseStateDataContract? BaseState { get; set; }

        [DataMember]
        public DateTime? EstimatedOpeningDateTime { get; set; }

        [DataMember]
        public DateTime? EffectiveOpeningDateTime { get; set; }
    }
}
