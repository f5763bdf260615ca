// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureOriginSideDataContract.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System.Runtime.Serialization;

    /// <summary>The procedure origin side data contract values.</summary>
    [DataContract]
    public enum ProcedureOriginSideDataContract
    {
        [EnumMember]
        AgentSide,
        [EnumMember]
        BusinessTransaction,
        [EnumMember]
        Buyer,
        [EnumMember]
        BuyerSide,
        [EnumMember]
        COMPANY,
        [EnumMember]
        Client,
        [EnumMember]
        Contracting,
        [EnumMember]
        ContractingAuthority,
        [EnumMember]
        CurrentSide,
        [EnumMember]
        Customer,
        [EnumMember]
        External,
        [EnumMember]
        Opportunity,
        [EnumMember]
        Requirement
    }
}
