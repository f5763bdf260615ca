// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeArrivalSituationDataContract, with the values its callers name.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The inbox envelope arrival situation data contract values.</summary>
    [DataContract]
    public enum InboxEnvelopeArrivalSituationDataContract
    {
        [EnumMember]
        Late
    }
}
