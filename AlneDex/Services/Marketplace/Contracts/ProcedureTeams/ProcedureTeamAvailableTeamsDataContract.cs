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
        // The team's id and name (part 024's team change dialog offers each team available by its name and changes to its id).
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Name { get; set; }
    }
}
