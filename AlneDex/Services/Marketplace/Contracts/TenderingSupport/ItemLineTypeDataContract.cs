// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.TenderingSupport.ItemLineTypeDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.Runtime.Serialization;

    /// <summary>The item line type data contract values.</summary>
    [DataContract]
    public enum ItemLineTypeDataContract
    {
        /// <summary>
        /// With no Value set, each EnumMember goes on the wire as its exact member name, so the
        /// upper-case names such as CALCULATION_LINE and the mixed-case ones such as Chapter keep
        /// that case, and renaming a member breaks peers that still send the old name.
        /// </summary>
        [EnumMember]
        Alternative,
        [EnumMember]
        AlternativeItem,
        [EnumMember]
        AlternativeLine,
        [EnumMember]
        Analysis,
        [EnumMember]
        CALCULATION_LINE,
        [EnumMember]
        Chapter,
        [EnumMember]
        ComposedItem,
        [EnumMember]
        DefaultLine,
        [EnumMember]
        Extra,
        [EnumMember]
        ExtraItem,
        [EnumMember]
        FRAMEWORK_AGREEMENT_CALCULATION_LINE,
        [EnumMember]
        GrandTotal,
        [EnumMember]
        Group,
        [EnumMember]
        Header,
        [EnumMember]
        LINE,
        [EnumMember]
        Main,
        [EnumMember]
        MainItem,
        [EnumMember]
        Normal,
        [EnumMember]
        OptionItem,
        [EnumMember]
        Section,
        [EnumMember]
        SubItem,
        [EnumMember]
        SummaryCharge,
        [EnumMember]
        TopLevelBreakdownHeader,
        [EnumMember]
        Total,
        /// <summary>
        /// Numbers follow declaration order from 0, so Alternative is 0 and UserLine is 24;
        /// inserting a member shifts the number of every member after it.
        /// </summary>
        [EnumMember]
        UserLine
    }
}
