// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.ProcedureProfile.GridColumnNameDataContract.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System.Runtime.Serialization;

    /// <summary>The names of the columns of a qualification grid (part 024's award edit orders its parties' and items' lists by them
    /// and hides some).</summary>
    [DataContract]
    public enum GridColumnNameDataContract
    {
        [EnumMember]
        ArrivalOrder,
        [EnumMember]
        AwardItemValue,
        [EnumMember]
        CommentLinks,
        [EnumMember]
        Company,
        [EnumMember]
        ITEM_DESCRIPTION,
        [EnumMember]
        IsLowest,
        [EnumMember]
        LotValue,
        [EnumMember]
        OperatorName,
        [EnumMember]
        Order,
        [EnumMember]
        QualificationResult,
        [EnumMember]
        QualificationScore,
        [EnumMember]
        Rank,
        [EnumMember]
        ReplyAnalysisReference,
        [EnumMember]
        ReplyReference,
        [EnumMember]
        Score,
        [EnumMember]
        Value
    }
}
