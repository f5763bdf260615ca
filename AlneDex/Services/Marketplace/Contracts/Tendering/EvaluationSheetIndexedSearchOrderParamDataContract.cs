// Stand-in for the product's own contracts (no part ships them): the orders of the evaluation sheet search (the values its callers name).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum EvaluationSheetIndexedSearchOrderParamDataContract
    {
        [EnumMember]
        Default,
        [EnumMember]
        UniqueIdentifierAsc,
        [EnumMember]
        UniqueIdentifierDesc,
        [EnumMember]
        NameAsc,
        [EnumMember]
        NameDesc,
        [EnumMember]
        BaseStateAsc,
        [EnumMember]
        BaseStateDesc,
        [EnumMember]
        LastModifiedEvaluationSheetsFirst
    }
}
