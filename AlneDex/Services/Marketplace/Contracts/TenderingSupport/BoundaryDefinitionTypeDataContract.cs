// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.TenderingSupport.BoundaryDefinitionTypeDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.Runtime.Serialization;

    /// <summary>The boundary definition type data contract values.</summary>
    [DataContract]
    public enum BoundaryDefinitionTypeDataContract
    {
        /// <summary>
        /// Each value goes on the wire by its member name, and its number follows declaration order
        /// from Closed = 0, so inserting a member shifts the numbers of all later ones.
        /// </summary>
        [EnumMember]
        Closed,
        [EnumMember]
        Excluded,
        /// <summary>
        /// FIXED_VALUE, Fixed and FixedValue are three distinct members, numbered 2, 3 and 4, not
        /// aliases of one value.
        /// </summary>
        [EnumMember]
        FIXED_VALUE,
        [EnumMember]
        Fixed,
        [EnumMember]
        FixedValue,
        [EnumMember]
        Ideal,
        [EnumMember]
        Included,
        [EnumMember]
        NegativeInfinity,
        [EnumMember]
        Numeric,
        [EnumMember]
        Open,
        [EnumMember]
        PositiveInfinity,
        [EnumMember]
        Referential,
        [EnumMember]
        Relative,
        [EnumMember]
        TargetValue,
        [EnumMember]
        Value,
        [EnumMember]
        ValueFromPreviousAnswers,
        /// <summary>
        /// Variable is the last member, numbered 16.
        /// </summary>
        [EnumMember]
        Variable,
    }
}
