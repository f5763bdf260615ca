// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeNonComplianceTypeDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The inbox envelope non compliance type data contract values.</summary>
    [DataContract]
    public enum InboxEnvelopeNonComplianceTypeDataContract
    {
        [EnumMember]
        OTHER,
        [EnumMember]
        Other,
        [EnumMember]
        OtherNonComplianceType,
        [EnumMember]
        OtherReason
    }
}
