// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.ProcedureProfile.RelatedPPIDataContract.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The related ppi on the wire.</summary>
    [Serializable]
    [DataContract]
    public class RelatedPPIDataContract
    {
        [DataMember]
        public string LastAttachedMessage { get; set; }
    }
}
