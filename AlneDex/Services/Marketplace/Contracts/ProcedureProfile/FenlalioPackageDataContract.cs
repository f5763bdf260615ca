// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.ProcedureProfile.FenlalioPackageDataContract.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The fenlalio package on the wire.</summary>
    [Serializable]
    [DataContract]
    public class FenlalioPackageDataContract
    {
    }
}
