// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeAcceptanceStateDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The inbox envelope acceptance state data contract values.</summary>
    [DataContract]
    public enum InboxEnvelopeAcceptanceStateDataContract
    {
        [EnumMember]
        ACCEPTED,
        [EnumMember]
        Accepted,
        [EnumMember]
        NotChecked,
        [EnumMember]
        Opened,
        [EnumMember]
        Pending,
        [EnumMember]
        Refused,
        [EnumMember]
        Rejected,
        [EnumMember]
        Undefined,
        [EnumMember]
        UpheldByCommission,
        [EnumMember]
        Withdraw
    }
}
