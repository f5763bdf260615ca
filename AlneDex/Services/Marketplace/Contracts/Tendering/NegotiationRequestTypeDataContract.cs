// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.NegotiationRequestTypeDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The negotiation request type data contract values.</summary>
    [DataContract]
    public enum NegotiationRequestTypeDataContract
    {
        [EnumMember]
        Auction,
        [EnumMember]
        BrakeForRounds,
        [EnumMember]
        EAuction,
        [EnumMember]
        Normal,
        [EnumMember]
        Regular
    }
}
