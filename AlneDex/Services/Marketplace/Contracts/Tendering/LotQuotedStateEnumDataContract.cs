// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.LotQuotedStateEnumDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The lot quoted state enum data contract values.</summary>
    [DataContract]
    public enum LotQuotedStateEnumDataContract
    {
        [EnumMember]
        RegardingAll
    }
}
