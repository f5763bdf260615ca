// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigMethodDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The evaluation config method data contract values.</summary>
    [DataContract]
    public enum EvaluationConfigMethodDataContract
    {
        [EnumMember]
        BestValue,
        [EnumMember]
        EvaluationRequest,
        [EnumMember]
        Formula,
        [EnumMember]
        Hierarchy,
        [EnumMember]
        LowestValue,
        [EnumMember]
        MSA,
        [EnumMember]
        MultiCriteria,
        [EnumMember]
        Price,
        [EnumMember]
        Quadrants,
        [EnumMember]
        Scale,
        [EnumMember]
        Simple,
        [EnumMember]
        SimpleWSM,
        [EnumMember]
        TechnicalScore,
        [EnumMember]
        USER_CRITERIA,
        [EnumMember]
        VAOverall,
        [EnumMember]
        Manual
    }
}
