// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.Tendering.ContractNoticeAccessMethodDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The contract notice access method data contract values.</summary>
    [DataContract]
    public enum ContractNoticeAccessMethodDataContract
    {
        [EnumMember]
        BuyAccess,
        [EnumMember]
        Free,
        [EnumMember]
        PurchaseCode,
        [EnumMember]
        ServicePanel
    }
}
