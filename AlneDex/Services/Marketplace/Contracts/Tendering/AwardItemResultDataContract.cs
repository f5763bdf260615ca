// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.AwardItemResultDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The award item result data contract values.</summary>
    [DataContract]
    public enum AwardItemResultDataContract
    {
        [EnumMember]
        AWARDED,
        [EnumMember]
        AwardAdjudicated,
        [EnumMember]
        Checked,
        [EnumMember]
        Disqualified,
        [EnumMember]
        ExcludedFromLottery,
        [EnumMember]
        Failed,
        [EnumMember]
        Irrelevant,
        [EnumMember]
        Negative,
        [EnumMember]
        NotQualified,
        [EnumMember]
        NotSubmitted,
        [EnumMember]
        Pending,
        [EnumMember]
        Positive,
        [EnumMember]
        Qualified,
        [EnumMember]
        Selected,
        [EnumMember]
        Successful,
        [EnumMember]
        WINNER
    }
}
