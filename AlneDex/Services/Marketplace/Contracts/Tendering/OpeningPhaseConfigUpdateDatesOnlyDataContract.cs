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
    }
}
