// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDataContract.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureTeams
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The procedure team on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ProcedureTeamDataContract : Generated.ProcedureTeamDataContractGenerated
    {
        // The procedure profile catalog the team belongs to: its unique name and version.
        [DataMember]
        public string ProcedureUniqueName { get; set; }

        [DataMember]
        public int? ProcedureVersion { get; set; }

        // The version of the team as stored (the team edit refuses to save over a newer one) and whether it is the catalog's default team.
        [DataMember]
        public int? VersionNumber { get; set; }

        [DataMember]
        public bool? Default { get; set; }
    }
}
