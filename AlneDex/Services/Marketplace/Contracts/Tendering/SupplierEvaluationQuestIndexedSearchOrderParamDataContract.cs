// Stand-in for the product's own contracts (no part ships them): the orders of the supplier evaluation questionnaire search (the values its callers name).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum SupplierEvaluationQuestIndexedSearchOrderParamDataContract
    {
        [EnumMember]
        None,
        [EnumMember]
        CreateDateDesc,
        [EnumMember]
        CreateDateDescending,
        [EnumMember]
        UniqueIdentifier,
        [EnumMember]
        UniqueIdentifierDESC,
        [EnumMember]
        Reference,
        [EnumMember]
        ReferenceDESC,
        [EnumMember]
        EvaluationLocation,
        [EnumMember]
        EvaluationLocationDESC,
        // The names the questionnaire management's grid orders its columns under, and the orders of its folders.
        [EnumMember]
        UniqueIdentifierAsc,
        [EnumMember]
        UniqueIdentifierDesc,
        [EnumMember]
        ReferenceAsc,
        [EnumMember]
        ReferenceDesc,
        [EnumMember]
        EvaluationLocationAsc,
        [EnumMember]
        EvaluationLocationDesc,
        [EnumMember]
        LastModifiedDate,
        [EnumMember]
        OBJ_SEARCH_ORDER_DEFAULT
    }
}
