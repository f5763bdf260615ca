// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileInstanceDataContract.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The procedure profile instance on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ProcedureProfileInstanceDataContract
    {
        // The instance (as the contracts widget of a dossier reads it).
        [DataMember]
        public string UniqueIdentifier { get; set; }
    }
}
