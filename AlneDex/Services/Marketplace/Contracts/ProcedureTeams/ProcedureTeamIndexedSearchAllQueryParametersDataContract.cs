// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchAllQueryParametersDataContract.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureTeams
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The procedure team indexed search all query parameters on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ProcedureTeamIndexedSearchAllQueryParametersDataContract
    {
        [DataMember]
        public string AllWords2Search { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string ProcedureUniqueName { get; set; }

        [DataMember]
        public string OwnerCompany { get; set; }

        [DataMember]
        public ProcedureTeamIndexedSearchAllOrderParamDataContract? OrderParam { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }
    }
}
