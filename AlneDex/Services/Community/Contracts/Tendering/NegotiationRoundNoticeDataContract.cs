// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.NegotiationRoundNoticeDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The negotiation round notice on the wire.</summary>
    [Serializable]
    [DataContract]
    public class NegotiationRoundNoticeDataContract
    {
    }
}
