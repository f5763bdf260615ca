// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScoreDefinitionTypeDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.Runtime.Serialization;

    /// <summary>The score definition type data contract values.</summary>
    [DataContract]
    public enum ScoreDefinitionTypeDataContract
    {
        /// <summary>
        /// No member sets a value, so the numbers run from 0 in declaration order: Default is 0,
        /// which is what an unset field of this type holds, and ValueInterval is 16.
        /// </summary>
        [EnumMember]
        Default,
        [EnumMember]
        DirectFormula,
        [EnumMember]
        DirectValue,
        [EnumMember]
        Fixed,
        [EnumMember]
        FixedScore,
        [EnumMember]
        FixedValue,
        [EnumMember]
        Formula,
        [EnumMember]
        Function,
        [EnumMember]
        MatchExact,
        [EnumMember]
        NativeValue,
        /// <summary>
        /// EnumMember without a Value writes the member's name on the wire, so each name here must
        /// be kept as it stands; reordering shifts the numbers but not the wire text.
        /// </summary>
        [EnumMember]
        NoMininumThreshold,
        [EnumMember]
        Numeric,
        [EnumMember]
        Percent,
        [EnumMember]
        Point,
        [EnumMember]
        ProportionalScore,
        [EnumMember]
        ValueInList,
        [EnumMember]
        ValueInterval,
    }
}
