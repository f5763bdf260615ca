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
    }
}
