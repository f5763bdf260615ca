// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.NegotiationRequestStateDataContract,
// the states of a negotiation request that part 024's negotiations deletion dialog and negotiation request edit name.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The negotiation request state data contract values.</summary>
    [DataContract]
    public enum NegotiationRequestStateDataContract
    {
        [EnumMember]
        InProgress,
        [EnumMember]
        Canceled
    }
}
