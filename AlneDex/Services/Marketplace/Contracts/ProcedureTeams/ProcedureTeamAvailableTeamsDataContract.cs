// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamAvailableTeamsDataContract.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureTeams
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The procedure team available teams on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ProcedureTeamAvailableTeamsDataContract
    {
    }
}
