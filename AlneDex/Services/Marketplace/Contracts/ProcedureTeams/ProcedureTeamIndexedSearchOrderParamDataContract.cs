// Stand-in for the product's own contracts (no part ships them): the orders of the search of a catalog's procedure teams (the values its callers name).
namespace AlneDex.Services.Marketplace.Contracts.ProcedureTeams
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum ProcedureTeamIndexedSearchOrderParamDataContract
    {
        [EnumMember]
        CUDDate,
        [EnumMember]
        Archived,
        [EnumMember]
        Name_ASC,
        [EnumMember]
        Name_DESC,
        [EnumMember]
        Description_ASC,
        [EnumMember]
        Description_DESC,
        [EnumMember]
        ActivationState_ASC,
        [EnumMember]
        ActivationState_DESC,
        [EnumMember]
        BelongsTo_ASC,
        [EnumMember]
        BelongsTo_DESC,
        [EnumMember]
        Default_ASC,
        [EnumMember]
        Default_DESC
    }
}
