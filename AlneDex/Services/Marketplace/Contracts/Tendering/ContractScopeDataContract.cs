// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.ContractScopeDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The contract scope data contract values.</summary>
    [DataContract]
    public enum ContractScopeDataContract
    {
        [EnumMember]
        International,
        [EnumMember]
        Works
    }
}
