// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.ProcedureProfile.RelatedPPIDisplayDataContract.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The related ppi display on the wire.</summary>
    [Serializable]
    [DataContract]
    public class RelatedPPIDisplayDataContract
    {
    }
}
