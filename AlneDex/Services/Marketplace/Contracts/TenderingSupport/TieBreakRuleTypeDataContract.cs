// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.TenderingSupport.TieBreakRuleTypeDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.Runtime.Serialization;

    /// <summary>The tie break rule type data contract values.</summary>
    [DataContract]
    public enum TieBreakRuleTypeDataContract
    {
        [EnumMember]
        AccordingToEvalCriteria,
        [EnumMember]
        ConcatenatedCriteria,
        [EnumMember]
        Criteria,
        [EnumMember]
        Criterion,
        [EnumMember]
        Default,
        [EnumMember]
        ManualRuleType,
        [EnumMember]
        Maximum,
        [EnumMember]
        Minimum,
        [EnumMember]
        NoNegotiationMultipleWinners,
        [EnumMember]
        NoNegotiationSameWinner,
        [EnumMember]
        Standard,
        [EnumMember]
        ValueByCriteria
    }
}
