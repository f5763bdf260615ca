// Stand-in for the product's own contracts (no part ships them): the orders a relative evaluation scale search can sort its results in.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum RelativeEvaluationScaleSearchOrderParamDataContract
    {
        [EnumMember] EvaluationScaleStatusFiltering = 0,
        [EnumMember] Name_ASC,
        [EnumMember] Name_DESC,
        [EnumMember] InputType_ASC,
        [EnumMember] InputType_DESC,
    }
}
