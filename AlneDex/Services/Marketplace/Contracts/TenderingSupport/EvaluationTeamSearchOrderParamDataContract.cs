// Stand-in for the product's own contracts (no part ships them): the orders an evaluation team search can sort its results in.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum EvaluationTeamSearchOrderParamDataContract
    {
        [EnumMember] LastModified = 0,
        [EnumMember] NameAsc,
        [EnumMember] NameDesc,
    }
}
