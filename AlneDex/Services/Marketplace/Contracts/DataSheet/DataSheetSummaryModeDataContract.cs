// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetSummaryModeDataContract.
namespace AlneDex.Services.Marketplace.Contracts.DataSheet
{
    using System.Runtime.Serialization;

    /// <summary>The data sheet summary mode data contract values.</summary>
    [DataContract]
    public enum DataSheetSummaryModeDataContract
    {
        [EnumMember]
        AdvanceRequestItems,
        [EnumMember]
        Approval,
        [EnumMember]
        Automatic,
        [EnumMember]
        Buyer,
        [EnumMember]
        Edit,
        [EnumMember]
        General,
        [EnumMember]
        IgnoreValue,
        [EnumMember]
        Main,
        [EnumMember]
        Manage,
        [EnumMember]
        Missing,
        [EnumMember]
        NONE,
        [EnumMember]
        None,
        [EnumMember]
        Positive,
        [EnumMember]
        Read,
        [EnumMember]
        ReadOnly,
        [EnumMember]
        ReplySummary,
        [EnumMember]
        Sections,
        [EnumMember]
        SummaryTab,
        [EnumMember]
        View
    }
}
