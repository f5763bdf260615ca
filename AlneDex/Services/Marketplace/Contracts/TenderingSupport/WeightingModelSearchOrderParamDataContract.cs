// Stand-in for the product's own contracts (no part ships them): the orders a weighting model search can sort its results in.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum WeightingModelSearchOrderParamDataContract
    {
        [EnumMember] LastModifiedDateDesc = 0,
        [EnumMember] NameVisualSeverityAsc,
        [EnumMember] NameVisualSeverityDesc,
        [EnumMember] IsMainModelAsc,
        [EnumMember] IsMainModelDesc,
    }
}
