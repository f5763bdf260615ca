// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureTeams
{
    using System;
    using System.Runtime.Serialization;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>The procedure team indexed search query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ProcedureTeamIndexedSearchQueryResultSetDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public BaseStateDataContract? State { get; set; }

        [DataMember]
        public ProcedureOriginSideDataContract? OriginSide { get; set; }

        [DataMember]
        public bool? Default { get; set; }
    }
}
