// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.ProcedureTeams.PermissionLevelsDataContract.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureTeams
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The permission levels on the wire.</summary>
    [Serializable]
    [DataContract]
    public class PermissionLevelsDataContract
    {
    }
}
