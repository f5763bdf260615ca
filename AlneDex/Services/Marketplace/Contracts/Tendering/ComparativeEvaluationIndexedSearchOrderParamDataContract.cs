// Stand-in for the product's own contracts (no part ships them): the orders of the comparative evaluation search (the values its callers name).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum ComparativeEvaluationIndexedSearchOrderParamDataContract
    {
        [EnumMember]
        UniqueIdentifier,
        [EnumMember]
        UniqueIdentifierDesc,
        [EnumMember]
        CodeAsc,
        [EnumMember]
        Name,
        [EnumMember]
        NameDesc,
        [EnumMember]
        BaseState,
        [EnumMember]
        BaseStateDesc,
        [EnumMember]
        LastModifiedDateDesc
    }
}
