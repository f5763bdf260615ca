// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.ReasonTypeEnumDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The reason type enum data contract values.</summary>
    [DataContract]
    public enum ReasonTypeEnumDataContract
    {
        [EnumMember]
        CannotRelateAcquisitionsFromEarlierYear,
        [EnumMember]
        NoPlannedAcquisitionsForCurrentYear,
        [EnumMember]
        OutsideContractual
    }
}
