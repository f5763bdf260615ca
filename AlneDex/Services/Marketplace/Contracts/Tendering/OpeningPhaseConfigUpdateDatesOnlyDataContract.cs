// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.OpeningPhaseConfigUpdateDatesOnlyDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The opening phase config update dates only on the wire.</summary>
    [Serializable]
    [DataContract]
    public class OpeningPhaseConfigUpdateDatesOnlyDataContract
    {
        // An opening phase whose dates only are updated (part 024's procedure edit sends its phases in edition so): the phase and its
        // estimated opening date.
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public DateTime? EstimatedOpeningDateTime { get; set; }
    }
}
