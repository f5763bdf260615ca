// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.ProcedureProfile.GetAvailableEnvelopeConfigListForPhaseQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get available envelope config list for phase query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetAvailableEnvelopeConfigListForPhaseQueryResultSetDataContract
    {
        [DataMember]
        public long? EnvelopeId { get; set; }

        [DataMember]
        public string EnvelopeLabel { get; set; }

        [DataMember]
        public bool? IsSelected { get; set; }
    }
}
