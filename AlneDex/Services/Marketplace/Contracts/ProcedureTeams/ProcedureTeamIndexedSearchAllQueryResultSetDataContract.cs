// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchAllQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureTeams
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The procedure team indexed search all query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ProcedureTeamIndexedSearchAllQueryResultSetDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string ProcedureUniqueName { get; set; }
    }
}
