// Stand-in for the product's own contracts (no part ships them): the orders of the search of all procedure teams (the values its callers name).
namespace AlneDex.Services.Marketplace.Contracts.ProcedureTeams
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum ProcedureTeamIndexedSearchAllOrderParamDataContract
    {
        [EnumMember]
        ProcedureTeamName,
        [EnumMember]
        NameAsc,
        [EnumMember]
        NameDesc,
        [EnumMember]
        DescriptionAsc,
        [EnumMember]
        DescriptionDesc,
        [EnumMember]
        ReferenceAsc,
        [EnumMember]
        ReferenceDesc,
        [EnumMember]
        ProcedureUniqueNameAsc,
        [EnumMember]
        ProcedureUniqueNameDesc
    }
}
