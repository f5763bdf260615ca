// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.RequestAttestationPeriodDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The request attestation period on the wire.</summary>
    [Serializable]
    [DataContract]
    public class RequestAttestationPeriodDataContract
    {
        [DataMember]
        public int? Year { get; set; }

        [DataMember]
        public AlneDex.Services.Marketplace.Contracts.Common.YearFractionsLovDataContract? YearFraction { get; set; }
    }
}
