// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigDefinitionTypeDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The evaluation config definition type data contract values.</summary>
    [DataContract]
    public enum EvaluationConfigDefinitionTypeDataContract
    {
        [EnumMember]
        AuctionMethod,
        [EnumMember]
        CHARACTERISTIC,
        [EnumMember]
        EvaluationItems,
        [EnumMember]
        Global,
        [EnumMember]
        None,
        [EnumMember]
        Simple,
        [EnumMember]
        Standard,
        [EnumMember]
        LowestPrice,
        [EnumMember]
        trafficLight,
    }
}
