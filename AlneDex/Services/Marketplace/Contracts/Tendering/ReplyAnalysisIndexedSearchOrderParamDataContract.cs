// Stand-in for the product's own contracts (no part ships them): the orders of the reply analysis search (the values its callers name).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum ReplyAnalysisIndexedSearchOrderParamDataContract
    {
        [EnumMember]
        AnalysisLastUpdateDatetimeDESC,
        [EnumMember]
        AnalysisNameASC,
        [EnumMember]
        ReferenceAscending,
        [EnumMember]
        ReferenceDescending,
        [EnumMember]
        TotalValueAscending,
        [EnumMember]
        TotalValueDescending
    }
}
