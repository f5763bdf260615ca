// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisBaseStateDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The states of a comparative analysis (its work, approval and closing, and the outcome of its automatic analysis).</summary>
    [DataContract]
    public enum ComparativeAnalysisBaseStateDataContract
    {
        [EnumMember]
        _1,
        [EnumMember]
        Started,
        [EnumMember]
        InWork,
        [EnumMember]
        InApproval,
        [EnumMember]
        Approved,
        [EnumMember]
        Locked,
        [EnumMember]
        Closed,
        [EnumMember]
        RevisionInProgress,
        [EnumMember]
        READ_ONLY,
        [EnumMember]
        INCOMPLETE,
        [EnumMember]
        CAN_NOT_ANALYZE,
        [EnumMember]
        AUTOMATICALLY_ANALYZED,
        [EnumMember]
        MANUALLY_ANALYZED
    }
}
