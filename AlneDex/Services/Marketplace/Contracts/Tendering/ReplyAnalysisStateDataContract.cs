// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.ReplyAnalysisStateDataContract
// (the values the code names).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The base states of a reply analysis.</summary>
    [DataContract]
    public enum ReplyAnalysisStateDataContract
    {
        [EnumMember]
        NotAnalized,
        [EnumMember]
        InTreatment,
        [EnumMember]
        Qualified,
        [EnumMember]
        QualifiedExpressConformity,
        [EnumMember]
        NotQualified,
        [EnumMember]
        Disqualified,
        [EnumMember]
        Rejected,
        [EnumMember]
        Finished,
        [EnumMember]
        Archived,
        [EnumMember]
        PreParisipation
    }
}
