// Stand-in for the product's own contracts (no part ships them): the orders an evaluation matrix search can sort its results in.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum EvaluationMatrixSearchOrderParamDataContract
    {
        [EnumMember] ModifyDate = 0,
        [EnumMember] NameAsc,
        [EnumMember] NameDesc,
    }
}
