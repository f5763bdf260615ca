// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeOpeningStateDataContract, with the values its callers name.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The inbox envelope opening state data contract values.</summary>
    [DataContract]
    public enum InboxEnvelopeOpeningStateDataContract
    {
        [EnumMember]
        OPENED,
        [EnumMember]
        Opened,
        [EnumMember]
        UnQueued,
        // Opened in a single step (the procedure assessment edit lets its documents be selected then).
        [EnumMember]
        SingleStepOpened
    }
}
