// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.NegotiationOrderTypeDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The negotiation order type data contract values.</summary>
    [DataContract]
    public enum NegotiationOrderTypeDataContract
    {
        [EnumMember]
        By_Initialized,
        // The order of the parties' replies (part 024's negotiation request edit).
        [EnumMember]
        PartyReply
    }
}
