// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileInstanceSimpleViewDataContract.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The procedure profile instance simple view on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ProcedureProfileInstanceSimpleViewDataContract
    {
    }
}
