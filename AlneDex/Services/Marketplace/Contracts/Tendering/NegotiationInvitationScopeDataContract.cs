// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.NegotiationInvitationScopeDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The negotiation invitation scope data contract values.</summary>
    [DataContract]
    public enum NegotiationInvitationScopeDataContract
    {
        [EnumMember]
        AllOffers,
        [EnumMember]
        RecievedReplies,
        [EnumMember]
        RequestForDirectNegotiation,
        [EnumMember]
        SelectedBidders
    }
}
