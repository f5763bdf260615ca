// Stand-in for the product's own code: the generated base of the data contract AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDataContract (a procedure team: its id), which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureTeams.Generated
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class ProcedureTeamDataContractGenerated
    {
        [DataMember]
        public long Id { get; set; }
    }
}
