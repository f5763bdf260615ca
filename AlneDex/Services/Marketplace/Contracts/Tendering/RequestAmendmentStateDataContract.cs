// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.RequestAmendmentStateDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The request amendment state data contract values.</summary>
    [DataContract]
    public enum RequestAmendmentStateDataContract
    {
        [EnumMember]
        ApprovedForPublishing,
        [EnumMember]
        Cancelled,
        [EnumMember]
        DRAFT,
        [EnumMember]
        Draft,
        [EnumMember]
        Final,
        [EnumMember]
        InEdition,
        [EnumMember]
        Opened,
        [EnumMember]
        StateInProgress
    }
}
