// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.OpeningPhaseConfigDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The opening phase config on the wire.</summary>
    [Serializable]
    [DataContract]
    public class OpeningPhaseConfigDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string Label { get; set; }

        [DataMember]
        public DateTime? EstimatedOpeningDateTime { get; set; }

        [DataMember]
        public bool? OpenOnlyAfterPreviousPhases { get; set; }
    }
}
