// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.ProcedureTeams.GetTeamMembersDetailsByIdQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureTeams
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get team members details by id query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetTeamMembersDetailsByIdQueryResultSetDataContract
    {
        /// <summary>The line's text.</summary>
        [DataMember]
        public string Label { get; set; }
    }
}
