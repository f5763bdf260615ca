// Stand-in for the product's own contracts (no part ships them): the orders of the comparative analysis search (the values its callers name).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum ComparativeAnalysisIndexedSearchOrderParamDataContract
    {
        [EnumMember]
        ModifiedDesc,
        [EnumMember]
        All,
        [EnumMember]
        UniqueIdentifier_Asc,
        [EnumMember]
        UniqueIdentifier_Desc,
        [EnumMember]
        Name_Asc,
        [EnumMember]
        Name_Desc,
        [EnumMember]
        BaseState_Asc,
        [EnumMember]
        BaseState_Desc
    }
}
